/*
 * Holds one comment by a friend (date, message, link, and author id and name) for listing. It also
 * exposes a fixed View label and the author's photo from PhotoFactory. Comparing two comments
 * orders them by Date, earliest first.
 */
using System;
using System.Drawing;

namespace JallaTro
{
    public class Comment : IComparable<Comment>
    {
        private DateTime _date;
        private string _message;
        private string _link;
        private string _profileId;
        private string _profileName;

        public DateTime Date { get => _date; set => _date = value; }
        public string Message { get => _message; set => _message = value; }
        public string Link { get => _link; set => _link = value; }
        public string ProfileId { get => _profileId; set => _profileId = value; }
        public string ProfileName { get => _profileName; set => _profileName = value; }

        public string View
        {
            get
            {
                return "View";
            }
        }

        public Image Photo
        {
            get
            {
                return JallaTro.PhotoFactory.GetPhoto(ProfileId);
            }
        }

        /// <summary>
        /// Only Date is compared, so comments with the same timestamp compare equal.
        /// </summary>
        public int CompareTo(Comment other)
        {
            return Date.CompareTo(other.Date);
        }
    }
}
