/*
 * Keeps a per-account list of friends' birth dates. The list is loaded from XML, topped up from
 * the network with friends not yet listed, reordered to start at today, saved back and cached in
 * memory for the rest of the process. Get and Save share one static lock, so a loading pass and a
 * save never overlap. AutoBirthInfo supplies the age arithmetic and the this-year date arithmetic
 * used for ordering. BirthFoundEventArgs carries each newly found entry to an optional callback.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Linq;

namespace JallaTro
{
    public class BirthFoundEventArgs : EventArgs
    {
        private AutoBirthInfo _info;

        public AutoBirthInfo Info { get => _info; set => _info = value; }
    }

    [Serializable]
    public class AutoBirthDayList
    {
        /// <summary>
        /// Cache keyed by Login. Once an account is loaded, later Get calls return the same
        /// instance without touching disk or network.
        /// </summary>
        static Dictionary<string, AutoBirthDayList> _lists = new Dictionary<string, AutoBirthDayList>();
        static object _lockPad = new object();

        private static XmlSerializer _serializer;
        private List<AutoBirthInfo> _list;
        private List<AutoBirthHistory> _history;

        public AutoBirthDayList()
        {
            List = new List<AutoBirthInfo>();
            History = new List<AutoBirthHistory>();
        }

        public List<AutoBirthInfo> List { get => _list; set => _list = value; }
        public List<AutoBirthHistory> History { get => _history; set => _history = value; }

        private static XmlSerializer Serializer
        {
            get
            {
                if (_serializer == null)
                    _serializer = new XmlSerializer(typeof(AutoBirthDayList));
                return _serializer;
            }
        }

        public static AutoBirthDayList Get(Account account, Action<object, BirthFoundEventArgs> handler)
        {
            // The lock is held across the whole network pass, so a second caller, for any account,
            // waits until the first finishes.
            lock (_lockPad) {
                if (account == null) return new AutoBirthDayList();

                if (_lists.ContainsKey(account.Login)) { return _lists[account.Login]; }
                string path = System.IO.Path.Combine(GetRootPath(), account.Login + ".xml");
                var list = GetByPath(path);
                try
                {
                    var bot = new Bot();
                    bot.Account = account;
                    var friends = bot.GetFriends();
                    foreach (var profile in friends)
                    {
                        // Friends already listed are skipped, so only new friends cost a GetDob
                        // request, and existing entries are not refreshed here.
                        if (list.List.Any(l => l.ProfileId == profile.Id)) continue;
                        var dob = bot.GetDob(profile.Id);
                        // Friends with no birth date are not added, so they are queried again on
                        // the next uncached load.
                        if (dob.HasValue)
                        {
                            var binfo = new AutoBirthInfo();
                            binfo.DOB = dob.Value;
                            binfo.ProfileId = profile.Id;
                            binfo.Name = profile.Name;
                            list.List.Add(binfo);
                            if (handler != null)
                            {
                                var args = new BirthFoundEventArgs();
                                args.Info = binfo;
                                // The callback fires once per newly added friend, with a null
                                // sender, while the lock is still held.
                                handler(null, args);
                            }
                        }
                    }

                    // Sort orders entries by their date within the current year, and the list is
                    // then rotated so upcoming birthdays come first. With today as day 150,
                    // entries on days 20, 160 and 330 sort as 20, 160, 330. They split into before
                    // {20} and after {160, 330}, and end as 160, 330, 20.
                    list.List.Sort();
                    var before = list.List.Where(i => AutoBirthInfo.GetDateInYear(i.DOB, DateTime.Today.Year) < DateTime.Today).ToList();
                    var after = list.List.Where(i => AutoBirthInfo.GetDateInYear(i.DOB, DateTime.Today.Year) >= DateTime.Today).ToList();
                    after.AddRange(before);
                    list.List = after;
                    list.Save(account);
                }
                catch
                {
                }
                // Failures in fetching, sorting or saving are swallowed above. Whatever the list
                // holds at that point is cached anyway, so a failed refresh is not retried for
                // this account in this process.
                _lists[account.Login] = list;
                return list;
            }
        }

        public void Save(Account account)
        {
            // Takes the same lock as Get. Monitor locks are reentrant, so the Save that Get makes
            // while holding the lock does not block.
            lock (_lockPad) {
                string path = System.IO.Path.Combine(GetRootPath(), account.Login + ".xml");
                string backup = path + ".old";
                // A leftover .old is removed so that the move below cannot collide with it.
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
                        File.Move(path, path + ".old");
                    }
                    using (FileStream outstream = new FileStream(path, System.IO.FileMode.Create))
                    {
                        outstream.Write(buffer, 0, (int)memstream.Length);
                    }
                }
                catch (Exception)
                {
                    // When a backup exists, it replaces the partial file before the exception
                    // propagates.
                    if (File.Exists(backup))
                    {
                        File.Delete(path);
                        File.Move(backup, path);
                    }

                    throw;
                }
            }
        }

        private static AutoBirthDayList GetByPath(string path)
        {
            try
            {
                using (var readstream = new FileStream(path, System.IO.FileMode.Open,
                 System.IO.FileAccess.Read, FileShare.ReadWrite))
                {
                    return (AutoBirthDayList)Serializer.Deserialize(readstream);
                }
            }
            catch (Exception)
            {
                return new AutoBirthDayList();
            }
        }

        /// <summary>
        /// Birthday lists live in their own Autobirth folder, separate from the other per-account
        /// lists.
        /// </summary>
        public static string GetRootPath()
        {
            var appDataRoot = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            appDataRoot = System.IO.Path.Combine(appDataRoot, "Automatebook");
            return System.IO.Path.Combine(appDataRoot, "Autobirth");
        }
    }

    /// <summary>
    /// One friend's birthday entry, ordered by the day it falls on in the current year rather than
    /// by full birth date.
    /// </summary>
    public class AutoBirthInfo : IComparable<AutoBirthInfo>
    {
        private bool _isSelected;
        private string _profileId;
        private string _name;
        private string _message;
        private bool _isIgnored;
        private DateTime _dob;

        public bool IsSelected { get => _isSelected; set => _isSelected = value; }
        public string ProfileId { get => _profileId; set => _profileId = value; }
        public string Name { get => _name; set => _name = value; }
        public string Message { get => _message; set => _message = value; }
        public bool IsIgnored { get => _isIgnored; set => _isIgnored = value; }
        public DateTime DOB { get => _dob; set => _dob = value; }

        /// <summary>
        /// The photo is not stored on the entry; each read asks PhotoFactory for it by ProfileId.
        /// </summary>
        public System.Drawing.Image Photo
        {
            get
            {
                return JallaTro.PhotoFactory.GetPhoto(ProfileId);
            }
        }

        public static int GetAge(DateTime birthDate)
        {
            return GetAge(birthDate, DateTime.Today);
        }

        /// <summary>
        /// Counts whole years: the year difference, minus one if the birthday in laterDate's year
        /// is still ahead. For birth year 2000 and laterDate in 2024, the result is 24, or 23 if
        /// laterDate comes before the birthday. A birth year equal to or after laterDate's year
        /// gives 0.
        /// </summary>
        public static int GetAge(DateTime birthDate, DateTime laterDate)
        {
            int age = laterDate.Year - birthDate.Year;

            if (age > 0)
            {
                age -= Convert.ToInt32(laterDate.Date < birthDate.Date.AddYears(age));
            }
            else
            {
                age = 0;
            }

            return age;
        }

        internal static DateTime GetDateInYear(DateTime dob, int year)
        {
            // The day is clamped to the target month's length, so a 29 February birthday maps to
            // 28 February in a non-leap year instead of throwing.
            int day = Math.Min(dob.Day, DateTime.DaysInMonth(year, dob.Month));
            return new DateTime(year, dob.Month, day);
        }

        public int? Age
        {
            get
            {
                // A birth year of 1900 or earlier yields null rather than an age.
                if (DOB.Year <= 1900) return null;
                return GetAge(DOB);
            }
        }

        /// <summary>
        /// Only month and day matter, since both dates are moved into the current year. Two friends
        /// born on the same day compare equal whatever their birth years.
        /// </summary>
        public int CompareTo(AutoBirthInfo other)
        {
            DateTime d1 = GetDateInYear(DOB, DateTime.Today.Year);
            DateTime d2 = GetDateInYear(other.DOB, DateTime.Today.Year);
            return d1.CompareTo(d2);
        }
    }

    /// <summary>
    /// A dated message tied to a profile, held in the list's History.
    /// </summary>
    [Serializable]
    public class AutoBirthHistory
    {
        private DateTime _date;
        private string _profileId;
        private string _message;

        public DateTime Date { get => _date; set => _date = value; }
        public string ProfileId { get => _profileId; set => _profileId = value; }
        public string Message { get => _message; set => _message = value; }
    }
}
