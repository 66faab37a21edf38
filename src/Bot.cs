/*
 * Does all the Facebook work of one account through the Graph API: reads friends, birthdays,
 * statuses, walls, photos, albums and messages, posts on walls, and deletes posts, messages and
 * photo tags. Every call blocks; long ones report progress through events raised on the calling
 * thread and stop when Cancel is set. The Graph address is the GRAPH_API_URL environment variable
 * (default https://graph.facebook.com/) and the account's token (Password) goes as access_token.
 * Graph errors are thrown as FacebookAPIException.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Facebook;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JallaTro
{
    public class Bot
    {
        /// <summary>
        /// Own friends per account Login, dropped by ClearFriends.
        /// </summary>
        private static readonly Dictionary<string, List<Profile>> _friends = new Dictionary<string, List<Profile>>();

        private readonly List<FriendSpyInfo> _spyInfos = new List<FriendSpyInfo>();

        public Account Account { get; set; }

        /// <summary>
        /// Set from the UI thread; long operations check it between items.
        /// </summary>
        public volatile bool Cancel;

        public event EventHandler<CommentEventArgs> CommentFound;
        public event EventHandler<LinkEventArgs> Unlinked;
        public event EventHandler<PhotoEventArgs> PhotoDownloaded;
        public event EventHandler<AlbumEventArgs> AlbumDownloaded;
        public event EventHandler SpyListChanged;

        /// <summary>
        /// A copy of the rows found so far by ScanProfile, safe to read while the scan goes on.
        /// </summary>
        public IEnumerable<FriendSpyInfo> SpyInfos
        {
            get
            {
                lock (_spyInfos)
                {
                    var list = _spyInfos.ToList();
                    list.Sort();
                    return list;
                }
            }
        }

        /// <summary>
        /// The Graph base address, always ending with a slash.
        /// </summary>
        internal static string GraphUrl
        {
            get
            {
                string url = Environment.GetEnvironmentVariable("GRAPH_API_URL");
                if (string.IsNullOrEmpty(url))
                {
                    url = "https://graph.facebook.com/";
                }
                return url.EndsWith("/") ? url : url + "/";
            }
        }

        #region Friends and profiles

        public static void ClearFriends(string login)
        {
            lock (_friends)
            {
                _friends.Remove(login ?? "");
            }
        }

        /// <summary>
        /// The account's own friends, fetched once per Login; each call returns fresh copies.
        /// Throws when they cannot be read.
        /// </summary>
        public List<Profile> GetFriends()
        {
            string login = Account.Login ?? "";
            List<Profile> list;
            lock (_friends)
            {
                _friends.TryGetValue(login, out list);
            }
            if (list == null)
            {
                list = GetFriends("me");
                PhotoFactory.LoadProfilePictures(list);
                lock (_friends)
                {
                    _friends[login] = list;
                }
            }
            return list.Select(p => new Profile { Id = p.Id, Name = p.Name }).ToList();
        }

        public List<Profile> GetFriends(string profileId)
        {
            return Data(Get(profileId + "/friends")).Select(ToProfile).ToList();
        }

        public Profile GetProfileById(string id)
        {
            var profile = ToProfile(Get(id, "fields", "id,name"));
            PhotoFactory.EnsurePhoto(profile.Id);
            return profile;
        }

        /// <summary>
        /// The person whose name matches exactly (ignoring case), else the first search hit, else
        /// null.
        /// </summary>
        public Profile GetProfileByName(string name)
        {
            var found = Data(Get("search", "q", name, "type", "user")).Select(ToProfile).ToList();
            return found.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
                ?? found.FirstOrDefault();
        }

        /// <summary>
        /// The birthday as MM/dd/yyyy, or in year 1900 (1896 for 29 February) when Graph gives only
        /// MM/dd; null when there is none.
        /// </summary>
        public DateTime? GetDob(string profileId)
        {
            return ParseBirthday((string)Get(profileId, "fields", "birthday")["birthday"]);
        }

        public string GetStatusByProfile(string id)
        {
            try
            {
                return GetStatusByProfileWithError(id);
            }
            catch (Exception)
            {
                return "";
            }
        }

        public string GetStatusByProfileWithError(string id)
        {
            return (string)Get(id, "fields", "relationship_status")["relationship_status"] ?? "";
        }

        #endregion

        #region Posting

        public void SetStatus(string text)
        {
            Request(HttpVerb.POST, "me/feed", "message", text);
        }

        public void PostWall(string message, string profileId)
        {
            Request(HttpVerb.POST, profileId + "/feed", "message", message);
        }

        #endregion

        #region Spying

        /// <summary>
        /// Posts others left on the account's wall from three days before its last birthday to three
        /// days after; null when the profile has no birthday.
        /// </summary>
        public List<Comment> GetBirthdayWishers()
        {
            var me = Get("me", "fields", "id,name,birthday");
            DateTime? dob = ParseBirthday((string)me["birthday"]);
            if (dob == null)
            {
                return null;
            }
            DateTime birthday = AutoBirthInfo.GetDateInYear(dob.Value, DateTime.Today.Year);
            if (birthday > DateTime.Today)
            {
                birthday = AutoBirthInfo.GetDateInYear(dob.Value, DateTime.Today.Year - 1);
            }

            var wishes = new List<Comment>();
            foreach (var post in Data(Get("me/feed")))
            {
                var c = ToComment(post, post["from"], (string)post["message"]);
                if (c.ProfileId != (string)me["id"] && c.Date >= birthday.AddDays(-3) && c.Date < birthday.AddDays(4))
                {
                    PhotoFactory.EnsurePhoto(c.ProfileId);
                    wishes.Add(c);
                }
            }
            return wishes;
        }

        /// <summary>
        /// Raises CommentFound for each comment spied left on target's posts and photos.
        /// </summary>
        public void FindComments(Profile spied, Profile target)
        {
            foreach (var item in WallAndPhotos(target.Id))
            {
                foreach (var comment in Data(item["comments"]))
                {
                    if (Cancel)
                    {
                        return;
                    }
                    if ((string)comment["from"]["id"] == spied.Id)
                    {
                        var c = ToComment(comment, comment["from"], (string)comment["message"]);
                        c.Link = Link(item);
                        Raise(CommentFound, new CommentEventArgs { Comment = c });
                    }
                }
            }
        }

        /// <summary>
        /// Raises CommentFound for each of target's posts and photos spied liked; the row holds the
        /// liked item's date, text and link.
        /// </summary>
        public void FindLikes(Profile spied, Profile target)
        {
            foreach (var item in WallAndPhotos(target.Id))
            {
                if (Cancel)
                {
                    return;
                }
                if (Data(item["likes"]).Any(l => (string)l["id"] == spied.Id))
                {
                    var c = ToComment(item, item["from"], Text(item));
                    c.ProfileId = spied.Id;
                    c.ProfileName = spied.Name;
                    Raise(CommentFound, new CommentEventArgs { Comment = c });
                }
            }
        }

        /// <summary>
        /// Builds one row per person who posted, commented or liked on the profile's wall and photos
        /// (null = the account). The profile's own row holds its own posts and its stories.
        /// </summary>
        public void ScanProfile(string profileId)
        {
            if (profileId == null)
            {
                profileId = string.IsNullOrEmpty(Account.FacebookId) ? (string)Get("me", "fields", "id")["id"] : Account.FacebookId;
            }
            lock (_spyInfos)
            {
                _spyInfos.Clear();
            }
            foreach (var item in WallAndPhotos(profileId))
            {
                if (Cancel)
                {
                    return;
                }
                string link = Link(item);
                if (item["album"] == null)
                {
                    var post = ToComment(item, item["from"], Text(item));
                    var author = SpyInfo(post.ProfileId, post.ProfileName);
                    lock (_spyInfos)
                    {
                        (item["message"] == null && post.ProfileId == profileId ? author.Stories : author.Posts).Add(post);
                    }
                }
                foreach (var comment in Data(item["comments"]))
                {
                    var c = ToComment(comment, comment["from"], (string)comment["message"]);
                    c.Link = link;
                    var info = SpyInfo(c.ProfileId, c.ProfileName);
                    lock (_spyInfos)
                    {
                        info.Comments.Add(c);
                    }
                }
                foreach (var like in Data(item["likes"]))
                {
                    var c = ToComment(item, like, Text(item));
                    var info = SpyInfo(c.ProfileId, c.ProfileName);
                    lock (_spyInfos)
                    {
                        info.Likes.Add(c);
                    }
                }
                Raise(SpyListChanged, EventArgs.Empty);
            }
        }

        private FriendSpyInfo SpyInfo(string id, string name)
        {
            FriendSpyInfo info;
            lock (_spyInfos)
            {
                info = _spyInfos.FirstOrDefault(i => i.Id == id);
                if (info != null)
                {
                    return info;
                }
                info = new FriendSpyInfo { Id = id, Name = name };
                _spyInfos.Add(info);
            }
            PhotoFactory.EnsurePhoto(id);
            return info;
        }

        /// <summary>
        /// The posts on the profile's wall followed by the photos it uploaded.
        /// </summary>
        private List<JToken> WallAndPhotos(string profileId)
        {
            var items = Data(Get(profileId + "/feed")).ToList();
            items.AddRange(Data(Get(profileId + "/photos", "type", "uploaded")));
            return items;
        }

        #endregion

        #region Deleting

        /// <summary>
        /// Removes the account's tag from every photo it is tagged in.
        /// </summary>
        public void UnlinkMe()
        {
            string me = (string)Get("me", "fields", "id")["id"];
            foreach (var photo in Data(Get("me/photos", "type", "tagged")))
            {
                if (Cancel)
                {
                    return;
                }
                Request(HttpVerb.DELETE, (string)photo["id"] + "/tags", "to", me);
                Raise(Unlinked, new LinkEventArgs { Link = Link(photo) });
            }
        }

        public void DeleteAllMessages()
        {
            foreach (var message in Data(Get("me/inbox")))
            {
                if (Cancel)
                {
                    return;
                }
                Request(HttpVerb.DELETE, (string)message["id"]);
                var c = ToComment(message, message["from"], (string)message["message"]);
                PhotoFactory.EnsurePhoto(c.ProfileId);
                Raise(CommentFound, new CommentEventArgs { Comment = c });
            }
        }

        /// <summary>
        /// Deletes the posts friend left on the account's wall.
        /// </summary>
        public void DeleteUserPosts(Profile friend)
        {
            foreach (var post in Data(Get("me/feed")))
            {
                if (Cancel)
                {
                    return;
                }
                if ((string)post["from"]["id"] == friend.Id)
                {
                    Request(HttpVerb.DELETE, (string)post["id"]);
                    Raise(CommentFound, new CommentEventArgs { Comment = ToComment(post, post["from"], Text(post)) });
                }
            }
        }

        #endregion

        #region Photos

        public void DownloadMyTaggedPhotos(string folder)
        {
            SavePhotos(Get("me/photos", "type", "tagged"), folder);
        }

        /// <summary>
        /// The photos the profile uploaded; a null Id means the account's own.
        /// </summary>
        public void DownloadPhotos(Profile profile, string folder)
        {
            SavePhotos(Get((profile.Id ?? "me") + "/photos", "type", "uploaded"), folder);
        }

        /// <summary>
        /// Saves the album's photos into folder, which the caller names after the album.
        /// </summary>
        public void DownloadAlbum(string folder, string albumId)
        {
            SavePhotos(Get(albumId + "/photos"), folder);
        }

        /// <summary>
        /// Lists the albums of the profile ("" = the account's own), one AlbumDownloaded each.
        /// </summary>
        public void DownloadAlbums(string profileId)
        {
            foreach (var album in Data(Get((string.IsNullOrEmpty(profileId) ? "me" : profileId) + "/albums")))
            {
                if (Cancel)
                {
                    return;
                }
                var info = new AlbumInfo
                {
                    Id = (string)album["id"],
                    Title = (string)album["name"],
                    PhotosCount = (int?)album["count"] ?? 0,
                    URL = Link(album)
                };
                PhotoFactory.EnsurePhoto(info.Id);
                info.Thumb = PhotoFactory.GetPhoto(info.Id);
                Raise(AlbumDownloaded, new AlbumEventArgs { Album = info });
            }
        }

        private void SavePhotos(JToken photos, string folder)
        {
            Directory.CreateDirectory(folder);
            foreach (var photo in Data(photos))
            {
                if (Cancel)
                {
                    return;
                }
                using (var client = new WebClient())
                {
                    byte[] bytes = client.DownloadData((string)photo["source"]);
                    string type = client.ResponseHeaders[HttpResponseHeader.ContentType] ?? "";
                    string path = Path.Combine(folder, (string)photo["id"] + (type.Contains("png") ? ".png" : ".jpg"));
                    File.WriteAllBytes(path, bytes);
                    Raise(PhotoDownloaded, new PhotoEventArgs { Path = Path.GetFullPath(path) });
                }
            }
        }

        #endregion

        #region Graph requests and conversions

        private JToken Get(string path, params string[] args)
        {
            return Request(HttpVerb.GET, path, args);
        }

        /// <summary>
        /// Sends one Graph request with the token; args are name, value pairs. GET and DELETE carry
        /// them in the query, POST in a form body. A Graph error becomes a FacebookAPIException.
        /// </summary>
        private JToken Request(HttpVerb verb, string path, params string[] args)
        {
            var query = new StringBuilder("access_token=" + Uri.EscapeDataString(Account.Password ?? ""));
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                query.Append("&" + args[i] + "=" + Uri.EscapeDataString(args[i + 1] ?? ""));
            }

            string url = GraphUrl + path;
            if (verb != HttpVerb.POST)
            {
                url += "?" + query;
            }
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = verb.ToString();
            try
            {
                if (verb == HttpVerb.POST)
                {
                    byte[] body = Encoding.UTF8.GetBytes(query.ToString());
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.ContentLength = body.Length;
                    using (var stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                using (var response = request.GetResponse())
                {
                    return Parse(response);
                }
            }
            catch (WebException ex)
            {
                if (ex.Response == null)
                {
                    throw;
                }
                JToken error;
                using (ex.Response)
                {
                    error = Parse(ex.Response)["error"];
                }
                if (error == null)
                {
                    throw;
                }
                throw new FacebookAPIException((string)error["type"], (string)error["message"]);
            }
        }

        private static JToken Parse(WebResponse response)
        {
            using (var reader = new JsonTextReader(new StreamReader(response.GetResponseStream(), Encoding.UTF8)))
            {
                reader.DateParseHandling = DateParseHandling.None;
                return JToken.ReadFrom(reader);
            }
        }

        /// <summary>
        /// Downloads a URL, used by PhotoFactory for pictures.
        /// </summary>
        internal static byte[] Download(string url)
        {
            using (var client = new WebClient())
            {
                return client.DownloadData(url);
            }
        }

        /// <summary>
        /// The "data" list of a Graph list answer; empty when missing.
        /// </summary>
        private static IEnumerable<JToken> Data(JToken list)
        {
            return list == null || list["data"] == null ? Enumerable.Empty<JToken>() : list["data"].Children();
        }

        /// <summary>
        /// A person without an id gets "$_" and the name as Id.
        /// </summary>
        private static Profile ToProfile(JToken o)
        {
            return new Profile { Id = (string)o["id"] ?? "$_" + (string)o["name"], Name = (string)o["name"] };
        }

        private static Comment ToComment(JToken item, JToken author, string message)
        {
            return new Comment
            {
                Date = DateTime.Parse((string)item["created_time"], CultureInfo.InvariantCulture),
                Message = message,
                Link = Link(item),
                ProfileId = (string)author["id"],
                ProfileName = (string)author["name"]
            };
        }

        private static string Link(JToken item)
        {
            return (string)item["permalink_url"] ?? (string)item["link"];
        }

        /// <summary>
        /// A post's message or story, or a photo's caption.
        /// </summary>
        private static string Text(JToken item)
        {
            return (string)item["message"] ?? (string)item["story"] ?? (string)item["name"];
        }

        private static DateTime? ParseBirthday(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            var parts = text.Split('/').Select(int.Parse).ToArray();
            int year = parts.Length > 2 ? parts[2] : (parts[0] == 2 && parts[1] == 29 ? 1896 : 1900);
            return new DateTime(year, parts[0], parts[1]);
        }

        private void Raise<T>(EventHandler<T> handler, T e) where T : EventArgs
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void Raise(EventHandler handler, EventArgs e)
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion
    }
}
