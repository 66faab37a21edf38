/*
 * One Facebook person: id, name, relationship status and the dates the checker tasks keep. It is
 * stored as XML in BreakupList, CrushList and FriendsList, so Photo is left out of the XML.
 * Equality and hashing use only Id, so a stored and a freshly fetched copy of the same person are
 * equal; == keeps reference identity. ToString gives the Name, which pickers show.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace JallaTro
{
    public class Profile
    {
        /// <summary>
        /// AddedDate starts at now, since crush profiles are created without one.
        /// </summary>
        public Profile()
        {
            AddedDate = DateTime.Now;
        }

        /// <summary>
        /// The Facebook id, or "$_" followed by the name when the id is not known yet.
        /// </summary>
        public string Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The relationship status text.
        /// </summary>
        public string Status { get; set; }

        public DateTime CheckedDate { get; set; }

        public DateTime AddedDate { get; set; }

        public DateTime DeletedDate { get; set; }

        public bool isActive { get; set; }

        /// <summary>
        /// Read from PhotoFactory's cache on every read; nothing is stored here.
        /// </summary>
        [XmlIgnore]
        public Image Photo
        {
            get { return PhotoFactory.GetPhoto(Id); }
        }

        public override int GetHashCode()
        {
            return Id == null ? 0 : Id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is Profile)
            {
                return ((Profile)obj).Id == Id;
            }
            return false;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
