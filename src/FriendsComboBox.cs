/*
 * A combo box of the current account's friends; its items are Profile objects shown by Name. It
 * reloads whenever the selected account changes (and when OnAccountChanged is called directly):
 * the friends are fetched through Bot on a pool thread while the box is read-only, then put in on
 * the UI thread. With no account, or when the fetch fails, the list stays empty.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using DevExpress.XtraEditors;

namespace JallaTro
{
    public class FriendsComboBox : ComboBoxEdit
    {
        // Counts the loads started, so that a load overtaken by a newer one is dropped.
        private int _load;

        public FriendsComboBox()
        {
            EventManager.SelectedAccountChanged += OnAccountChanged;
        }

        public void OnAccountChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(OnAccountChanged), sender, e);
                return;
            }

            int load = ++_load;
            Properties.Items.Clear();
            EditValue = null;
            Text = string.Empty;
            Account account = GlobalHub.Account;
            Properties.ReadOnly = account != null;
            if (account == null) return;

            // The items are filled through the UI thread's context, which works even before this
            // control has a window handle; without one (no message loop) they are filled directly.
            SynchronizationContext ui = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(delegate
            {
                List<Profile> friends = null;
                try
                {
                    friends = new Bot { Account = account }.GetFriends();
                }
                catch (Exception)
                {
                }
                if (ui != null)
                    ui.Post(delegate { Fill(load, friends); }, null);
                else
                    Fill(load, friends);
            });
        }

        private void Fill(int load, List<Profile> friends)
        {
            if (load != _load || IsDisposed) return;
            if (friends != null)
                Properties.Items.AddRange(friends.ToArray());
            Properties.ReadOnly = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                EventManager.SelectedAccountChanged -= OnAccountChanged;
            base.Dispose(disposing);
        }
    }
}
