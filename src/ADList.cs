/*
 * Persists one list of strings per account as an XML file named after the account's Login, in a
 * folder under common application data. Get falls back to an empty list on a null account or on
 * any read or parse failure. Save serializes to memory first, moves the current file aside as
 * .old, writes the new file and puts the backup back if anything throws.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace JallaTro
{
    [Serializable]
    public class ADList
    {
        private static XmlSerializer _serializer;
        private List<String> _list;

        public ADList()
        {
            List = new List<String>();
        }

        public List<String> List { get => _list; set => _list = value; }

        /// <summary>
        /// Built on first access, then shared by every instance.
        /// </summary>
        private static XmlSerializer Serializer
        {
            get
            {
                if (_serializer == null)
                    _serializer = new XmlSerializer(typeof(ADList));
                return _serializer;
            }
        }

        public static ADList Get(Account account)
        {
            if (account == null) return new ADList();
            string path = System.IO.Path.Combine(GetRootPath(), account.Login + ".xml");
            return GetByPath(path);
        }

        public void Save(Account account)
        {
            string path = System.IO.Path.Combine(GetRootPath(), account.Login + ".xml");
            string backup = path + ".old";
            // A stale backup from an earlier save is removed first, because File.Move throws when
            // the target name already exists.
            if (File.Exists(backup)) File.Delete(backup);

            try
            {
                MemoryStream memstream = new MemoryStream();
                Serializer.Serialize(memstream, this);
                memstream.Flush();
                // GetBuffer returns the whole internal array, which can be longer than the data,
                // so the write below passes memstream.Length as the count.
                byte[] buffer = memstream.GetBuffer();
                if (!File.Exists(path))
                {
                    var directory = Path.GetDirectoryName(path);
                    if (!Directory.Exists(directory))
                        Directory.CreateDirectory(directory);
                }
                else
                {
                    File.Move(path, path + ".old");
                }
                using (FileStream outstream = new FileStream(path, System.IO.FileMode.Create))
                {
                    outstream.Write(buffer, 0, (int)memstream.Length);
                }
            }
            catch (Exception)
            {
                // The partial new file is deleted and the backup put back only when the old file
                // was moved aside; the exception is then rethrown.
                if (File.Exists(backup))
                {
                    File.Delete(path);
                    File.Move(backup, path);
                }

                throw;
            }
        }

        /// <summary>
        /// A missing file, a locked file and malformed XML all yield an empty list, so callers
        /// cannot tell these cases from a truly empty one.
        /// </summary>
        private static ADList GetByPath(string path)
        {
            try
            {
                using (var readstream = new FileStream(path, System.IO.FileMode.Open,
                 System.IO.FileAccess.Read, FileShare.ReadWrite))
                {
                    return (ADList)Serializer.Deserialize(readstream);
                }
            }
            catch (Exception)
            {
                return new ADList();
            }
        }

        public static string GetRootPath()
        {
            var appDataRoot = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            appDataRoot = System.IO.Path.Combine(appDataRoot, "Automatebook");
            return System.IO.Path.Combine(appDataRoot, "ADLists");
        }
    }
}
