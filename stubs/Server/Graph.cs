/*
 * Stand-in for the Facebook Graph API (part of the outside-server stand-in): answers the requests
 * the program's Bot makes from Data, in the Graph API's JSON shapes.
 *   GET  /{id}/picture                   PNG with the person's name or the album's or photo's caption (no token)
 *   GET  /{id}, /search?q=&type=user     a person; people whose name contains q
 *   GET  /{id}/friends, /{id}/feed, /{id}/albums, /me/inbox
 *   GET  /{id}/photos[?type=tagged|uploaded]   a person's photos, or an album's when id is an album
 *   POST /{id}/feed (message)            adds a post from the token's user
 *   DELETE /{id}                         a post on or by the user's wall, or a message to the user
 *   DELETE /{photo}/tags?to={me}         removes the user's tag
 * "me" is the token's user; a missing or unknown token gets an OAuthException (HTTP 400).
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Standins
{
    public partial class Standin
    {
        private Response Graph(Request r)
        {
            _base = r.Base;
            var segs = r.Path.Trim('/').Split('/');
            string edge = segs.Length > 1 ? segs[1] : "";
            if (edge == "picture")
            {
                return Picture(segs[0]);
            }
            string token = r.Query["access_token"];
            var me = Data["users"].FirstOrDefault(u => !string.IsNullOrEmpty(token) && (string)u["token"] == token);
            if (me == null)
            {
                return Error("OAuthException", "Invalid OAuth access token.");
            }
            string myId = (string)me["id"];
            string id = segs[0] == "me" ? myId : segs[0];
            var user = Find("users", id);

            switch (r.Method + " " + edge)
            {
                case "GET ":
                    if (id == "search")
                    {
                        string q = (r.Query["q"] ?? "").ToLowerInvariant();
                        return List(Data["users"].Where(u => ((string)u["name"]).ToLowerInvariant().Contains(q)).Select(u => Person((string)u["id"])));
                    }
                    if (user == null) break;
                    var result = Person(id);
                    foreach (var field in new[] { "birthday", "relationship_status" })
                    {
                        if (user[field] != null) result[field] = user[field];
                    }
                    return Json(result);
                case "GET friends":
                    if (user == null) break;
                    return List(FriendsOf(id).Select(Person));
                case "GET feed":
                    if (user == null) break;
                    return List(Data["posts"].Where(p => (string)p["to"] == id)
                        .OrderByDescending(p => (string)p["created_time"]).Select(Post));
                case "GET photos":
                    var album = Find("albums", id);
                    var photos = Data["albums"].SelectMany(a => a["photos"] ?? new JArray());
                    if (album != null)
                        photos = album["photos"] ?? new JArray();
                    else if (user == null)
                        break;
                    else if (r.Query["type"] == "tagged")
                        photos = photos.Where(p => (p["tags"] ?? new JArray()).Any(t => (string)t == id));
                    else
                        photos = photos.Where(p => (string)p.Parent.Parent.Parent["owner"] == id);
                    return List(photos.Select(Photo));
                case "GET albums":
                    if (user == null) break;
                    return List(Data["albums"].Where(a => (string)a["owner"] == id).Select(a => new JObject
                    {
                        ["id"] = a["id"], ["name"] = a["name"], ["created_time"] = a["created_time"],
                        ["from"] = Person((string)a["owner"]), ["count"] = (a["photos"] ?? new JArray()).Count(),
                        ["link"] = "https://facebook.com/media/set/?set=a." + a["id"]
                    }));
                case "GET inbox":
                    if (id != myId) break;
                    return List(Data["messages"].Where(m => (string)m["to"] == id).Select(m => new JObject
                    {
                        ["id"] = m["id"], ["from"] = Person((string)m["from"]), ["to"] = new JObject { ["data"] = new JArray(Person(id)) },
                        ["message"] = m["message"], ["created_time"] = m["created_time"],
                        ["link"] = "https://facebook.com/messages/t/" + m["from"]
                    }));
                case "POST feed":
                    if (user == null) break;
                    var post = new JObject
                    {
                        ["id"] = id + "_" + ++_lastPost,
                        ["from"] = myId, ["to"] = id, ["message"] = r.Query["message"],
                        ["created_time"] = Iso(DateTime.UtcNow), ["comments"] = new JArray(), ["likes"] = new JArray()
                    };
                    ((JArray)Data["posts"]).Add(post);
                    return Json(new JObject { ["id"] = post["id"] });
                case "DELETE ":
                    var item = Data["posts"].FirstOrDefault(p => (string)p["id"] == id && ((string)p["to"] == myId || (string)p["from"] == myId))
                        ?? Data["messages"].FirstOrDefault(m => (string)m["id"] == id && (string)m["to"] == myId);
                    if (item == null) break;
                    item.Remove();
                    return Json(new JObject { ["success"] = true });
                case "DELETE tags":
                    var photo = Data["albums"].SelectMany(a => a["photos"] ?? new JArray()).FirstOrDefault(p => (string)p["id"] == id);
                    var tag = photo == null ? null : (photo["tags"] ?? new JArray()).FirstOrDefault(t => (string)t == (r.Query["to"] ?? myId));
                    if (tag == null || (string)tag != myId) break;
                    tag.Remove();
                    return Json(new JObject { ["success"] = true });
            }
            return Error("GraphMethodException", "Unsupported " + r.Method.ToLowerInvariant() + " request.");
        }

        private JToken Find(string list, string id)
        {
            return Data[list].FirstOrDefault(x => (string)x["id"] == id);
        }

        private string[] FriendsOf(string id)
        {
            var listed = Data["users"].Where(u => (string)u["id"] == id).SelectMany(u => u["friends"] ?? new JArray()).Select(f => (string)f);
            var listing = Data["users"].Where(u => (u["friends"] ?? new JArray()).Any(f => (string)f == id)).Select(u => (string)u["id"]);
            return listed.Union(listing).Where(f => Find("users", f) != null).ToArray();
        }

        private JObject Person(string id)
        {
            var user = Find("users", id);
            return new JObject { ["id"] = id, ["name"] = user == null ? id : user["name"] };
        }

        private JObject Post(JToken p)
        {
            var post = new JObject
            {
                ["id"] = p["id"], ["from"] = Person((string)p["from"]), ["to"] = new JObject { ["data"] = new JArray(Person((string)p["to"])) },
                ["created_time"] = p["created_time"],
                ["permalink_url"] = "https://facebook.com/" + p["to"] + "/posts/" + ((string)p["id"]).Split('_').Last()
            };
            if (p["message"] != null) post["message"] = p["message"];
            if (p["story"] != null) post["story"] = p["story"];
            return Reactions(post, p);
        }

        private JObject Photo(JToken p)
        {
            var album = p.Parent.Parent.Parent;
            var photo = new JObject
            {
                ["id"] = p["id"], ["from"] = Person((string)(p["from"] ?? album["owner"])), ["name"] = p["name"],
                ["created_time"] = p["created_time"] ?? album["created_time"],
                ["link"] = "https://facebook.com/photo.php?fbid=" + p["id"],
                ["album"] = new JObject { ["id"] = album["id"], ["name"] = album["name"] },
                ["tags"] = new JObject { ["data"] = new JArray((p["tags"] ?? new JArray()).Select(t => Person((string)t))) }
            };
            photo["picture"] = photo["source"] = _base + p["id"] + "/picture";
            return Reactions(photo, p);
        }

        private JObject Reactions(JObject shaped, JToken item)
        {
            shaped["comments"] = new JObject
            {
                ["data"] = new JArray((item["comments"] ?? new JArray()).Select(c => new JObject
                {
                    ["id"] = c["id"], ["from"] = Person((string)c["from"]), ["message"] = c["message"], ["created_time"] = c["created_time"]
                }))
            };
            shaped["likes"] = new JObject { ["data"] = new JArray((item["likes"] ?? new JArray()).Select(l => Person((string)l))) };
            return shaped;
        }

        /// <summary>
        /// A PNG with the name of the person, album or photo caption written on it.
        /// </summary>
        private Response Picture(string id)
        {
            var item = Find("users", id) ?? Find("albums", id)
                ?? Data["albums"].SelectMany(a => a["photos"] ?? new JArray()).FirstOrDefault(p => (string)p["id"] == id);
            if (item == null)
            {
                return NotFound();
            }
            string text = (string)item["name"] ?? id;
            using (var bitmap = new Bitmap(120, 90))
            using (var g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 10))
            using (var stream = new MemoryStream())
            {
                g.Clear(Color.FromArgb(255, 60 + (text.GetHashCode() & 0x7f), 90, 160));
                g.DrawString(text, font, Brushes.White, new RectangleF(4, 4, 112, 82));
                bitmap.Save(stream, ImageFormat.Png);
                return new Response { Type = "image/png", Body = stream.ToArray() };
            }
        }

        /// <summary>
        /// The base address of the request being served (requests run one at a time), for picture
        /// URLs.
        /// </summary>
        private string _base;

        /// <summary>
        /// The number part of the last added post's id.
        /// </summary>
        private int _lastPost = 9000;

        private static Response List(System.Collections.Generic.IEnumerable<JObject> items)
        {
            return Json(new JObject { ["data"] = new JArray(items) });
        }

        private static Response Json(JObject o)
        {
            return new Response { Body = Encoding.UTF8.GetBytes(o.ToString(Newtonsoft.Json.Formatting.None)) };
        }

        private static Response Error(string type, string message)
        {
            return new Response
            {
                Status = 400,
                Body = Encoding.UTF8.GetBytes(new JObject { ["error"] = new JObject { ["type"] = type, ["message"] = message } }.ToString(Newtonsoft.Json.Formatting.None))
            };
        }
    }
}
