/*
 * Lists the statuses waiting to be posted by AutoUpdateStatusTask for all accounts. The page works
 * on the task's own StatusInfoList, so the task and the page share one list in memory. Add takes a
 * new StatusInfo from AddStatusMsg, Delete removes the focused one; both save the list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JallaTro.Panels
{
    public partial class AutoStatusPanel : XtraUserControl
    {
        StatusInfoList _list;

        public AutoStatusPanel()
        {
            InitializeComponent();
            RefreshList();
        }

        /// <summary>
        /// The task's list, loaded from disk and handed to the task the first time.
        /// </summary>
        static StatusInfoList SharedList
        {
            get
            {
                if (TaskManager.AutoStatusTask.List == null)
                {
                    TaskManager.AutoStatusTask.List = StatusInfoList.Get();
                }
                return TaskManager.AutoStatusTask.List;
            }
        }

        public void RefreshList()
        {
            _list = SharedList;
            statusGrid.DataSource = _list.List;
            statusGrid.RefreshDataSource();
            btnDelete.Enabled = _list.List.Count > 0;
        }

        void Save()
        {
            try
            {
                _list.Save();
            }
            catch (Exception ex)
            {
                Messages.Error(ex.Message);
            }
            RefreshList();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (GlobalHub.Account == null) { EventManager.FireAccountRequest(); return; }
            AddStatusMsg form = new AddStatusMsg();
            if (form.ShowDialog() != DialogResult.Yes)
            {
                return;
            }
            _list.List.Add(form.Status);
            Save();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            StatusInfo info = statusView.GetRow(statusView.FocusedRowHandle) as StatusInfo;
            if (info == null) { return; }
            if (Messages.Confirm("Are you sure you want to delete the status '" + info.Status + "' ?"))
            {
                _list.List.Remove(info);
                Save();
            }
        }

        /// <summary>
        /// The unbound "Last posted" column shows the newest log date; AddLog keeps it first.
        /// </summary>
        private void statusView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column != gcLastPosted) { return; }
            StatusInfo info = statusView.GetRow(e.RowHandle) as StatusInfo;
            e.DisplayText = info != null && info.Logs.Count > 0 ? info.Logs[0].Date.ToString("dd.MM.yyyy HH:mm") : "";
        }
    }
}
