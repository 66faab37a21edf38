/*
 * Payloads of Bot's progress events: a found or deleted comment, an unlinked photo tag, a saved
 * photo and a listed album.
 */
using System;

namespace JallaTro
{
    public class CommentEventArgs : EventArgs
    {
        public Comment Comment { get; set; }
    }

    public class LinkEventArgs : EventArgs
    {
        /// <summary>
        /// The link of the photo the tag was removed from.
        /// </summary>
        public string Link { get; set; }
    }

    public class PhotoEventArgs : EventArgs
    {
        /// <summary>
        /// The full local path of the saved file.
        /// </summary>
        public string Path { get; set; }
    }

    public class AlbumEventArgs : EventArgs
    {
        public AlbumInfo Album { get; set; }
    }
}
