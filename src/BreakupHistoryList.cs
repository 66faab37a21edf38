/*
 * Records changes in friends' relationship status per account. Each BreakupHistory entry holds a
 * date, the friend's id and name, and the old and new status text. The list round-trips as XML in
 * the BreakupHistoryLists folder. Saving serializes to memory, moves the current file aside as
 * .old, writes the new file and restores the backup on failure.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;

namespace JallaTro
{
    [Serializable]
    public class BreakupHistoryList
    {
        private static XmlSerializer _serializer;
        private List<BreakupHistory> _list;

        public BreakupHistoryList()
        {
            List = new List<BreakupHistory>();
        }

        public List<BreakupHistory> List { get => _list; set => _list = value; }

        private static XmlSerializer Serializer
        {
            get
            {
                if (_serializer == null)
                    _serializer = new XmlSerializer(typeof(BreakupHistoryList));
                return _serializer;
            }
        }

        /// <summary>
        /// There is no explicit null check here. A null account makes account.Login throw, and the
        /// catch turns that into an empty list; other failures reach the caller.
        /// </summary>
        public static BreakupHistoryList Get(Account account)
        {
            try
            {
                string path = System.IO.Path.Combine(GetRootPath(), account.Login + ".xml");
                return GetByPath(path);
            }
            catch when (account == null)
            {
                return new BreakupHistoryList();
            }
        }

        public void Save(Account account)
        {
            string path = System.IO.Path.Combine(GetRootPath(), account.Login + ".xml");
            string backup = path + ".old";
            // A leftover .old from an earlier save is deleted so that moving the current file to
            // that name cannot fail.
            if (File.Exists(backup)) File.Delete(backup);

            try
            {
                MemoryStream memstream = new MemoryStream();
                Serializer.Serialize(memstream, this);
                memstream.Flush();
                // GetBuffer exposes the stream's full capacity, so only memstream.Length bytes are
                // written below.
                byte[] buffer = memstream.GetBuffer();
                if (!File.Exists(path))
                {
                    var directory = Path.GetDirectoryName(path);
                    if (!Directory.Exists(directory))
                        Directory.CreateDirectory(directory);
                }
                else
                {
                    // Moving rather than copying frees the path for FileMode.Create and keeps the
                    // previous content in case the write fails.
                    File.Move(path, path + ".old");
                }
                using (FileStream outstream = new FileStream(path, System.IO.FileMode.Create))
                {
                    outstream.Write(buffer, 0, (int)memstream.Length);
                }
            }
            catch (Exception)
            {
                // The partial file is replaced by the backup only when a backup was made; the
                // original exception then propagates.
                if (File.Exists(backup))
                {
                    File.Delete(path);
                    File.Move(backup, path);
                }

                throw;
            }
        }

        private static BreakupHistoryList GetByPath(string path)
        {
            try
            {
                // FileShare.ReadWrite lets the read go ahead even while another handle has the
                // file open for writing.
                using (var readstream = new FileStream(path, System.IO.FileMode.Open,
                 System.IO.FileAccess.Read, FileShare.ReadWrite))
                {
                    return (BreakupHistoryList)Serializer.Deserialize(readstream);
                }
            }
            catch (Exception) when (!File.Exists(path))
            {
                // Only a missing file reads as an empty history; a file that cannot be read is
                // reported, so that no save replaces the stored entries.
                return new BreakupHistoryList();
            }
        }

        public static string GetRootPath()
        {
            var appDataRoot = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            appDataRoot = System.IO.Path.Combine(appDataRoot, "Automatebook");
            return System.IO.Path.Combine(appDataRoot, "BreakupHistoryLists");
        }
    }

    /// <summary>
    /// One observed change in a friend's relationship status. The friend's name is stored next to
    /// the id.
    /// </summary>
    [Serializable]
    public class BreakupHistory
    {
        private DateTime _date;
        private string _profileId;
        private string _profileName;
        private string _oldStatus;
        private string _newStatus;

        public DateTime Date { get => _date; set => _date = value; }
        public string ProfileId { get => _profileId; set => _profileId = value; }
        public string ProfileName { get => _profileName; set => _profileName = value; }
        public string OldStatus { get => _oldStatus; set => _oldStatus = value; }
        public string NewStatus { get => _newStatus; set => _newStatus = value; }

        /// <summary>
        /// This property is read-only, so XmlSerializer leaves it out of the file. Each read asks
        /// PhotoFactory for the image by ProfileId.
        /// </summary>
        public Image Photo
        {
            get
            {
                return JallaTro.PhotoFactory.GetPhoto(ProfileId);
            }
        }
    }
}
