/*
 * Scans the signed-in account's own profile on a thread-pool thread and shows the results in three
 * grids: one row per person with their comment, like and wall-post counts, the account's own
 * posts, and its stories. The scan button checks for an account, resets the grids and tab
 * captions, creates a fresh Bot and queues Scan. The Bot raises SpyListChanged while it works, and
 * OnListChanged moves to the UI thread and copies the Bot's SpyInfos into the _infos list bound to
 * profilesGrid. When ScanProfile returns or throws, Done restores the buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;

namespace JallaTro
{
    public partial class SelfSpyPanel : XtraUserControl
    {
        /// <summary>
        /// Replaced on every scan; the Stop button and OnListChanged always act on the most recent
        /// Bot.
        /// </summary>
        Bot bot;

        /// <summary>
        /// Bound to profilesGrid once and never replaced, only cleared and refilled, so every
        /// change must be followed by RefreshDataSource.
        /// </summary>
        List<FriendSpyInfo> _infos = new List<FriendSpyInfo>();
        public SelfSpyPanel()
        {
            InitializeComponent();
            profilesGrid.DataSource = _infos;
        }

        void btnScan_Click(object sender, EventArgs e)
        {
            // With no account, the panel asks for one and returns before touching any grid or
            // button.
            if (GlobalHub.Account == null)
            {
                EventManager.FireAccountRequest();
                return;
            }

            _infos.Clear();
            profilesGrid.RefreshDataSource();

            grid.RefreshDataSource();
            // The statuses and stories grids stay unbound until OnListChanged finds posts on the
            // account's own row.
            grid.DataSource = null;
            storiesGrid.DataSource = null;

            waitControl.Visible = true;
            btnScan.Enabled = false;
            btnStop.Enabled = true;
            btnStop.Visible = true;

            waitControl.Text = "Scanning ...";
            tpStatuses.Text = "My status messages";
            tpComments.Text = "Photo comments, likes and wall posts";
            tpStories.Text = "Stories";

            // A new Bot per scan means a Cancel flag set on an earlier Bot is not reused.
            bot = new Bot();
            ThreadPool.QueueUserWorkItem(Scan);
        }

        /// <summary>
        /// Runs on a pool thread. The handler is attached before ScanProfile so no list change is
        /// missed, and any exception is caught so Done is always queued; the failure is then shown.
        /// </summary>
        void Scan(object o)
        {
            string error = null;
            try
            {
                bot.Account = GlobalHub.Account;
                bot.SpyListChanged += OnListChanged;
                bot.ScanProfile(null);
            }
            catch (Exception ex) { error = ex.Message; }

            // Done touches controls, so it is posted to the UI thread instead of being called from
            // the worker. BeginInvoke throws once the panel has been closed, and that is ignored.
            try
            {
                BeginInvoke(new MethodInvoker(Done));
                if (error != null) BeginInvoke((MethodInvoker)(() => Messages.Error(error)));
            }
            catch { }
        }

        void Done()
        {
            btnStop.Visible = false;
            waitControl.Visible = false;
            btnScan.Enabled = true;
        }


        /// <summary>
        /// Raised from the worker thread, so the handler re-posts itself through BeginInvoke and
        /// does its work only on the UI thread.
        /// </summary>
        void OnListChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(OnListChanged), sender, e);
                return;
            }

            try
            {
                _infos.Clear();
                _infos.AddRange(bot.SpyInfos);
                profilesGrid.RefreshDataSource();

                // Footer-style total for the tab caption: rows with 3 posts, 1 like, 0 comments
                // and 0 posts, 2 likes, 4 comments give 10.
                var count = _infos.Sum(x => x.PostsCount + x.LikesCount + x.CommentsCount);
                tpComments.Text = "Photo comments, likes and wall posts (" + count + ")";

                profilesGrid.RefreshDataSource();

                // Picks the account's own row, whose Posts fill the statuses tab and Stories fill
                // the stories tab. If that row is missing or empty, both tabs keep their current
                // content and caption.
                var info = _infos.Where(i => i.Id == GlobalHub.Account.FacebookId).SingleOrDefault();

                if (info != null && info.PostsCount > 0)
                {
                    grid.DataSource = info.Posts;
                    grid.RefreshDataSource();
                    tpStatuses.Text = "My status messages (" + info.PostsCount + ")";
                }

                if (info != null && info.Stories.Count > 0)
                {
                    storiesGrid.DataSource = info.Stories;
                    storiesGrid.RefreshDataSource();

                    tpStories.Text = "Stories (" + info.Stories.Count + ")";
                }
            }
            catch { }
        }
      
        /// <summary>
        /// Only flags the Bot; the buttons are restored when the worker finishes and Done runs.
        /// </summary>
        void StopButton_Click(object sender, EventArgs e)
        {
            bot.Cancel = true;
            btnStop.Enabled = false;
            waitControl.Text = "Stopping...";
        }
     
        /// <summary>
        /// Reporting zero relations keeps rows from showing master-detail expand buttons.
        /// </summary>
        private void profilesView_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 0;
        }

        private void hlComments_Click(object sender, EventArgs e)
        {
            var info = profilesView.GetRow(profilesView.FocusedRowHandle) as FriendSpyInfo;

            // Zero-count rows show a blank cell, and clicking one opens nothing.
            if (info != null && info.CommentsCount > 0)
            {
                new CommentsForm(info, info.Comments).ShowDialog();
            }
        }

        private void hlPosts_Click(object sender, EventArgs e)
        {
            var info = profilesView.GetRow(profilesView.FocusedRowHandle) as FriendSpyInfo;

            if (info != null && info.PostsCount > 0)
            {
                new CommentsForm(info, info.Posts) { Text = "Wall posts" }.ShowDialog();
            }
        }

        private void SelfSpyPanel_DoubleClick(object sender, EventArgs e)
        {
        }

        private void hl2_DoubleClick(object sender, EventArgs e)
        {
            var info = profilesView.GetRow(profilesView.FocusedRowHandle) as FriendSpyInfo;

            if (info != null)
            {
                EventManager.FireNavigate("https://facebook.com/profile.php?id=" + info.Id);
            }
        }

        private void hlLikes_Click(object sender, EventArgs e)
        {
            var info = profilesView.GetRow(profilesView.FocusedRowHandle) as FriendSpyInfo;

            if (info != null && info.LikesCount > 0)
            {
                new CommentsForm(info, info.Likes) { Text = "Likes" }.ShowDialog();
            }
        }

        /// <summary>
        /// Overrides the column's format string for every DateTime cell with TextUtil's wording.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                e.DisplayText = TextUtil.GetFriendlyDateTimeString((DateTime)e.Value);
            }
        }

        private void hl_Click(object sender, EventArgs e)
        {
            var comm = gridView.GetRow(gridView.FocusedRowHandle) as Comment;

            if (comm != null)
            {
                EventManager.FireNavigate(comm.Link);
            }
        }

         private void hlViewStory_Click(object sender, EventArgs e)
        {
            var comm = gridViewStories.GetRow(gridViewStories.FocusedRowHandle) as Comment;

            if (comm != null)
            {
                EventManager.FireNavigate(comm.Link);
            }
        }
        
        /// <summary>
        /// The "View ..." link columns reuse the count-column handlers, so both open the same
        /// dialog for the focused row.
        /// </summary>
        private void hlViewLikes_Click(object sender, EventArgs e)
        {
            hlLikes_Click(sender, e);
        }

        private void hlViewPosts_Click(object sender, EventArgs e)
        {
            hlPosts_Click(sender, e);
        }

        private void hlViewComments_Click(object sender, EventArgs e)
        {
            hlComments_Click(sender, e);
        }

        /// <summary>
        /// Count cells show blank for zero, and each "View ..." cell shows its link text only when
        /// the matching count is nonzero; a row with LikesCount 0 shows an empty Likes cell and an
        /// empty "View likes" cell.
        /// </summary>
        private void profilesView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colLikes || e.Column == colComments || e.Column == gcPosts)
            {                
                if (e.Value.ToString() == "0")
                {
                    e.DisplayText = "";                   
                }
                else
                    e.DisplayText = e.Value.ToString();
            }

            var info = profilesView.GetRow(e.RowHandle) as FriendSpyInfo;
            if (info == null) return;

            if (colViewLikes == e.Column)
            {                               
                    e.DisplayText = info.LikesCount == 0 ? "" : "View likes";
            }

            if (colViewComments == e.Column )
            {              
                    e.DisplayText = info.CommentsCount == 0 ? "" : "View comments";
            }

            if (colViewPosts == e.Column)
            {              
                     e.DisplayText = info.PostsCount == 0 ? "" : "View posts";
            }

          
        }

        private void gridViewStories_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                e.DisplayText = TextUtil.GetFriendlyDateTimeString((DateTime)e.Value);
            }
        }

        private void SelfSpyPanel_Load(object sender, EventArgs e)
        {

        }
    }
}
