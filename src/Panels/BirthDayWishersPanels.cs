/*
 * Finds and lists the current account's birthday wishers in the grid. A button click asks for an
 * account if none is set; otherwise it clears the grid, shows the wait notice, disables the button
 * and queues the search on the thread pool. The worker replaces _comments and then always hands
 * control back to the UI thread in OnFound, which restores the controls and rebinds the grid; a
 * failed search is then shown in a message. The
 * link cells read the focused row's Comment and fire a navigation request.
 */
#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

#endregion

namespace JallaTro.Panels
{
    using System.Threading;

    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class BirthDayWishersPanels : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shared between threads: the worker writes it, and the UI thread reads it only after the
        /// Invoke in GetWishers.
        /// </summary>
        private List<Comment> _comments = new List<Comment>();

        public BirthDayWishersPanels()
        {
            this.InitializeComponent();   
        }

        private void btnGetComments_Click(object sender, EventArgs e)
        {
            if (GlobalHub.Account == null)
            {
                EventManager.FireAccountRequest();
            }
            else
            {
                // A fresh empty list is bound first, so the count shows 0 during the search and
                // stays 0 if the search throws.
                _comments = new List<Comment>();
                this.lbItems.Text = _comments.Count.ToString();
                this.grid.DataSource = _comments;
                grid.RefreshDataSource();
                waitControl.Visible = true;
                this.btnGetComments.Enabled = false;
                // Runs off the UI thread so the panel keeps responding during a long search.
                ThreadPool.QueueUserWorkItem(this.GetWishers);
            }
        }

        private void GetWishers(object o)
        {
            string error = null;
            try
            {
                Bot bot = new Bot();
                bot.Account = GlobalHub.Account;
                // A null result is allowed here and handled in OnFound.
                _comments = bot.GetBirthdayWishers();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                // Sits in finally so the wait notice and button are always restored, and a failed
                // search is then told. Invoke is needed because controls may only be touched on
                // their own thread; it throws once the panel has been closed, and that is ignored.
                try
                {
                    this.Invoke((MethodInvoker) this.OnFound);
                    if (error != null) this.Invoke((MethodInvoker)(() => Messages.Error(error)));
                }
                catch
                {
                }
            }
        }

        private void OnFound()
        {
            this.waitControl.Visible = false;
            this.btnGetComments.Enabled = true;
            // Null is read as the profile having no birthday date; it is swapped for an empty list
            // so the count and binding still work.
            if (_comments == null)
            {
                Messages.Info("You should set birthday date in your profile");
                _comments = new List<Comment>();
            }

            this.lbItems.Text = _comments.Count.ToString();
            this.grid.DataSource = _comments;
            grid.RefreshDataSource();
        }

        private void hl_Click(object sender, EventArgs e)
        {
            // Uses the focused row; the cast yields null when no Comment row is focused, and
            // nothing happens then.
            var comment = gridView.GetRow(gridView.FocusedRowHandle) as Comment;
            if (comment != null)
            {
                // Opens the wisher's profile page, built from its ProfileId.
                EventManager.FireNavigate("https://facebook.com/profile.php?id=" + comment.ProfileId);
            }
        }

        private void hlView_Click(object sender, EventArgs e)
        {
            var comment = gridView.GetRow(gridView.FocusedRowHandle) as Comment;
            if (comment != null)
            {
                EventManager.FireNavigate(comment.Link);
            }
        }

        private void waitControl_Load(object sender, EventArgs e)
        {
        }
    }
}
