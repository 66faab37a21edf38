/*
 * Holds scheduled status posts and their run history, and stores the whole collection as one XML
 * file under the common application data folder. Each StatusInfo runs either daily at Hour:Minute
 * or once at Date. IsTimeToRun weighs that moment against the current time, the item's creation
 * time and its Logs, which AddLog keeps newest first. StatusInfoList.Get loads the file and falls
 * back to an empty list when reading or parsing fails. Save writes the list back after moving the
 * previous file aside, so the old file can be put back if the write fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;
using System.Timers;

namespace JallaTro
{
    /// <summary>
    /// One scheduled status message for one account, together with the log of times it was posted.
    /// </summary>
    public class StatusInfo
    {
        private DateTime _addedAt;

        public DateTime AddedAt
        {
            get { return _addedAt; }
            set { _addedAt = value; }
        }

        private Boolean _isExpired;

        public Boolean IsExpired
        {
            get { return _isExpired; }
            set { _isExpired = value; }
        }

        /// <summary>
        /// Builds the due moment from today plus Hour and Minute, or from Date when set. It returns
        /// true only when that moment has passed, is not before AddedAt, and no log entry is dated
        /// at or after it. Example: Hour 9 and Minute 30 with no Date, checked at 10:00 with a log
        /// at 09:31 today, gives false; with only yesterday's log it gives true.
        /// </summary>
        public Boolean IsTimeToRun()
        {
            DateTime nextRunTime = DateTime.Today;
            nextRunTime = nextRunTime.AddHours(Hour);
            nextRunTime = nextRunTime.AddMinutes(Minute);
            if (Date != null)
            {
                // A set Date replaces the daily time entirely, so Hour and Minute play no part for
                // one-off items.
                nextRunTime = Date.Value;
            }

            if (nextRunTime > DateTime.Now)
            {
                return false;
            }

            // Example: an item created at 11:00 does not fire for the 09:30 slot of that same day,
            // because the slot is earlier than AddedAt.
            if (nextRunTime < AddedAt)
            {
                return false;
            }

            return !Logs.Any(x => x.Date >= nextRunTime);
        }

        public StatusInfo()
        {
            // Logs starts empty so IsTimeToRun and AddLog never see null on a new item. When
            // XmlSerializer rebuilds an item, the stored AddedAt replaces the value set here.
            Logs = new List<StatusInfoLog>();
            AddedAt = DateTime.Now;
        }

        private String _statusMsg;

        public String Status
        {
            get { return _statusMsg; }
            set { _statusMsg = value; }
        }

        private int _hour;

        public int Hour
        {
            get { return _hour; }
            set { _hour = value; }
        }
        private int _minute;

        public int Minute
        {
            get { return _minute; }
            set { _minute = value; }
        }
        private DateTime? _date;

        public DateTime? Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Today's daily slot time; unlike IsTimeToRun, it ignores Date.
        /// </summary>
        public DateTime RunTime
        {
            get
            {
                DateTime runTime = DateTime.Today;
                runTime = runTime.AddHours(Hour);
                runTime = runTime.AddMinutes(Minute);
                return runTime;
            }
        }

        public String RunTimeStr
        {
            get
            {
                if (Date == null)
                {
                    // Example: Hour 7 and Minute 5 give "daily at 07:05".
                    return "daily at " + Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0');
                }
                else
                {
                    return "on " + Date.Value.ToShortDateString() + " at " + Date.Value.ToString("HH:mm");
                }
            }
        }

        private string accountId;

        public string AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }
        private string _id;

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public Image Photo
        {
            get
            {
                return PhotoFactory.GetPhoto(Id);
            }
        }

        /// <summary>
        /// Inserts at the front, so Logs stays newest first as long as entries arrive here in time
        /// order.
        /// </summary>
        public void AddLog(StatusInfoLog log)
        {
            Logs.Insert(0, log);
        }

        private List<StatusInfoLog> _logs;

        public List<StatusInfoLog> Logs
        {
            get { return _logs; }
            set { _logs = value; }
        }
    }
    public class StatusInfoLog : IComparable<StatusInfoLog>
    {
        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private string _status;

        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }


        private string _accountId;

        public string AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }

        /// <summary>
        /// Compares the other date to this one, reversing the usual order, so sorting a list of
        /// logs puts the latest first.
        /// </summary>
        public int CompareTo(StatusInfoLog other)
        {
            return other.Date.CompareTo(this.Date);
        }


        private Boolean _isDeleted;

        public Boolean IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

        private string _id;

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public Image Photo
        {
            get
            {
                return PhotoFactory.GetPhoto(Id);
            }
        }
    }
    /// <summary>
    /// Root object for the XML file; the public List field holds the stored items.
    /// </summary>
    [Serializable]
    public class StatusInfoList
    {
        public List<StatusInfo> List = new List<StatusInfo>();
        /// <summary>
        /// One serializer shared by every list, built on first use through Serializer.
        /// </summary>
        private static XmlSerializer _serializer;
        private const string FILE_NAME = "StatusInfoList.xml";
        /// <summary>
        /// The lock belongs to the instance, so it only serializes Save calls made on the same list
        /// object.
        /// </summary>
        private object _lock = new object();

        public StatusInfoList()
        {

        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (_serializer == null) _serializer = new XmlSerializer(typeof(StatusInfoList));
                return _serializer;
            }
        }

        public static StatusInfoList Get()
        {
            String path = Path.Combine(GetRootPath(), FILE_NAME);
            return GetByPath(path);
        }

        public void Save()
        {
            lock (_lock)
            {
                var path = Path.Combine(GetRootPath(), FILE_NAME);
                // The previous file is kept under this name during the write. A leftover copy from
                // an earlier save is removed first, because File.Move throws when the destination
                // already exists.
                var tmpPath = path + ".old";
                if (File.Exists(tmpPath)) File.Delete(tmpPath);
                try
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Serializing into memory first means a serializer exception happens
                        // before the existing file is touched.
                        Serializer.Serialize(ms, this);
                        ms.Flush();
                        // GetBuffer can return a buffer longer than the data, so only ms.Length
                        // bytes are written below.
                        byte[] bfr = ms.GetBuffer();
                        if (!File.Exists(path))
                        {
                            string dir = Path.GetDirectoryName(path);
                            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                        }
                        else
                        {
                            File.Move(path, path + ".old");
                        }
                        using (FileStream fs = new FileStream(path, FileMode.Create))
                        {
                            fs.Write(bfr, 0, (int)ms.Length);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // If the old file was moved aside, it replaces whatever partial file was
                    // written, and then the exception is rethrown to the caller.
                    if (File.Exists(tmpPath))
                    {
                        File.Delete(path);
                        File.Move(tmpPath, path);
                    }
                    throw;
                }
            }
        }

        private static StatusInfoList GetByPath(string path)
        {
            try
            {
                // FileShare.ReadWrite lets the file be read while another handle has it open for
                // writing.
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    return (StatusInfoList)Serializer.Deserialize(fs);
                }
            }
            catch (Exception ex)
            {
                // A missing, locked or malformed file yields an empty list instead of an error.
                return new StatusInfoList();
            }
        }
        /// <summary>
        /// Folder shared by all users of the machine; both Get and Save build the file path from
        /// it.
        /// </summary>
        public static string GetRootPath()
        {
            string result = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            result = Path.Combine(result, "Automatebook");

            return result;
        }
    }

}
