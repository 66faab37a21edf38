/*
 * Holds one friend's activity as four lists of Comment, which callers fill through the list
 * properties. The comment, like and post counts decide the sort order, with busier friends first.
 * Equality and hashing use only Id, so hashed collections merge entries for the same friend.
 * Stories are stored but never counted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace JallaTro
{
    public class FriendSpyInfo:IComparable<FriendSpyInfo>
    {
        /// <summary>
        /// Every list starts empty, so the count properties return zero on a new instance instead
        /// of failing.
        /// </summary>
        public FriendSpyInfo()
        {
            Comments=new List<Comment>();
            Likes=new List<Comment>();
            Posts=new List<Comment>();
            Stories=new List<Comment>();
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public List<Comment> Comments
        {
            get { return comments; }
            set { comments = value; }
        }

        public List<Comment> Likes
        {
            get { return likes; }
            set { likes = value; }
        }

        public List<Comment> Posts
        {
            get { return posts; }
            set { posts = value; }
        }

        public List<Comment> Stories
        {
            get { return stories; }
            set { stories = value; }
        }

        private string id;
        private string name;
        private List<Comment> comments;
        private List<Comment> likes;
        private List<Comment> posts;
        private List<Comment> stories;

        public int CommentsCount
        {
            get { return Comments.Count; }
        }

        public int LikesCount
        {
            get { return Likes.Count; }
        }

        public int PostsCount
        {
            get { return Posts.Count; }
        }

        /// <summary>
        /// Compares the other friend's total with this one's, which reverses the usual order:
        /// totals of 3 and 7 sort the 7 first.
        /// </summary>
        public int CompareTo(FriendSpyInfo other)
        {
            return (other.CommentsCount + other.LikesCount + other.PostsCount).CompareTo(CommentsCount + LikesCount + PostsCount);
        }

        /// <summary>
        /// Id must be set before hashing, because a null Id throws here.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is FriendSpyInfo)
            {
                return ((FriendSpyInfo)obj).Id == Id;
            }
            return false;
        }

        /// <summary>
        /// Calls PhotoFactory with the Id on every read, and this class stores nothing.
        /// </summary>
        public Image Photo
        {
            get
            {
                return PhotoFactory.GetPhoto(Id);
            }
        }
    }
}
