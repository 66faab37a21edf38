/*
 * Holds a photo album's id and link as plain get/set properties with no checks; either stays null
 * until assigned.
 */
using System.Windows.Forms;
namespace JallaTro
{
    public class PhotoAlbum
    {
        #region Properties

        private string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string link;
        public string Link
        {
            get { return link; }
            set { link = value; }
        }

        #endregion
    }
}
