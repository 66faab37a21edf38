/*
 * Thread-safe cache of profile pictures (and album and photo pictures) by Graph id. Grids read it
 * on the UI thread with GetPhoto, which never goes to the network; workers fill it with
 * EnsurePhoto and LoadProfilePictures, which fetch {graph}/{id}/picture. A picture that fails to
 * load stays missing and is tried again on the next load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace JallaTro
{
    public static class PhotoFactory
    {
        private static readonly Dictionary<string, Image> _photos = new Dictionary<string, Image>();

        /// <summary>
        /// The cached picture, or null when the id is empty or not loaded.
        /// </summary>
        public static Image GetPhoto(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            lock (_photos)
            {
                Image image;
                _photos.TryGetValue(id, out image);
                return image;
            }
        }

        /// <summary>
        /// Loads the picture into the cache when it is missing; blocks.
        /// </summary>
        public static void EnsurePhoto(string id)
        {
            if (string.IsNullOrEmpty(id) || id.StartsWith("$_") || GetPhoto(id) != null)
            {
                return;
            }
            try
            {
                using (var stream = new MemoryStream(Bot.Download(Bot.GraphUrl + id + "/picture")))
                using (var image = Image.FromStream(stream))
                {
                    var copy = new Bitmap(image);
                    lock (_photos)
                    {
                        _photos[id] = copy;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public static void LoadProfilePictures(List<Profile> profiles)
        {
            foreach (var profile in profiles)
            {
                EnsurePhoto(profile.Id);
            }
        }
    }
}
