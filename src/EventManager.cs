/*
 * Static publish/subscribe hub that lets parts of the app announce changes without references to
 * each other, such as account list changes, removed friends, breakups, crushes, info messages,
 * status posts and navigation requests. A publisher calls one of the Fire methods. The method
 * wraps any payload in its matching EventArgs class and invokes the delegate. All subscribers
 * share these static fields for the life of the process, so a subscriber stays reachable until it
 * removes its handler.
 */
using System;
using System.Collections.Generic;

namespace JallaTro
{
    public class EventManager
    {
        /// <summary>
        /// These are public static delegate fields, not events. Any code can add handlers with +=,
        /// but it can also invoke the delegate directly or replace the whole invocation list with
        /// =.
        /// </summary>
        public static EventHandler AccountsChanged;
        public static EventHandler AccountRequest;
        public static EventHandler ActivationRequest;
        public static EventHandler<InfoEventArgs> InfoPublished;
        public static EventHandler<DeletedMeEventArgs> DeletedMe;
        public static EventHandler<BreakupEventArgs> Breakup;
        public static EventHandler<CrushEventArgs> Crush;
        public static EventHandler<NavigateEventArgs> Navigate;
        public static EventHandler AutoStatusPosted;
        public static EventHandler SelectedAccountChanged;

        /// <summary>
        /// The caller's list is given to handlers by reference, not copied. A handler that edits it
        /// changes the caller's list too.
        /// </summary>
        public static void FireDeletedMe(List<Profile> profiles)
        {
            // With no subscribers the delegate is null, so every Fire method does nothing rather
            // than throwing.
            if (DeletedMe != null)
            {
                var e = new DeletedMeEventArgs();
                e.List = profiles;
                // The sender is the EventManager type object, because these are static members
                // with no instance. Handlers should not expect sender to be a profile or a form.
                DeletedMe(typeof(EventManager), e);
            }
        }

        public static void FireAccountRequest()
        {
            if (AccountRequest != null)
            {
                AccountRequest(typeof(EventManager), EventArgs.Empty);
            }
        }

        public static void FireActivationRequest()
        {
            if (ActivationRequest != null)
            {
                ActivationRequest(typeof(EventManager), EventArgs.Empty);
            }
        }

        public static void FireBreakup(List<BreakupHistory> list)
        {
            if (Breakup != null)
            {
                var e = new BreakupEventArgs();
                e.List = list;
                Breakup(typeof(EventManager), e);
            }
        }

        public static void FireCrush(List<Profile> list)
        {
            if (Crush != null)
            {
                var e = new CrushEventArgs();
                e.List = list;
                Crush(typeof(EventManager), e);
            }
        }

        public static void FireSelectedAccountChanged()
        {
            if (SelectedAccountChanged != null)
            {
                SelectedAccountChanged(typeof(EventManager), EventArgs.Empty);
            }
        }

        public static void FireAccountsChanged()
        {
            if (AccountsChanged != null)
            {
                AccountsChanged(typeof(EventManager), EventArgs.Empty);
            }
        }

        public static void FireAutoStatusPosted()
        {
            if (AutoStatusPosted != null)
            {
                AutoStatusPosted(typeof(EventManager), EventArgs.Empty);
            }
        }

        public static void FireInfoPublished(string info)
        {
            if (InfoPublished != null)
            {
                var e = new InfoEventArgs();
                e.Info = info;
                InfoPublished(typeof(EventManager), e);
            }
        }

        /// <summary>
        /// The url reaches handlers unchanged in Link. No check is made here, so an empty or null
        /// value is passed on as is.
        /// </summary>
        public static void FireNavigate(string url)
        {
            if (Navigate != null)
            {
                var e = new NavigateEventArgs();
                e.Link = url;
                Navigate(typeof(EventManager), e);
            }
        }
    }

    /// <summary>
    /// Carries the free-text message given to FireInfoPublished.
    /// </summary>
    public class InfoEventArgs : EventArgs
    {
        private string m_info;

        public string Info
        {
            get { return m_info; }
            set { m_info = value; }
        }
    }

    public class DeletedMeEventArgs : EventArgs
    {
        /// <summary>
        /// The list starts empty, so new args never expose a null list. The Fire methods always
        /// overwrite it with the caller's list, which may itself be null.
        /// </summary>
        public List<Profile> List = new List<Profile>();
    }

    public class BreakupEventArgs : EventArgs
    {
        public List<BreakupHistory> List = new List<BreakupHistory>();
    }

    public class CrushEventArgs : EventArgs
    {
        public List<Profile> List = new List<Profile>();
    }

    public class NavigateEventArgs : EventArgs
    {
        private string m_link;

        public string Link
        {
            get { return m_link; }
            set { m_link = value; }
        }
    }
}
