/*
 * Saves and loads, per account Login, the stored friends of an account as XML under the
 * FriendsLists folder of common application data; DeletedMeTask compares it with the fresh friend
 * list to find who removed the account. GetByAccount returns an empty list for a null account, a
 * missing file or unparsable content. Save writes through an in-memory buffer and a .old backup
 * that is restored if the write fails.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace JallaTro
{
    [Serializable]
    public class FriendsList
    {
        private static XmlSerializer _serializer;

        public FriendsList()
        {
            Friends = new List<Profile>();
        }

        public List<Profile> Friends { get; set; }

        private static XmlSerializer Serializer
        {
            get
            {
                if (_serializer == null)
                    _serializer = new XmlSerializer(typeof(FriendsList));
                return _serializer;
            }
        }

        public static FriendsList GetByAccount(Account account)
        {
            if (account == null) return new FriendsList();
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

        private static FriendsList GetByPath(string path)
        {
            try
            {
                using (var readstream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    return (FriendsList)Serializer.Deserialize(readstream);
                }
            }
            catch (Exception)
            {
                return new FriendsList();
            }
        }

        public static string GetRootPath()
        {
            var appDataRoot = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            appDataRoot = Path.Combine(appDataRoot, "Automatebook");
            return Path.Combine(appDataRoot, "FriendsLists");
        }
    }
}
