/*
 * Removes the signed-in user's photo tags on a pool thread and lists each affected link in a grid.
 * The untag button resets the list, the count and the buttons, then queues UnTag, which runs a Bot
 * and receives one Unlinked event per link. OnRemove moves each event onto the UI thread, so the
 * shared list only changes there. AfterUntag restores the buttons when the run ends, and the stop
 * button sets the bot's cancel flag.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;



#endregion

namespace JallaTro.Panels
{
    public partial class UntagPanel : XtraUserControl
    {
        /// <summary>
        /// Created in btnUntag_Click before UnTag is queued, then used by UnTag and StopButton_Click.
        /// </summary>
        private Bot bot;

        List<Link> _links = new List<Link>();

        public UntagPanel()
        {
            InitializeComponent();

            // A plain list raises no change notices, so each change to it is followed by
            // RefreshDataSource.
            grid.DataSource = _links;
        }

        private void btnUntag_Click(object sender, EventArgs e)
        {
            if (GlobalHub.Account == null)
                EventManager.FireAccountRequest();
            else
            {
                StopButton.Visible = true;
                StopButton.Enabled = true;
                _links.Clear();
                grid.RefreshDataSource();
                btnUntag.Enabled = false;
                waitControl.Visible = true;
                waitControl.Text = "Untagging...";
                lbItems.Text = "0";

                bot = new Bot();
                ThreadPool.QueueUserWorkItem(UnTag);
            }
        }

        private void UnTag(object o)
        {
            string error = null;
            try
            {
                bot.Account = GlobalHub.Account;
                bot.Unlinked += OnRemove;

                bot.UnlinkMe();
            }
            catch (Exception ex) { error = ex.Message; }
            finally
            {
                bot.Unlinked -= OnRemove;

                // Runs even when UnlinkMe throws, because exceptions are caught above, so the
                // buttons are restored after a failed run too, and the failure is then shown.
                // Invoke throws once the panel has been closed, and that is ignored.
                try
                {
                    Invoke(new MethodInvoker(AfterUntag));
                    if (error != null) Invoke((MethodInvoker)(() => Messages.Error(error)));
                }
                catch { }
            }
        }

        private void OnRemove(object sender, LinkEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new EventHandler<LinkEventArgs>(OnRemove), sender, e);
            else
            {
                Link link = new Link();
                link.URL = e.Link;

                _links.Add(link);

                lbItems.Text = _links.Count.ToString();
                grid.RefreshDataSource();
            }
        }

        private void AfterUntag()
        {
            waitControl.Visible = false;
            StopButton.Visible = false;
            btnUntag.Enabled = true;
        }

        private void lbItems_Click(object sender, EventArgs e)
        {

        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            StopButton.Enabled = false;
            waitControl.Text = "Stopping...";
            bot.Cancel = true;
        }
    }
}
