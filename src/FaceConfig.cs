/*
 * Keeps application settings and accounts as a single XML document in the machine-wide application
 * data folder. The data is loaded lazily once through Instance and written back through Save.
 * Passwords are held in plain text in memory but stored encrypted on disk. They are decrypted
 * after loading and encrypted only for the moment of serializing, then put back. Save keeps the
 * previous file as a ".old" backup and restores it if writing fails. GlobalHub holds the current
 * account and the tray icon as process-wide statics.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace JallaTro
{
    public class FaceConfig
    {
        private static XmlSerializer _serializer;
        private static FaceConfig _instance;

        /// <summary>
        /// XmlSerializer calls this constructor first and then overwrites Start with the stored
        /// value. Today's date therefore survives only for a new config or a file with no Start
        /// element.
        /// </summary>
        public FaceConfig()
        {
            Start = DateTime.Today;
        }

        private bool m_AutoRun;

        public bool AutoRun
        {
            get { return m_AutoRun; }
            set { m_AutoRun = value; }
        }

        /// <summary>
        /// Defaults to 30 * 60 * 1000 = 1,800,000. The unit is whatever the timer that reads it
        /// uses.
        /// </summary>
        private int _deletedMeIntervalCheck = 30 * 60 * 1000;

        public int DeletedMeIntervalCheck
        {
            get { return _deletedMeIntervalCheck; }
            set { _deletedMeIntervalCheck = value; }
        }

        private List<Account> _accounts = new List<Account>();

        public List<Account> Accounts
        {
            get { return _accounts; }
            set { _accounts = value; }
        }

        private DateTime m_start;

        public DateTime Start
        {
            get { return m_start; }
            set { m_start = value; }
        }

        private bool m_installed = false;

        public bool Installed
        {
            get { return m_installed; }
            set { m_installed = value; }
        }

        private string m_license = null;

        public string License
        {
            get { return m_license; }
            set { m_license = value; }
        }

        [XmlIgnore]
        public static FaceConfig Instance
        {
            get
            {
                // The lock makes sure concurrent first callers load the file only once and all
                // receive the same instance.
                lock (_lockFlag)
                {
                    if (_instance == null)
                    {
                        try
                        {
                            // FileShare.ReadWrite lets the read succeed even while another handle
                            // has the file open for writing.
                            using (var stream = new FileStream(
                                         GetConfigFileFullPath(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            {
                                _instance = (FaceConfig)Serializer.Deserialize(stream);
                                // Every stored password is decrypted as it loads. If any password
                                // fails to decrypt, the catch below throws away the whole loaded
                                // config.
                                _instance.Accounts.ForEach(account => account.Password = SecurityHelper.Decrypt(account.Password));
                            }
                        }
                        catch (Exception)
                        {
                            // Any failure, such as a missing file, malformed XML or a decryption
                            // error, silently produces a default config with no accounts. A later
                            // Save would then overwrite the file on disk with those defaults.
                            _instance = new FaceConfig();
                        }
                    }
                    return _instance;
                }
            }
        }

        private static readonly object _lockFlag = new object();

        private static XmlSerializer Serializer
        {
            get
            {
                // The serializer is built once and reused, because building an XmlSerializer for a
                // type is costly.
                if (_serializer == null)
                    _serializer = new XmlSerializer(typeof(FaceConfig));

                return _serializer;
            }
        }

        public static string UpdateURL
        {
            get { return "http://www.product-updates.example/updates"; }
        }

        public static string EndorseMsg
        {
            get { return "I endorse  www.vendor.example check it out!"; }
        }

        /// <summary>
        /// Builds the file path under CommonApplicationData, so every Windows user on the machine
        /// shares the same config.
        /// </summary>
        public static string GetConfigFileFullPath()
        {
            var dir = Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData);

            dir = Path.Combine(dir, "Automatebook");
            dir = Path.Combine(dir, "Config.xml");

            return dir;
        }

        public static string GetUpdatesFullPath()
        {
            var dir = Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData);

            dir = Path.Combine(dir, "Automatebook");
            dir = Path.Combine(dir, "Updates");

            return dir;
        }

        /// <summary>
        /// Save reads _instance directly, so Instance must have been read before Save is called.
        /// </summary>
        public static void Save()
        {
            var file = GetConfigFileFullPath();
            var backupFilePath = file + ".old";

            // Any older backup is removed first so that the File.Move to ".old" below does not
            // fail because the target already exists.
            if (File.Exists(backupFilePath)) File.Delete(backupFilePath);
            List<string> pwds = new List<string>();
            try
            {
                // The plain-text passwords are captured in account order. The restores below put
                // them back by index, which depends on the account list keeping the same count and
                // order throughout.
                pwds.AddRange(_instance.Accounts.Select(account => account.Password));
                MemoryStream memoryStream = new MemoryStream();
                _instance.Accounts.ForEach(account => account.Password = SecurityHelper.Crypt(account.Password));
                Serializer.Serialize(memoryStream, _instance);
                int i = 0;
                // The plain-text passwords go back right after serializing, so the encrypted
                // values exist in memory only briefly.
                _instance.Accounts.ForEach(account => account.Password = pwds[i++]);
                memoryStream.Flush();
                // GetBuffer returns the stream's whole internal array, which can be longer than
                // the data. This is why only memoryStream.Length bytes are written below.
                byte[] buffer = memoryStream.GetBuffer();
                if (File.Exists(file))
                {
                    // The current file becomes the backup before the new one is written. If the
                    // write fails, the catch can put it back.
                    File.Move(file, file + ".old");
                }
                else
                {
                    var dir = Path.GetDirectoryName(file);
                    if (!Directory.Exists(dir))
                        Directory.CreateDirectory(dir);
                }

                using (var stream = new FileStream(file, System.IO.FileMode.Create))
                {
                    stream.Write(buffer, 0, (int)memoryStream.Length);
                }
            }
            catch (Exception)
            {
                // On failure the partly written file is replaced with the backup. Without a backup
                // the error is swallowed and whatever was written stays on disk.
                if (File.Exists(backupFilePath))
                {
                    File.Delete(file);
                    File.Move(backupFilePath, file);
                }
            }
            finally
            {
                // Runs on every path. If encryption or serialization threw partway through, this
                // still returns the passwords to plain text.
                int i = 0;
                _instance.Accounts.ForEach(account => account.Password = pwds[i++]);
            }
        }
    }

    /// <summary>
    /// Process-wide holders for the currently active account and the tray NotifyIcon. Any code can
    /// read or replace them without locking.
    /// </summary>
    public class GlobalHub
    {
        private static Account _account;

        public static Account Account
        {
            get { return _account; }
            set { _account = value; }
        }

        private static NotifyIcon _notifier;

        public static NotifyIcon Notifier
        {
            get { return _notifier; }
            set { _notifier = value; }
        }
    }
}
