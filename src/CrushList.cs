/*
 * Saves and loads, per account Login, the crush data as XML under the CrushLists folder of common
 * application data: I holds my crushes, Me the mutual crushes and TotalCrushes the number of
 * people that crush me. Get returns an empty list for a null account, a missing file or
 * unparsable content. Save writes through an in-memory buffer and a .old backup that is restored
 * if the write fails.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace JallaTro
{
    [Serializable]
    public class CrushList
    {
        private static XmlSerializer _serializer;

        public CrushList()
        {
            I = new List<Profile>();
            Me = new List<Profile>();
        }

        public List<Profile> I { get; set; }

        public List<Profile> Me { get; set; }

        public int TotalCrushes { get; set; }

        private static XmlSerializer Serializer
        {
            get
            {
                if (_serializer == null)
                    _serializer = new XmlSerializer(typeof(CrushList));
                return _serializer;
            }
        }

        public static CrushList Get(Account account)
        {
            if (account == null) return new CrushList();
            string path = Path.Combine(GetRootPath(), account.Login + ".xml");
            return GetByPath(path);
        }

        public void Save(Account account)
        {
            string path = Path.Combine(GetRootPath(), account.Login + ".xml");
            string backup = path + ".old";
            if (File.Exists(backup)) File.Delete(backup);

            try
            {
                MemoryStream memstream = new MemoryStream();
                Serializer.Serialize(memstream, this);
                memstream.Flush();
                byte[] buffer = memstream.GetBuffer();
                if (!File.Exists(path))
                {
                    var directory = Path.GetDirectoryName(path);
                    if (!Directory.Exists(directory))
                        Directory.CreateDirectory(directory);
                }
                else
                {
                    File.Move(path, backup);
                }
                using (FileStream outstream = new FileStream(path, FileMode.Create))
                {
                    outstream.Write(buffer, 0, (int)memstream.Length);
                }
            }
            catch (Exception)
            {
                if (File.Exists(backup))
                {
                    File.Delete(path);
                    File.Move(backup, path);
                }

                throw;
            }
        }

        private static CrushList GetByPath(string path)
        {
            try
            {
                using (var readstream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    return (CrushList)Serializer.Deserialize(readstream);
                }
            }
            catch (Exception)
            {
                return new CrushList();
            }
        }

        public static string GetRootPath()
        {
            var appDataRoot = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            appDataRoot = Path.Combine(appDataRoot, "Automatebook");
            return Path.Combine(appDataRoot, "CrushLists");
        }
    }
}
