namespace JallaTro.Panels
{
    partial class CommentSpyPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.lbItems = new DevExpress.XtraEditors.LabelControl();
            this.lbInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnGetComments = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetLikes = new DevExpress.XtraEditors.SimpleButton();
            this.friendPicker = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.waitControl = new WaitControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcLink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hl = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.userPicker = new FriendsComboBox();
            this.srcPic = new System.Windows.Forms.PictureBox();
            this.targetPhoto = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbSrc = new DevExpress.XtraEditors.LabelControl();
            this.lbTarget = new DevExpress.XtraEditors.LabelControl();
            this.StopButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.friendPicker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userPicker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbItems
            // 
            this.lbItems.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbItems.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lbItems.Appearance.Options.UseFont = true;
            this.lbItems.Appearance.Options.UseForeColor = true;
            this.lbItems.Location = new System.Drawing.Point(137, 258);
            this.lbItems.Name = "lbItems";
            this.lbItems.Size = new System.Drawing.Size(10, 18);
            this.lbItems.TabIndex = 8;
            this.lbItems.Text = "0";
            this.lbItems.Click += new System.EventHandler(this.lbItems_Click);
            // 
            // lbInfo
            // 
            this.lbInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbInfo.Appearance.Options.UseFont = true;
            this.lbInfo.Location = new System.Drawing.Point(0, 258);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(131, 18);
            this.lbInfo.TabIndex = 7;
            this.lbInfo.Text = "Comments Found:";
            this.lbInfo.Click += new System.EventHandler(this.lbInfo_Click);
            // 
            // btnGetComments
            // 
            this.btnGetComments.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnGetComments.Appearance.Options.UseFont = true;
            this.btnGetComments.Location = new System.Drawing.Point(211, 144);
            this.btnGetComments.Name = "btnGetComments";
            this.btnGetComments.Size = new System.Drawing.Size(125, 31);
            this.btnGetComments.TabIndex = 5;
            this.btnGetComments.Text = "Find Comments";
            this.btnGetComments.Click += new System.EventHandler(this.btnGetComments_Click);
            // 
            // btnGetLikes
            // 
            this.btnGetLikes.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnGetLikes.Appearance.Options.UseFont = true;
            this.btnGetLikes.Location = new System.Drawing.Point(342, 144);
            this.btnGetLikes.Name = "btnGetLikes";
            this.btnGetLikes.Size = new System.Drawing.Size(90, 31);
            this.btnGetLikes.TabIndex = 6;
            this.btnGetLikes.Text = "Find Likes";
            this.btnGetLikes.Click += new System.EventHandler(this.btnGetLikes_Click);
            // 
            // friendPicker
            // 
            this.friendPicker.Location = new System.Drawing.Point(10, 116);
            this.friendPicker.Name = "friendPicker";
            this.friendPicker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.friendPicker.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Friend", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.friendPicker.Properties.DisplayMember = "Name";
            this.friendPicker.Properties.DropDownRows = 10;
            this.friendPicker.Properties.ImmediatePopup = true;
            this.friendPicker.Properties.NullText = "";
            this.friendPicker.Properties.ShowFooter = false;
            this.friendPicker.Properties.ShowHeader = false;
            this.friendPicker.Properties.ShowLines = false;
            this.friendPicker.Size = new System.Drawing.Size(422, 22);
            this.friendPicker.TabIndex = 4;
            this.friendPicker.ToolTip = "Start typing a Name";
            this.friendPicker.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(255, 16);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Now select someone from his/her friend list:";
            // 
            // waitControl
            // 
            this.waitControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.waitControl.Location = new System.Drawing.Point(94, 5);
            this.waitControl.Margin = new System.Windows.Forms.Padding(4);
            this.waitControl.Name = "waitControl";
            this.waitControl.Size = new System.Drawing.Size(474, 33);
            this.waitControl.TabIndex = 0;
            this.waitControl.Text = "Searching..";
            this.waitControl.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 44);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(126, 16);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Select a friend to spy:";
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Location = new System.Drawing.Point(0, 282);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hl,
            this.repositoryItemMemoEdit});
            this.grid.Size = new System.Drawing.Size(563, 239);
            this.grid.TabIndex = 11;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDate,
            this.gcMessage,
            this.gcLink});
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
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
            this.gcMessage.Caption = "Comment";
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
            // gcLink
            // 
            this.gcLink.Caption = "Link";
            this.gcLink.ColumnEdit = this.hl;
            this.gcLink.FieldName = "Link";
            this.gcLink.Name = "gcLink";
            this.gcLink.Visible = true;
            this.gcLink.VisibleIndex = 2;
            this.gcLink.Width = 200;
            // 
            // hl
            // 
            this.hl.AutoHeight = false;
            this.hl.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.hl.Name = "hl";
            this.hl.SingleClick = true;
            this.hl.Click += new System.EventHandler(this.hl_Click);
            // 
            // userPicker
            // 
            this.userPicker.Location = new System.Drawing.Point(10, 66);
            this.userPicker.Name = "userPicker";
            this.userPicker.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.userPicker.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.userPicker.Properties.Appearance.Options.UseFont = true;
            this.userPicker.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.userPicker.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.userPicker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.userPicker.Properties.DropDownRows = 10;
            this.userPicker.Properties.ImmediatePopup = true;
            this.userPicker.Properties.NullValuePrompt = "Enter a friend\'s name";
            this.userPicker.Properties.NullValuePromptShowForEmptyValue = true;
            this.userPicker.Size = new System.Drawing.Size(422, 22);
            this.userPicker.TabIndex = 13;
            this.userPicker.SelectedIndexChanged += new System.EventHandler(this.userPicker_SelectedIndexChanged);
            this.userPicker.Leave += new System.EventHandler(this.userPicker_Leave);
            // 
            // srcPic
            // 
            this.srcPic.Image = global::JallaTro.Properties.Resources.empty_photo;
            this.srcPic.Location = new System.Drawing.Point(10, 202);
            this.srcPic.Name = "srcPic";
            this.srcPic.Size = new System.Drawing.Size(50, 50);
            this.srcPic.TabIndex = 14;
            this.srcPic.TabStop = false;
            this.srcPic.Click += new System.EventHandler(this.srcPic_Click);
            // 
            // targetPhoto
            // 
            this.targetPhoto.Image = global::JallaTro.Properties.Resources.empty_photo;
            this.targetPhoto.Location = new System.Drawing.Point(281, 202);
            this.targetPhoto.Name = "targetPhoto";
            this.targetPhoto.Size = new System.Drawing.Size(50, 50);
            this.targetPhoto.TabIndex = 15;
            this.targetPhoto.TabStop = false;
            this.targetPhoto.Click += new System.EventHandler(this.targetPhoto_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::JallaTro.Properties.Resources.arrow_right;
            this.pictureBox2.Location = new System.Drawing.Point(156, 212);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(33, 31);
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            // 
            // lbSrc
            // 
            this.lbSrc.Location = new System.Drawing.Point(10, 180);
            this.lbSrc.Name = "lbSrc";
            this.lbSrc.Size = new System.Drawing.Size(4, 16);
            this.lbSrc.TabIndex = 17;
            this.lbSrc.Text = " ";
            // 
            // lbTarget
            // 
            this.lbTarget.Location = new System.Drawing.Point(281, 181);
            this.lbTarget.Name = "lbTarget";
            this.lbTarget.Size = new System.Drawing.Size(4, 16);
            this.lbTarget.TabIndex = 18;
            this.lbTarget.Text = " ";
            // 
            // StopButton
            // 
            this.StopButton.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.StopButton.Appearance.Options.UseFont = true;
            this.StopButton.Location = new System.Drawing.Point(10, 7);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(77, 31);
            this.StopButton.TabIndex = 20;
            this.StopButton.Text = "Stop";
            this.StopButton.Visible = false;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // CommentSpyPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.lbTarget);
            this.Controls.Add(this.lbSrc);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.targetPhoto);
            this.Controls.Add(this.srcPic);
            this.Controls.Add(this.userPicker);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.friendPicker);
            this.Controls.Add(this.btnGetLikes);
            this.Controls.Add(this.lbItems);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.waitControl);
            this.Controls.Add(this.btnGetComments);
            this.Name = "CommentSpyPanel";
            this.Size = new System.Drawing.Size(572, 524);
            this.Load += new System.EventHandler(this.CommentSpyPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.friendPicker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userPicker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lbItems;
        private DevExpress.XtraEditors.LabelControl lbInfo;
        private WaitControl waitControl;
        private DevExpress.XtraEditors.SimpleButton btnGetComments;
        private DevExpress.XtraEditors.SimpleButton btnGetLikes;
        private DevExpress.XtraEditors.LookUpEdit friendPicker;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hl;
        private DevExpress.XtraGrid.Columns.GridColumn gcLink;
        private FriendsComboBox userPicker;
        private System.Windows.Forms.PictureBox srcPic;
        private System.Windows.Forms.PictureBox targetPhoto;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl lbSrc;
        private DevExpress.XtraEditors.LabelControl lbTarget;
        private DevExpress.XtraEditors.SimpleButton StopButton;
    }
}
