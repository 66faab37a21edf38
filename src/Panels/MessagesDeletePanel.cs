/*
 * Runs a message deletion for the signed-in account on a thread-pool thread while keeping the
 * panel responsive. Each comment the bot reports through its CommentFound event is passed to the
 * UI thread, added to a list bound to the grid, and counted. The Stop button sets the bot's Cancel
 * flag. The delete button stays disabled until the worker's finally block restores the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Win32;
using System.Diagnostics;
using JallaTro.Tasks;
namespace JallaTro.Panels
{
    public class MessagesDeletePanel : XtraUserControl
    {
        #region Fields (13) 

        /// <summary>
        /// A new Bot is created by the delete button for each run and read from the UI thread by
        /// StopButton_Click. It is null until the first run starts.
        /// </summary>
        Bot bot;
        private SimpleButton btnDelete;
        private GridColumn gcMessage;
        RepositoryItemMemoEdit repositoryItemMemoEdit;
        /// <summary>
        /// Bound to the grid as its data source, and only changed on the UI thread. List&lt;T&gt;
        /// raises no change events, so every change needs a RefreshDataSource call.
        /// </summary>
        private readonly List<Comment> _comments = new List<Comment>();
        private RepositoryItemHyperLinkEdit hl;
        private GridView gridView;
        private GridControl grid;
        private LabelControl lbDeleted;
        private LabelControl lbInfo;
        private System.ComponentModel.IContainer components = null;
        private WaitControl waitControl;
        private SimpleButton StopButton;

        #endregion Fields 

        #region Constructors (1) 


        public MessagesDeletePanel()
        {
            InitializeComponent();
            grid.DataSource = _comments;
        }

        #endregion Constructors 

        #region Methods (7) 


        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no account signed in, a sign-in is requested and nothing is started.
            if (GlobalHub.Account == null)
            {
                EventManager.FireAccountRequest();
                return;
            }
            waitControl.Visible = true;
            waitControl.Text = "Deleting messages..";
            btnDelete.Enabled = false;
            // Rows and the count from any earlier run are cleared before the new run begins.
            _comments.Clear();
            grid.RefreshDataSource();
            lbDeleted.Text = "0";
            StopButton.Enabled = true;
            StopButton.Visible = true;
            // DeleteAllMessages blocks, so it runs on a thread-pool thread and the UI thread stays
            // free. The Bot is made first, so a Stop pressed before the run starts cancels it.
            bot = new Bot();
            ThreadPool.QueueUserWorkItem(DeleteMessages);
        }
        private void DeleteMessages(object o)
        {
            string error = null;
            try
            {
                bot.Account = GlobalHub.Account;
                bot.CommentFound += OnFound;
                bot.DeleteAllMessages();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                // The handler is detached and the UI restored whether deletion finishes or throws,
                // and a failure is then told. Invoke throws once the panel has been closed, and
                // that is ignored.
                bot.CommentFound -= OnFound;
                try
                {
                    Invoke(new MethodInvoker(AfterDelete));
                    if (error != null) Invoke((MethodInvoker)(() => Messages.Error(error)));
                }
                catch
                {
                }
            }
        }

        private void OnFound(object sender, CommentEventArgs e)
        {
            // The bot raises this event on the worker thread, so the call is re-posted to the UI
            // thread before the list and label are touched.
            if (InvokeRequired)
                BeginInvoke(new EventHandler<CommentEventArgs>(OnFound), new object[] { sender, e });
            else
            {
                _comments.Add(e.Comment);
                lbDeleted.Text = _comments.Count.ToString();
                grid.RefreshDataSource();
            }
        }

        private void AfterDelete()
        {
            waitControl.Visible = false;
            btnDelete.Enabled = true;
            StopButton.Visible = false;
        }
        private void StopButton_Click(object sender, EventArgs e)
        {
            waitControl.Text = "Stopping...";
            StopButton.Enabled = false;
            // Bot is null if Stop is clicked before any run has created one.
            if (bot != null)
                bot.Cancel = true;
        }

        private void waitControl_Load(object sender, EventArgs e)
        {

        }
        private void MessagesDeletePanel_Load(object sender, EventArgs e)
        {

        }

        #endregion Methods 

        #region Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods 



        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnDelete = new SimpleButton();
            gcMessage = new GridColumn();
            repositoryItemMemoEdit = new RepositoryItemMemoEdit();
            hl = new RepositoryItemHyperLinkEdit();
            gridView = new GridView();
            grid = new GridControl();
            lbDeleted = new LabelControl();
            lbInfo = new LabelControl();
            waitControl = new WaitControl();
            StopButton = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grid)).BeginInit();
            SuspendLayout();
            // 
            // btnDelete
            // 
            btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            btnDelete.Appearance.Options.UseFont = true;
            btnDelete.Location = new System.Drawing.Point(2, 2);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(151, 31);
            btnDelete.TabIndex = 16;
            btnDelete.Text = "Delete all messages";
            btnDelete.Click += btnDelete_Click;
            // 
            // gcMessage
            // 
            gcMessage.Caption = "Message";
            gcMessage.ColumnEdit = repositoryItemMemoEdit;
            gcMessage.FieldName = "Message";
            gcMessage.Name = "gcMessage";
            gcMessage.OptionsColumn.AllowEdit = false;
            gcMessage.OptionsColumn.AllowFocus = false;
            gcMessage.OptionsColumn.ReadOnly = true;
            gcMessage.Visible = true;
            gcMessage.VisibleIndex = 0;
            gcMessage.Width = 202;
            // 
            // repositoryItemMemoEdit
            // 
            repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // hl
            // 
            hl.AutoHeight = false;
            hl.BrowserWindowStyle = ProcessWindowStyle.Hidden;
            hl.Name = "hl";
            hl.SingleClick = true;
            // 
            // gridView
            // 
            gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            gridView.Appearance.HeaderPanel.Options.UseFont = true;
            gridView.Columns.AddRange(new[] { gcMessage });
            gridView.GridControl = grid;
            gridView.Name = "gridView";
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowVertLines = false;
            // 
            // grid
            // 
            grid.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right);
            grid.Location = new System.Drawing.Point(0, 75);
            grid.MainView = gridView;
            grid.Name = "grid";
            grid.RepositoryItems.AddRange(new RepositoryItem[] { hl, repositoryItemMemoEdit });
            grid.Size = new System.Drawing.Size(632, 372);
            grid.TabIndex = 20;
            grid.ViewCollection.AddRange(new BaseView[] { gridView });
            // 
            // lbDeleted
            // 
            lbDeleted.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            lbDeleted.Appearance.ForeColor = System.Drawing.Color.Green;
            lbDeleted.Appearance.Options.UseFont = true;
            lbDeleted.Appearance.Options.UseForeColor = true;
            lbDeleted.Location = new System.Drawing.Point(147, 51);
            lbDeleted.Name = "lbDeleted";
            lbDeleted.Size = new System.Drawing.Size(10, 18);
            lbDeleted.TabIndex = 19;
            lbDeleted.Text = "0";
            // 
            // lbInfo
            // 
            lbInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            lbInfo.Appearance.Options.UseFont = true;
            lbInfo.Location = new System.Drawing.Point(3, 51);
            lbInfo.Name = "lbInfo";
            lbInfo.Size = new System.Drawing.Size(138, 18);
            lbInfo.TabIndex = 18;
            lbInfo.Text = "Messages deleted:";
            // 
            // waitControl
            // 
            waitControl.Location = new System.Drawing.Point(248, 2);
            waitControl.Margin = new Padding(4);
            waitControl.Name = "waitControl";
            waitControl.Size = new System.Drawing.Size(244, 31);
            waitControl.TabIndex = 17;
            waitControl.Text = "Deleting messages..";
            waitControl.Visible = false;
            waitControl.Load += waitControl_Load;
            // 
            // StopButton
            // 
            StopButton.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            StopButton.Appearance.Options.UseFont = true;
            StopButton.Location = new System.Drawing.Point(164, 2);
            StopButton.Name = "StopButton";
            StopButton.Size = new System.Drawing.Size(77, 31);
            StopButton.TabIndex = 21;
            StopButton.Text = "Stop";
            StopButton.Visible = false;
            StopButton.Click += StopButton_Click;
            // 
            // MessagesDeletePanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(StopButton);
            Controls.Add(btnDelete);
            Controls.Add(lbDeleted);
            Controls.Add(lbInfo);
            Controls.Add(grid);
            Controls.Add(waitControl);
            Name = "MessagesDeletePanel";
            Size = new System.Drawing.Size(632, 450);
            Load += MessagesDeletePanel_Load;
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grid)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
