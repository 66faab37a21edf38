/*
 * Lets the user pick a friend and then someone from that friend's friend list, and collects the
 * comments or likes the first left for the second. Choosing a friend and leaving the picker loads
 * that friend's list on a pool thread. Each Find button checks the inputs, disables the controls,
 * binds a fresh list to the grid and starts a pool-thread search on a new Bot. Each hit is
 * marshalled to the UI thread and appended, and when the search ends, fails or is stopped,
 * AfterGetComments re-enables the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JallaTro.Panels
{
    public partial class CommentSpyPanel : XtraUserControl
    {
        /// <summary>
        /// Friend list of the selected profile, set by LoadMutualFriends and bound to friendPicker;
        /// null when loading failed.
        /// </summary>
        private List<Profile> _mutual;
        /// <summary>
        /// Set on the UI thread before a background job is queued and read by that job.
        /// userPicker_Leave compares against it to skip reloading the same friend.
        /// </summary>
        private Profile _selectedProfile;
        private Profile _commentedProfile;

        /// <summary>
        /// Bot of the running search, kept in a field so StopButton_Click can set Cancel on it from
        /// the UI thread.
        /// </summary>
        private Bot bot;

        public CommentSpyPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Guards run in order: account, license, friend, then target. Each failing guard returns
        /// before any control is disabled.
        /// </summary>
        private void btnGetComments_Click(object sender, EventArgs e)
        {
            if (GlobalHub.Account == null)
            {
                EventManager.FireAccountRequest();
                return;
            }
            if (LicenseManager.IsInvalidLicense())
                return;


            if (userPicker.SelectedItem as Profile == null)
            {
                ActiveControl = userPicker;
                Messages.Error("Please select a friend to spy");
                return;
            }
            if (friendPicker.EditValue == null)
            {
                ActiveControl = friendPicker;
                Messages.Error("Please select someone from selected friend's friend list");
                return;
            }

            lbInfo.Text = "Comments found:";
            
            // Find Likes hides the Date and Comment columns, so they are shown again here.
            // VisibleIndex is set for all three so the order is Date, Comment, Link again.
            gcDate.Visible = gcMessage.Visible = true;

                gcDate.VisibleIndex = 0;
                gcMessage.VisibleIndex = 1;
                gcLink.VisibleIndex = 2;

            StopButton.Enabled = true;
            StopButton.Visible = true;
            
            friendPicker.Enabled = false;
            userPicker.Enabled = false;
            lbItems.Text = "0";
            // A new list is created and bound so rows from the previous search are dropped.
            // OnCommentFound adds to whichever list is bound at that moment.
            _comments = new List<Comment>();
            grid.DataSource = _comments;
            grid.RefreshDataSource();
            waitControl.Visible = true;
            waitControl.Text = "Searching comments...";
            btnGetComments.Enabled = false;
            btnGetLikes.Enabled = false;

            _selectedProfile = userPicker.EditValue as Profile;
            _commentedProfile = friendPicker.EditValue as Profile;


            lbSrc.Text = _selectedProfile.Name;
            lbTarget.Text = _commentedProfile.Name;

            srcPic.Image = _selectedProfile.Photo;
            // An Id starting with "$_" holds a name rather than an id, for example "$_name"
            // becomes "name". It is looked up synchronously on the UI thread before the search
            // starts.
            if (_commentedProfile.Id.StartsWith("$_"))
            {
                var bot = new Bot();
                bot.Account = GlobalHub.Account;
                Profile p = null;
                try
                {
                    p = bot.GetProfileByName(_commentedProfile.Id.Replace("$_", string.Empty));
                }
                catch (Exception ex)
                {
                    Messages.Error(ex.Message);
                }
                if (p == null)
                {
                    // No profile matched the name, or the lookup failed, so the controls are
                    // restored and no search is queued.
                    AfterGetComments();
                    return;
                }
                // The resolved id is written back into the Profile object from friendPicker's
                // list, so a later search with the same entry skips the lookup.
                _commentedProfile.Id = p.Id;
            }
            // Runs before Photo is read on the next line, and on the resolved id rather than the
            // name.
            PhotoFactory.EnsurePhoto(_commentedProfile.Id);
            targetPhoto.Image = _commentedProfile.Photo;
            bot = new Bot();
            ThreadPool.QueueUserWorkItem(GetComments);
        }

        /// <summary>
        /// Runs on a pool thread on the Bot that the Find button made. The finally block
        /// unsubscribes and restores the controls on the UI thread through a blocking Invoke, so
        /// the panel recovers after a normal end, an error or a cancel; an error is then shown.
        /// Invoke throws once the panel has been closed, and that is ignored.
        /// </summary>
        private void GetComments(object o)
        {
            string error = null;
            bot.CommentFound += OnCommentFound;
            bot.Account = GlobalHub.Account;
            try
            {
                bot.FindComments(_selectedProfile, _commentedProfile);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                bot.CommentFound -= OnCommentFound;
                try
                {
                    Invoke((MethodInvoker)AfterGetComments);
                    if (error != null) Invoke((MethodInvoker)(() => Messages.Error(error)));
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Same flow as GetComments, but calls FindLikes. Likes arrive through the same
        /// CommentFound event and are stored as Comment rows.
        /// </summary>
        private void GetLikes(object o)
        {
            string error = null;
            bot.CommentFound += OnCommentFound;
            bot.Account = GlobalHub.Account;
            try
            {
                bot.FindLikes(_selectedProfile, _commentedProfile);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                bot.CommentFound -= OnCommentFound;
                try
                {
                    Invoke((MethodInvoker)AfterGetComments);
                    if (error != null) Invoke((MethodInvoker)(() => Messages.Error(error)));
                }
                catch
                {
                }
            }
        }

        private List<Comment> _comments = new List<Comment>();

        /// <summary>
        /// Raised on the worker thread. BeginInvoke re-posts the call to the UI thread without
        /// blocking the search, so _comments and the grid are only touched on the UI thread.
        /// </summary>
        private void OnCommentFound(object sender, CommentEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<CommentEventArgs>(OnCommentFound), sender, e);
                return;
            }
            _comments.Add(e.Comment);
            lbItems.Text = _comments.Count.ToString();
            grid.RefreshDataSource();
        }

        /// <summary>
        /// Shared end step for both searches and for a failed name lookup. StopButton.Enabled is
        /// left false after a stop and set again when the next search starts.
        /// </summary>
        private void AfterGetComments()
        {
            waitControl.Visible = false;
            btnGetLikes.Enabled = true;
            btnGetComments.Enabled = true;
            friendPicker.Enabled = userPicker.Enabled = true;
            StopButton.Visible = false;
        }

        private void LoadMutualFriends(object o)
        {
            // Cleared first so a failed GetFriends leaves the picker with no data source instead
            // of the previous friend's list.
            _mutual = null;
            Bot bot = new Bot();
            bot.Account = GlobalHub.Account;
            string error = null;
            try
            {
                _mutual = bot.GetFriends(_selectedProfile.Id);
            }
            catch (Exception ex)
            {
                // Forgotten, so leaving the picker with the same friend loads the list again.
                _selectedProfile = null;
                error = ex.Message;
            }
            finally
            {
                try
                {
                    BeginInvoke((MethodInvoker)OnMutualFriendsLoaded);
                    if (error != null) BeginInvoke((MethodInvoker)(() => Messages.Error(error)));
                }
                catch
                {
                }
            }
        }

        private void OnMutualFriendsLoaded()
        {
            waitControl.Visible = false;
            friendPicker.Enabled = userPicker.Enabled = btnGetLikes.Enabled = btnGetComments.Enabled = true;
            friendPicker.Properties.DataSource = _mutual;
        }

        /// <summary>
        /// The hyperlink cell is single-click, so the focused row is the clicked row. Its Link is
        /// passed to FireNavigate.
        /// </summary>
        private void hl_Click(object sender, EventArgs e)
        {
            var c = gridView.GetRow(gridView.FocusedRowHandle) as Comment;
            if (c != null)
                EventManager.FireNavigate(c.Link);
        }

        /// <summary>
        /// Same validation and setup as btnGetComments_Click, except that the Date and Comment
        /// columns are hidden because only the link is shown for likes.
        /// </summary>
        private void btnGetLikes_Click(object sender, EventArgs e)
        {
            if (GlobalHub.Account == null)
            {
                EventManager.FireAccountRequest();
                return;
            }
            if (LicenseManager.IsInvalidLicense())
                return;

            if (userPicker.SelectedItem as Profile == null)
            {
                ActiveControl = userPicker;
                Messages.Error("Please select a friend to spy");
                return;
            }
            if (friendPicker.EditValue == null)
            {
                ActiveControl = friendPicker;
                Messages.Error("Please select someone from selected friend's friend list");
                return;
            }

                gcDate.Visible = gcMessage.Visible = false;

            lbInfo.Text = "Likes found:";

            friendPicker.Enabled = false;
            userPicker.Enabled = false;
            lbItems.Text = "0";
            _comments = new List<Comment>();
            grid.DataSource = _comments;
            grid.RefreshDataSource();

            this.StopButton.Enabled = true;
            this.StopButton.Visible = true;
            
            waitControl.Visible = true;
            waitControl.Text = "Searching likes...";
            btnGetComments.Enabled = false;
            btnGetLikes.Enabled = false;

            _selectedProfile = userPicker.EditValue as Profile;
            _commentedProfile = friendPicker.EditValue as Profile;

            lbSrc.Text = _selectedProfile.Name;
            lbTarget.Text = _commentedProfile.Name;

            srcPic.Image = _selectedProfile.Photo;
            // The Bot used for the name lookup is stored in the field, where it is replaced with a
            // new one for GetLikes.
            if (_commentedProfile.Id.StartsWith("$_"))
            {
                bot = new Bot();
                bot.Account = GlobalHub.Account;
                Profile p = null;
                try
                {
                    p = bot.GetProfileByName(_commentedProfile.Id.Replace("$_", string.Empty));
                }
                catch (Exception ex)
                {
                    Messages.Error(ex.Message);
                }
                if (p == null)
                {
                    AfterGetComments();
                    return;
                }
                _commentedProfile.Id = p.Id;
            }
            PhotoFactory.EnsurePhoto(_commentedProfile.Id);
            targetPhoto.Image = _commentedProfile.Photo;
            bot = new Bot();
            ThreadPool.QueueUserWorkItem(GetLikes);
        }

        private void CommentSpyPanel_Load(object sender, EventArgs e)
        {

        }

        private void userPicker_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the friend list only when focus leaves the picker with a different Profile
        /// instance. After a search, the same friend matches _selectedProfile and nothing is
        /// reloaded.
        /// </summary>
        private void userPicker_Leave(object sender, EventArgs e)
        {
            if (userPicker.SelectedItem as Profile == null)
            {
                // With no valid friend, the second picker is emptied so no stale target can be
                // chosen.
                friendPicker.Properties.DataSource = null;
                return;
            }
            if (_selectedProfile == userPicker.SelectedItem as Profile) return;
            _selectedProfile = userPicker.EditValue as Profile;
            waitControl.Text = "Loading " + userPicker.Text + " friends list...";
            waitControl.Visible = true;
            btnGetLikes.Enabled = false;
            friendPicker.Properties.DataSource = null;
            friendPicker.Enabled = false;
            btnGetComments.Enabled = false;
            userPicker.Enabled = false;
            ThreadPool.QueueUserWorkItem(LoadMutualFriends);
        }

        private void srcPic_Click(object sender, EventArgs e)
        {

        }

        private void targetPhoto_Click(object sender, EventArgs e)
        {

        }

        private void lbInfo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The button is disabled so Cancel is requested only once. The controls are restored by
        /// the worker's finally block when FindComments or FindLikes returns.
        /// </summary>
        private void StopButton_Click(object sender, EventArgs e)
        {
            StopButton.Enabled = false;
            if (bot != null)
                bot.Cancel = true;
            waitControl.Text = "Stopping...";
        }

        private void lbItems_Click(object sender, EventArgs e)
        {

        }

    }
}
