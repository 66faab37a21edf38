/*
 * Shows the selected account's crush list in two grids with three counters, and keeps it in step
 * with a remote crush service. On an account change the panel loads that account's CrushList into
 * `_list` and rebinds everything through LoadData. Add and Remove first send a GET request to the
 * service, and only then change `_list` and save it. A timer, or Start, queues the crush checker
 * on the thread pool. Crush events come back through OnCrush, which moves to the UI thread,
 * reloads `_list` and shows one balloon per profile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Net;
using System.Linq;
using System.Threading;
namespace JallaTro.Panels
{
    public partial class MutualCrush : XtraUserControl
    {
        /// <summary>
        /// Set only in OnAccountChanged, and used as the target of every Save.
        /// </summary>
        Account _account;
        /// <summary>
        /// Starts empty so the buttons and LoadData work before any account is chosen. It is
        /// replaced whole on account change and on each crush event. `I` feeds profilesGrid, `Me`
        /// feeds mutualGrid, and TotalCrushes feeds "People that crush me".
        /// </summary>
        CrushList _list = new CrushList();
        public MutualCrush()
        {
            InitializeComponent();
            EventManager.SelectedAccountChanged += new EventHandler(OnAccountChanged);
            EventManager.Crush += new EventHandler<CrushEventArgs>(OnCrush);
        }

       
        void OnCrush(object sender, CrushEventArgs e)
        {
            // Crush events can arrive from a pool thread, because Check runs the checker there.
            // BeginInvoke reposts the same arguments to the UI thread and returns without waiting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<CrushEventArgs>(OnCrush), new object[] { sender, e });
                return;
            }
            try
            {

                // Reloads from GlobalHub.Account rather than `_account`, then rebinds only the
                // mutual grid.
                _list = CrushList.Get(GlobalHub.Account);
                mutualGrid.DataSource = _list.Me;
                mutualGrid.RefreshDataSource();
                if (e.List.Count > 0)
                {

                    // Shows one balloon per profile. An empty list, as fired by btnDelete_Click,
                    // only refreshes the grid and the counts.
                    foreach (Profile p in e.List)
                    {
                        GlobalHub.Notifier.ShowBalloonTip(500, Application.ProductName, p.Name + " has a crush on you", ToolTipIcon.Info);
                    }
                }
                lbCrushValue.Text = _list.I.Count.ToString();
                lbCrushMeValue.Text = _list.TotalCrushes.ToString();
                lbMutualCrushes.Text = _list.Me.Count.ToString();
            }
            catch
            {
            }
        }

        void OnAccountChanged(object sender, EventArgs e)
        {
            // With no account selected, the previous `_list` and grids stay as they are.
            if (GlobalHub.Account == null) { return; }
            _account = GlobalHub.Account;
            _list = CrushList.Get(_account);
            LoadData();
        }

        void LoadData()
        {
            profilesGrid.DataSource = _list.I;
            lbCrushValue.Text = _list.I.Count.ToString();
            lbCrushMeValue.Text = _list.TotalCrushes.ToString();
            lbMutualCrushes.Text = _list.Me.Count.ToString();
            mutualGrid.DataSource = _list.Me;
            Adjust();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (GlobalHub.Account == null) { EventManager.FireAccountRequest(); return; }
            // A count above 9 means 10 entries already exist, so the list is capped at 10.
            if (_list.I.Count > 9)
            {
                Messages.Error("You can add up to only 10 crushes");
                return;
            }
            AddUserForm addUserForm = new AddUserForm();
            
            DialogResult result = addUserForm.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            // Duplicates are detected by Id alone.
            int matches = _list.I.Where(p => p.Id == addUserForm.Profile.Id).Count();
            if (matches > 0)
            {
                Messages.Error(addUserForm.Profile.Name + " is already in  list");
                return;
            }
            //send request to crush service
            try
            {
                WebClient client = new WebClient();
                client.DownloadString("http://crushservice.example/AddCrush.aspx?source=" + GlobalHub.Account.FacebookId + "&dest=" + addUserForm.Profile.Id);
                // Reached only if the request did not throw. On failure the message is shown and
                // `_list` is left unchanged, but the grid is still rebound below.
                _list.I.Add(addUserForm.Profile);
                _list.Save(_account);
            }
            catch (Exception ex) { Messages.Error(ex.Message); }
            profilesGrid.DataSource = _list.I;
            profilesGrid.RefreshDataSource();
            LoadData();

        }

        void Adjust()
        {
            // Remove is clickable only while there is at least one crush.
            btnDelete.Enabled = _list.I.Count > 0;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Profile profile = profilesView.GetRow(profilesView.FocusedRowHandle) as Profile;
            if (Messages.Confirm("Are you sure you want to remove '" + profile.Name + "' from your crush list ?"))
            {
                try
                {
                    WebClient client = new WebClient();
                    client.DownloadString("http://crushservice.example/RemoveCrush.aspx?source=" + GlobalHub.Account.FacebookId + "&dest=" + profile.Id);
                    _list.I.Remove(profile);
                    _list.Me.Remove(profile);
                    _list.Save(_account);
                    // An empty list makes OnCrush reload the lists and counts without showing any
                    // notification.
                    EventManager.FireCrush(new List<Profile>());
                }
                catch (Exception ex) { Messages.Error(ex.Message); }
                profilesGrid.DataSource = _list.I;
                profilesGrid.RefreshDataSource();
                mutualGrid.DataSource = _list.Me;
                mutualGrid.RefreshDataSource();
            }
            // Runs whether or not the user confirmed, so the counts and Remove state are refreshed
            // either way.
            LoadData();
        }


        void Check()
        {
            // Runs the checker on a pool thread so the UI thread is not blocked while it executes.
            System.Threading.ThreadPool.QueueUserWorkItem(x=>RunCrushChecker());
        }

       

        public void Start()
        {
            timer.Start();
            // Calls the tick handler directly so the first check runs at once instead of after the
            // first interval.
            this.timer_Tick(this, EventArgs.Empty);
        }

        void RunCrushChecker()
        {
            // The shared task object takes the current account just before each Execute.
            TaskManager.CrushCheckerTask.Account = GlobalHub.Account;
            TaskManager.CrushCheckerTask.Execute();
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            Check();
        }

       

        private void hl2_Click(object sender, EventArgs e)
        {
            // Null when no row is focused, so the click does nothing.
            Profile model = profilesView.GetRow(profilesView.FocusedRowHandle) as Profile;
            if (model != null)
            {
                EventManager.FireNavigate("https://facebook.com/profile.php?id=" + model.Id);
            }
        }

        private void hl3_Click(object sender, EventArgs e)
        {
            Profile model = mutualView.GetRow(mutualView.FocusedRowHandle) as Profile;
            if (model != null)
            {
                EventManager.FireNavigate("https://facebook.com/profile.php?id=" + model.Id);
            }
        }

        private void pbLive_Click(object sender, EventArgs e)
        {
        }
    }
}
