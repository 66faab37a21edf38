/*
 * Panel that runs a Bot deletion of posts against a friend profile chosen in a picker, and lists
 * each reported post in a grid. A click checks the account, the license and the selection, resets
 * the list and queues DeletePosts on the thread pool. The Bot raises CommentFound for each post,
 * and OnFound moves onto the UI thread to append it and update the count. When the work ends,
 * AfterDelete restores the controls and publishes a summary, and any error message follows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


namespace JallaTro
{

	public class WallDeleter : XtraUserControl
	{
	
		/// <summary>
		/// Set on the UI thread before the work item is queued, then read by DeletePosts on the
		/// pool thread.
		/// </summary>
		private Profile _selectedProfile;
		/// <summary>
		/// A plain List raises no change events, so the grid shows additions or clears only after
		/// RefreshDataSource.
		/// </summary>
		private List<Comment> _comments = new List<Comment>();
		
		private WaitControl waitControl;
		private SimpleButton btnDelete;
		private LabelControl lbDeleted;
		private LabelControl lbInfo;
		private FriendsComboBox userPicker;
		private DevExpress.XtraGrid.GridControl grid;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn gcDate;
		private DevExpress.XtraGrid.Columns.GridColumn gcMessage;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hl;
		private GroupBox groupBox1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public WallDeleter()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Binding this same list instance lets later Add and Clear calls appear without
			// rebinding.
			grid.DataSource = _comments;
		
		}


		private void btnDelete_Click(object sender, EventArgs e)
		{
			// ensure we are logged
			if (GlobalHub.Account == null)
			{
				// Asks for a login and stops; the user must click again after signing in.
				EventManager.FireAccountRequest();
				return;
			}

			// ensure we have a valid license
			if (LicenseManager.IsInvalidLicense())
				return;

			// ensure a profile is selected
			if (userPicker.SelectedItem as Profile == null)
			{
				ActiveControl = userPicker;
				return;
			}

			waitControl.Visible = true;
			waitControl.Text = "Deleting wall messages...";
			// Stays disabled until AfterDelete, so a second run cannot start while one is pending.
			btnDelete.Enabled = false;


			_selectedProfile = userPicker.SelectedItem as Profile;

			// clear list
			_comments.Clear();
			grid.RefreshDataSource();
			lbDeleted.Text = "0";

			System.Threading.ThreadPool.QueueUserWorkItem(DeletePosts);
		}

		private void DeletePosts(object o)
		{

			// A new Bot is made for each run, so handlers from an earlier run are not attached to
			// it.
			Bot bot = new Bot();
			string error = null;
			try
			{
				bot.Account = GlobalHub.Account;
				bot.CommentFound += OnFound;
				// CommentFound events raised while this call runs reach OnFound.
				bot.DeleteUserPosts(_selectedProfile);
			}
			catch (Exception ex)
			{
			    error = ex.Message;
			}
			finally
			{
			    // Detached in finally, so this happens on both success and failure.
			    bot.CommentFound -= OnFound;
				// A failure is shown after the count; Invoke throws once the panel has been
				// closed, and that is ignored.
				try
				{
					// Invoke blocks this pool thread until AfterDelete has run on the UI thread.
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
			// CommentFound may arrive off the UI thread; BeginInvoke reposts the same call without
			// making the bot wait for the UI.
			if (InvokeRequired)
			{
				BeginInvoke(new EventHandler<CommentEventArgs>(OnFound), new object[] { sender, e });
				return;
			}

			// Example: after the third reported comment the list holds three entries and the label
			// shows 3.
			_comments.Add(e.Comment);
			lbDeleted.Text = _comments.Count.ToString();
			grid.RefreshDataSource();
		}

		private void AfterDelete()
		{
			waitControl.Visible = false;
			// Final count, for example 0 when the bot reported nothing or failed before any event.
			lbDeleted.Text = _comments.Count.ToString();
			btnDelete.Enabled = true;



			// event fire
			EventManager.FireInfoPublished("Deleted " + _comments.Count + " posts");
		}

		private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			// Setting DisplayText here takes precedence over gcDate's dd.MM.yyyy HH:mm format for
			// every DateTime cell.
			if (e.Value is DateTime)
				e.DisplayText = TextUtil.GetFriendlyDateTimeString((DateTime)e.Value);

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.lbDeleted = new DevExpress.XtraEditors.LabelControl();
            this.lbInfo = new DevExpress.XtraEditors.LabelControl();
            this.userPicker = new JallaTro.FriendsComboBox();
            this.waitControl = new JallaTro.WaitControl();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.hl = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.userPicker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Location = new System.Drawing.Point(3, 80);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(398, 31);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete all messages posted on my wall by selected friend";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lbDeleted
            // 
            this.lbDeleted.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbDeleted.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lbDeleted.Appearance.Options.UseFont = true;
            this.lbDeleted.Appearance.Options.UseForeColor = true;
            this.lbDeleted.Location = new System.Drawing.Point(182, 131);
            this.lbDeleted.Name = "lbDeleted";
            this.lbDeleted.Size = new System.Drawing.Size(10, 18);
            this.lbDeleted.TabIndex = 11;
            this.lbDeleted.Text = "0";
            // 
            // lbInfo
            // 
            this.lbInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbInfo.Appearance.Options.UseFont = true;
            this.lbInfo.Location = new System.Drawing.Point(0, 130);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(176, 18);
            this.lbInfo.TabIndex = 10;
            this.lbInfo.Text = "Wall messages deleted:";
            // 
            // userPicker
            // 
            this.userPicker.Location = new System.Drawing.Point(6, 30);
            this.userPicker.Name = "userPicker";
            this.userPicker.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.userPicker.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.userPicker.Properties.Appearance.Options.UseFont = true;
            this.userPicker.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.userPicker.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.userPicker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.userPicker.Properties.DropDownRows = 10;
            this.userPicker.Properties.ImmediatePopup = true;
            this.userPicker.Properties.NullValuePrompt = "Enter a friend\'s name";
            this.userPicker.Properties.NullValuePromptShowForEmptyValue = true;
            this.userPicker.Size = new System.Drawing.Size(367, 22);
            this.userPicker.TabIndex = 12;
            // 
            // waitControl
            // 
            this.waitControl.Location = new System.Drawing.Point(408, 80);
            this.waitControl.Margin = new System.Windows.Forms.Padding(4);
            this.waitControl.Name = "waitControl";
            this.waitControl.Size = new System.Drawing.Size(244, 31);
            this.waitControl.TabIndex = 9;
            this.waitControl.Text = "Deleting wall messages..";
            this.waitControl.Visible = false;
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Location = new System.Drawing.Point(0, 155);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hl,
            this.repositoryItemMemoEdit});
            this.grid.Size = new System.Drawing.Size(853, 280);
            this.grid.TabIndex = 14;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDate,
            this.gcMessage});
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowVertLines = false;
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // gcDate
            // 
            this.gcDate.Caption = "Date";
            this.gcDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.gcDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcDate.FieldName = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.OptionsColumn.AllowEdit = false;
            this.gcDate.OptionsColumn.AllowFocus = false;
            this.gcDate.OptionsColumn.FixedWidth = true;
            this.gcDate.OptionsColumn.ReadOnly = true;
            this.gcDate.Visible = true;
            this.gcDate.VisibleIndex = 0;
            this.gcDate.Width = 134;
            // 
            // gcMessage
            // 
            this.gcMessage.Caption = "Post";
            this.gcMessage.ColumnEdit = this.repositoryItemMemoEdit;
            this.gcMessage.FieldName = "Message";
            this.gcMessage.Name = "gcMessage";
            this.gcMessage.OptionsColumn.AllowEdit = false;
            this.gcMessage.OptionsColumn.AllowFocus = false;
            this.gcMessage.OptionsColumn.ReadOnly = true;
            this.gcMessage.Visible = true;
            this.gcMessage.VisibleIndex = 1;
            this.gcMessage.Width = 202;
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // hl
            // 
            this.hl.AutoHeight = false;
            this.hl.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.hl.Name = "hl";
            this.hl.SingleClick = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.userPicker);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(398, 70);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select a friend to delete his/her messages posted on my wall";
            // 
            // WallDeleter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lbDeleted);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.waitControl);
            this.Name = "WallDeleter";
            this.Size = new System.Drawing.Size(853, 435);
            ((System.ComponentModel.ISupportInitialize)(this.userPicker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
