/*
 * Stand-in for the ImageListView control (not the real library), built on a WinForms ListView in
 * large-icon view. Each inserted item shows a thumbnail of its image file scaled to ThumbnailSize
 * (ErrorImage when the file cannot be read); double-clicking an item raises ItemDoubleClick.
 * DefaultImage and HeaderFont are kept but not drawn (thumbnails are made at once, and this view
 * has no column header).
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Jallatro
{
    public class ImageListView : ListView
    {
        private readonly ImageList thumbnails = new ImageList();
        private readonly ImageListViewItemCollection items;

        public ImageListView()
        {
            items = new ImageListViewItemCollection(this);
            thumbnails.ColorDepth = ColorDepth.Depth32Bit;
            View = View.LargeIcon;
            MultiSelect = false;
            LargeImageList = thumbnails;
            ThumbnailSize = new Size(96, 96);
        }

        public event ItemDoubleClickEventHandler ItemDoubleClick;

        public new ImageListViewItemCollection Items
        {
            get { return items; }
        }

        public Image DefaultImage { get; set; }

        public Image ErrorImage { get; set; }

        public Font HeaderFont { get; set; }

        public Size ThumbnailSize
        {
            get { return thumbnails.ImageSize; }
            set { thumbnails.ImageSize = value; }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            ImageListViewItem item = GetItemAt(e.X, e.Y) as ImageListViewItem;
            if (item != null && ItemDoubleClick != null)
            {
                ItemDoubleClick(this, new ItemClickEventArgs(item));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                thumbnails.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Draws the image file (or ErrorImage if it cannot be read) centred in a ThumbnailSize
        /// bitmap, keeping its proportions, and adds it to the thumbnail list.
        /// </summary>
        private int AddThumbnail(string fileName)
        {
            Size size = ThumbnailSize;
            Bitmap thumb = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(thumb))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                try
                {
                    using (FileStream stream = File.OpenRead(fileName))
                    using (Image image = Image.FromStream(stream))
                    {
                        Draw(g, image, size);
                    }
                }
                catch
                {
                    if (ErrorImage != null)
                    {
                        Draw(g, ErrorImage, size);
                    }
                }
            }
            thumbnails.Images.Add(thumb);
            return thumbnails.Images.Count - 1;
        }

        private static void Draw(Graphics g, Image image, Size size)
        {
            float scale = Math.Min((float)size.Width / image.Width, (float)size.Height / image.Height);
            int w = Math.Max(1, (int)(image.Width * scale));
            int h = Math.Max(1, (int)(image.Height * scale));
            g.DrawImage(image, (size.Width - w) / 2, (size.Height - h) / 2, w, h);
        }

        public class ImageListViewItemCollection
        {
            private readonly ImageListView owner;

            internal ImageListViewItemCollection(ImageListView owner)
            {
                this.owner = owner;
            }

            public void Insert(int index, ImageListViewItem item)
            {
                item.ImageIndex = owner.AddThumbnail(item.FileName);
                owner.BaseItems.Insert(index, item);
            }

            public void Clear()
            {
                owner.BaseItems.Clear();
                owner.thumbnails.Images.Clear();
            }
        }

        private ListViewItemCollection BaseItems
        {
            get { return base.Items; }
        }
    }

    public class ImageListViewItem : ListViewItem
    {
        public ImageListViewItem(string fileName)
            : base(Path.GetFileName(fileName))
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }
    }
}
