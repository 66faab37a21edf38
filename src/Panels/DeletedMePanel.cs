/*
 * Lists the friends that unfriended the current account, as DeletedMeTask stored them in the
 * account's FriendsList (inactive profiles), the latest deletion first. Names open the profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;

namespace JallaTro.Panels
{
    public partial class DeletedMePanel : XtraUserControl
    {
        /// <summary>
        /// The filtered and sorted copy that the grid is bound to. Each refresh builds it anew
        /// rather than editing it.
        /// </summary>
        List<Profile> _deleted = new List<Profile>();

        public DeletedMePanel()
        {
            InitializeComponent();
            EventManager.SelectedAccountChanged += new EventHandler(OnAccountChanged);
            RefreshList();
        }

        void OnAccountChanged(object sender, EventArgs e)
        {
            // The event may come from a worker thread. The handler reposts itself to the UI thread
            // before it touches the grid.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(OnAccountChanged), new object[] { sender, e });
                return;
            }
            RefreshList();
        }

        public void RefreshList()
        {
            // OrderByDescending is a stable sort, so inactive profiles with the same DeletedDate
            // keep the order they have in the stored list.
            _deleted = FriendsList.GetByAccount(GlobalHub.Account).Friends
                .Where(p => !p.isActive).OrderByDescending(p => p.DeletedDate).ToList();
            grid.DataSource = _deleted;
            grid.RefreshDataSource();
            // The label counts only the filtered rows: with 3 inactive among 200 friends it shows
            // 3.
            lbCount.Text = _deleted.Count.ToString();
        }

        private void hlName_Click(object sender, EventArgs e)
        {
            Profile model = gridView.GetRow(gridView.FocusedRowHandle) as Profile;
            if (model != null)
            {
                EventManager.FireNavigate("https://facebook.com/profile.php?id=" + model.Id);
            }
        }
    }
}
