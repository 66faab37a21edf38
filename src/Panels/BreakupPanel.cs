/*
 * Lists the friends whose relationship status BreakupCheckerTask watches for the current account,
 * and the changes it has recorded. Add takes a friend from AddUserForm (with the status it just
 * fetched), Remove drops the focused one; both reload the stored list first, so a check saved in
 * the meantime is not overwritten. Names open the friend's profile.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JallaTro.Panels
{
    public partial class BreakupPanel : XtraUserControl
    {
        /// <summary>
        /// The list shown in the grid. Add and Remove do not edit this field: they load a fresh
        /// copy from storage, change that copy and save it, and RefreshList then replaces this
        /// field.
        /// </summary>
        BreakupList _list = new BreakupList();
        BreakupHistoryList _history = new BreakupHistoryList();

        public BreakupPanel()
        {
            InitializeComponent();
            EventManager.SelectedAccountChanged += new EventHandler(OnAccountChanged);
            RefreshList();
        }

        void OnAccountChanged(object sender, EventArgs e)
        {
            // SelectedAccountChanged may be raised off the UI thread. BeginInvoke posts this same
            // handler with its arguments to the UI thread and does not wait for it, so the grids
            // are only touched there.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(OnAccountChanged), new object[] { sender, e });
                return;
            }
            RefreshList();
        }

        public void RefreshList()
        {
            // Only the history read is guarded. An exception from BreakupList.Get reaches the
            // caller.
            _list = BreakupList.Get(GlobalHub.Account);
            try
            {
                _history = BreakupHistoryList.Get(GlobalHub.Account);
            }
            catch (Exception ex)
            {
                // The page only shows the history, so an unreadable file is reported and left.
                Messages.Error(ex.Message);
                _history = new BreakupHistoryList();
            }
            profilesGrid.DataSource = _list.List;
            profilesGrid.RefreshDataSource();
            historyGrid.DataSource = _history.List;
            historyGrid.RefreshDataSource();
            // Delete is turned off for an empty list. Add stays on even with no account, because
            // its handler asks for one.
            btnDelete.Enabled = _list.List.Count > 0;
        }

        void Save(BreakupList list)
        {
            try
            {
                list.Save(GlobalHub.Account);
            }
            catch (Exception ex)
            {
                Messages.Error(ex.Message);
            }
            // RefreshList runs even when the save failed. The grids then show what is stored, not
            // the edit that was lost.
            RefreshList();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With no account, the handler only raises the request, and the user has to click Add
            // again.
            if (GlobalHub.Account == null) { EventManager.FireAccountRequest(); return; }
            AddUserForm addUserForm = new AddUserForm();
            if (addUserForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Profile profile = addUserForm.Profile;
            BreakupList list = BreakupList.Get(GlobalHub.Account);
            // Contains uses Profile.Equals, which compares Id only. The same person, fetched again
            // with a new status, still counts as already listed.
            if (list.List.Contains(profile))
            {
                Messages.Error(profile.Name + " is already in the list");
                return;
            }
            profile.CheckedDate = DateTime.Now;
            list.List.Add(profile);
            Save(list);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The as cast gives null for a row that is not a Profile, and the check below then
            // ends the handler.
            Profile profile = profilesView.GetRow(profilesView.FocusedRowHandle) as Profile;
            if (profile == null || GlobalHub.Account == null) { return; }
            if (Messages.Confirm("Are you sure you want to remove '" + profile.Name + "' from the list ?"))
            {
                BreakupList list = BreakupList.Get(GlobalHub.Account);
                // Remove matches by Id through Profile.Equals. The grid's row object therefore
                // removes its freshly loaded counterpart, even though it is a different instance.
                list.List.Remove(profile);
                Save(list);
            }
        }

        private void hlName_Click(object sender, EventArgs e)
        {
            Profile model = profilesView.GetRow(profilesView.FocusedRowHandle) as Profile;
            if (model != null)
            {
                EventManager.FireNavigate("https://facebook.com/profile.php?id=" + model.Id);
            }
        }

        private void hlHistoryName_Click(object sender, EventArgs e)
        {
            // History rows carry the person's id in ProfileId, not Id, so this link reads that
            // field.
            BreakupHistory model = historyView.GetRow(historyView.FocusedRowHandle) as BreakupHistory;
            if (model != null)
            {
                EventManager.FireNavigate("https://facebook.com/profile.php?id=" + model.ProfileId);
            }
        }
    }
}
