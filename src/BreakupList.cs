/*
 * Saves and loads, per account Login, a list of Profile objects as XML under the BreakupLists
 * folder of common application data. Get returns an empty list for a null account, a missing file
 * or unparsable content. Save writes through an in-memory buffer and a .old backup that is
 * restored if the write fails.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace JallaTro
{
    [Serializable]
    public class BreakupList
    {
        private static XmlSerializer _serializer;
        private List<Profile> _list;

        public BreakupList()
        {
            List = new List<Profile>();
        }

        public List<Profile> List { get => _list; set => _list = value; }

        private static XmlSerializer Serializer
        {
            get
            {
                if (_serializer == null)
                    _serializer = new XmlSerializer(typeof(BreakupList));
                return _serializer;
            }
        }

        public static BreakupList Get(Account account)
        {
            if (account == null) return new BreakupList();
            string path = System.IO.Path.Combine(GetRootPath(), account.Login + ".xml");
            return GetByPath(path);
        }

        public void Save(Account account)
        {
            string path = System.IO.Path.Combine(GetRootPath(), account.Login + ".xml");
            string backup = path + ".old";
            // A leftover .old is cleared first, since File.Move will not overwrite an existing
            // file.
            if (File.Exists(backup)) File.Delete(backup);

            try
            {
                MemoryStream memstream = new MemoryStream();
                Serializer.Serialize(memstream, this);
                memstream.Flush();
                // Only the first memstream.Length bytes of this buffer are data; the rest is spare
                // capacity.
                byte[] buffer = memstream.GetBuffer();
                if (!File.Exists(path))
                {
                    var directory = Path.GetDirectoryName(path);
                    if (!Directory.Exists(directory))
                        Directory.CreateDirectory(directory);
                }
                else
                {
                    // From here on a backup exists, so a failure while writing can be rolled back
                    // in the catch.
                    File.Move(path, path + ".old");
                }
                using (FileStream outstream = new FileStream(path, System.IO.FileMode.Create))
                {
                    outstream.Write(buffer, 0, (int)memstream.Length);
                }
            }
            catch (Exception)
            {
                // On a first save no backup exists, so nothing is restored. In either case the
                // exception is rethrown.
                if (File.Exists(backup))
                {
                    File.Delete(path);
                    File.Move(backup, path);
                }

                throw;
            }
        }

        /// <summary>
        /// Any exception while opening or parsing, including a missing directory, gives an empty
        /// list.
        /// </summary>
        private static BreakupList GetByPath(string path)
        {
            try
            {
                using (var readstream = new FileStream(path, System.IO.FileMode.Open,
                 System.IO.FileAccess.Read, FileShare.ReadWrite))
                {
                    return (BreakupList)Serializer.Deserialize(readstream);
                }
            }
            catch (Exception)
            {
                return new BreakupList();
            }
        }

        public static string GetRootPath()
        {
            var appDataRoot = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            appDataRoot = System.IO.Path.Combine(appDataRoot, "Automatebook");
            return System.IO.Path.Combine(appDataRoot, "BreakupLists");
        }
    }
}
