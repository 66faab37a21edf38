/*
 * Holds one stored account; when serialized with XmlSerializer, the Password property is written
 * as a Token element. Photo loads the profile picture through PhotoFactory on first read and keeps
 * it afterwards.
 */
#region

using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

#endregion

namespace JallaTro
{
    public class Account
    {
        private Image _img;

        public string Login { get; set; }

        [XmlElement("Token")]
        public string Password { get; set; }

        public string FacebookId { get; set; }

        public string Name { get; set; }

        public Image Photo
        {
            get
            {
                // Cached after the first load, so later reads make no further PhotoFactory calls
                // unless that load returned null.
                if (_img == null)
                {
                    var profile = new Profile();
                    profile.Id = FacebookId;
                    PhotoFactory.LoadProfilePictures(new[] {profile}.ToList());
                    _img = PhotoFactory.GetPhoto(profile.Id);
                }
                return _img;
            }
        }

        public bool IsDefault { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
