/*
 * Exception that carries an error category in Type alongside the message, and shows that category
 * first in ToString.
 */
using System;

namespace Facebook
{
    public class FacebookAPIException : Exception
    {
        private string m_type;

        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public FacebookAPIException()
        {
        }

        public FacebookAPIException(string type, string msg)
            : base(msg)
        {
            Type = type;
        }

        /// <summary>
        /// Type comes before the usual exception text. With the parameterless constructor Type is
        /// null, which concatenates as an empty string, so the output starts with ": ".
        /// </summary>
        public override string ToString()
        {
            return Type + ": " + base.ToString();
        }
    }
}
