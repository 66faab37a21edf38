using System;
using System.ComponentModel;

namespace Jallatro
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void ColumnHoverEventHandler(object sender, ColumnHoverEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void ColumnClickEventHandler(object sender, ColumnClickEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void ColumnWidthChangedEventHandler(object sender, ColumnEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void ItemHoverEventHandler(object sender, ItemHoverEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void ItemDoubleClickEventHandler(object sender, ItemClickEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void ThumbnailCachingEventHandler(object sender, ItemEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void ThumbnailCachedEventHandler(object sender, ThumbnailCachedEventArgs e);

	[EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void DropFilesEventHandler(object sender, DropFileEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void RetrieveVirtualItemDetailsEventHandler(object sender, VirtualItemDetailsEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void RetrieveVirtualItemThumbnailEventHandler(object sender, VirtualItemThumbnailEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void RetrieveVirtualItemImageEventHandler(object sender, VirtualItemImageEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate bool CheckItemVisibleDelegateInternal(Guid guid);

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate System.Collections.Generic.Dictionary<Guid, bool> GetVisibleItemsDelegateInternal();

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate void ThumbnailCachedEventHandlerInternal(Guid guid, bool error);

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate void RefreshDelegateInternal();

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate void UpdateItemDetailsDelegateInternal(ImageListViewItem item, Utility.ShellImageFileInfo info);

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate void UpdateVirtualItemDetailsDelegateInternal(ImageListViewItem item, VirtualItemDetailsEventArgs e);

    /// <summary>
    /// Specifies the column type to display in the details view.
    /// </summary>
    public enum ColumnType
    {
        /// <summary>
        /// Name of the item.
        /// </summary>
        Name,

        /// <summary>
        /// Date of last file accessed.
        /// </summary>
        DateAccessed,

        /// <summary>
        /// Date when the file was created.
        /// </summary>
        DateCreated,

        /// <summary>
        /// Date when the file was last modified.
        /// </summary>
        DateModified,

        /// <summary>
        /// File type string.
        /// </summary>
        FileType,

        /// <summary>
        /// File name.
        /// </summary>
        FileName,

        /// <summary>
        /// Path to the file.
        /// </summary>
        FilePath,

        /// <summary>
        /// Size of the file in bytes.
        /// </summary>
        FileSize,

        /// <summary>
        /// Image dimensions.
        /// </summary>
        Dimensions,

        /// <summary>
        /// Image resolution.
        /// </summary>
        Resolution,

        /// <summary>
        /// Exif image description.
        /// </summary>
        ImageDescription,

        /// <summary>
        /// Exif equipment model.
        /// </summary>
        EquipmentModel,

        /// <summary>
        /// Exif date the picture was taken.
        /// </summary>
        DateTaken,

        /// <summary>
        /// Exif artist.
        /// </summary>
        Artist,

        /// <summary>
        /// Exif copyright.
        /// </summary>
        Copyright,

        /// <summary>
        /// Exif exposure time.
        /// </summary>
        ExposureTime,

        /// <summary>
        /// Exif FNumber.
        /// </summary>
        FNumber,

        /// <summary>
        /// Exif ISO speed.
        /// </summary>
        ISOSpeed,

        /// <summary>
        /// Exif shutter speed.
        /// </summary>
        ShutterSpeed,

        /// <summary>
        /// Exif aperture.
        /// </summary>
        Aperture,

        /// <summary>
        /// Exif user comment.
        /// </summary>
        UserComment
    }

    /// <summary>
    /// Specifies the display state of a column.
    /// </summary>
    [Flags]
    public enum ColumnState
    {
        /// <summary>
        /// Default state
        /// </summary>
        None = 0,

        /// <summary>
        /// Mouse is over the column.
        /// </summary>
        Hovered = 1,

        /// <summary>
        /// Mouse is over the column separator.
        /// </summary>
        SeparatorHovered = 2,

        /// <summary>
        /// Resizing is in progess.
        /// </summary>
        SeparatorSelected = 4
    }

    /// <summary>
    /// Specifies the display state of an item.
    /// </summary>
    [Flags]
    public enum ItemState
    {
        /// <summary>
        /// No specific state
        /// </summary>
        None = 0,
        
        /// <summary>
        /// Item is selected.
        /// </summary>
        Selected = 1,
        
        /// <summary>
        /// Item has focus.
        /// </summary>
        Focused = 2,

        /// <summary>
        /// Mouse is over the item.
        /// </summary>
        Hovered = 4
    }

    internal enum ItemHighlightState
    {
        NotHighlighted,
        HighlightedAndUnSelected,
        HighlightedAndSelected,
    }

    /// <summary>
    /// Specifies item visibility.
    /// </summary>
    public enum ItemVisibility
    {
        /// <summary>
        /// Item is not visible.
        /// </summary>
        NotVisible = 0,
        
        /// <summary>
        /// Item is partially visible.
        /// </summary>
        PartiallyVisible = 1,

        /// <summary>
        /// Item is visible.
        /// </summary>
        Visible = 2
    }

    /// <summary>
    /// Specifies thumbnail caching behaviour.
    /// </summary>
    public enum CacheMode
    {
        /// <summary>
        /// Thumbnails are only cached when they are visible.
        /// </summary>
        OnDemand,
        
        /// <summary>
        /// Thumbnails for all associated items are cached in a separate thread.
        /// </summary>
        Continuous
    }

    /// <summary>
    /// Specifies thumbnail cache status.
    /// </summary>
    public enum CacheState
    {
        /// <summary>
        /// Not in the cache.
        /// </summary>
        Unknown,

        /// <summary>
        /// Retrieved from cache.
        /// </summary>
        Cached,

        /// <summary>
        /// An error occured while retrieving the thumbnail.
        /// </summary>
        Error
    }

    /// <summary>
    /// Specifies the draw order for item components.
    /// </summary>
    public enum ItemDrawOrder
    {
        /// <summary>
        /// Draw the hovered item last, draw the first 
        /// item in the item collection first.
        /// </summary>
        ItemIndex,

        /// <summary>
        /// Draw the hovered item last, and follow the Z-Order 
        /// of the items in the item collection in ascending order.
        /// </summary>
        ZOrder,

        /// <summary>
        /// Hovered, Normal, Selected
        /// </summary>
        HoveredNormalSelected,

        /// <summary>
        /// Hovered, Selected, Normal
        /// </summary>
        HoveredSelectedNormal,

        /// <summary>
        /// Normal, Hovered, Selected
        /// </summary>
        NormalHoveredSelected,

        /// <summary>
        /// Normal, Selected, Hovered
        /// </summary>
        NormalSelectedHovered,

        /// <summary>
        /// Selected, Hovered, Normal
        /// </summary>
        SelectedHoveredNormal,

        /// <summary>
        /// Selected, Normal, Hovered
        /// </summary>
        SelectedNormalHovered
    }
}
