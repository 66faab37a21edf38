/*
 * Holds one photo album's display data (thumbnail, title, photo count, identifier, URL and a
 * selection flag) as plain settable properties with no behavior.
 */
using System.Drawing;

namespace JallaTro
{
    public class AlbumInfo
    {
        private Image _thumb;
        private string _title;
        private int _photosCount;
        private string _id;
        private bool _isSelected;
        private string _url;

        public Image Thumb { get => _thumb; set => _thumb = value; }
        public string Title { get => _title; set => _title = value; }
        public int PhotosCount { get => _photosCount; set => _photosCount = value; }
        public string Id { get => _id; set => _id = value; }
        public bool IsSelected { get => _isSelected; set => _isSelected = value; }
        public string URL { get => _url; set => _url = value; }
    }
}
