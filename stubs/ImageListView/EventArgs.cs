/*
 * Stand-in for the ImageListView control (not the real library): the event data types that the
 * delegates in ImageListView.Constants.cs name. Only ItemClickEventArgs is used by the program
 * (ItemDoubleClick); the others are names only.
 */
using System;

namespace Jallatro
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(ImageListViewItem item)
        {
            Item = item;
        }

        public ImageListViewItem Item { get; private set; }
    }

    public class ColumnHoverEventArgs : EventArgs
    {
    }

    public class ColumnClickEventArgs : EventArgs
    {
    }

    public class ColumnEventArgs : EventArgs
    {
    }

    public class ItemHoverEventArgs : EventArgs
    {
    }

    public class ItemEventArgs : EventArgs
    {
    }

    public class ThumbnailCachedEventArgs : EventArgs
    {
    }

    public class DropFileEventArgs : EventArgs
    {
    }

    public class VirtualItemDetailsEventArgs : EventArgs
    {
    }

    public class VirtualItemThumbnailEventArgs : EventArgs
    {
    }

    public class VirtualItemImageEventArgs : EventArgs
    {
    }

    public static class Utility
    {
        public class ShellImageFileInfo
        {
        }
    }
}
