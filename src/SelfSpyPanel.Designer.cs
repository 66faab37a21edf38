namespace JallaTro
{
    partial class SelfSpyPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.photoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.hl2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.waitControl = new WaitControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpComments = new DevExpress.XtraTab.XtraTabPage();
            this.profilesGrid = new DevExpress.XtraGrid.GridControl();
            this.profilesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colLikes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlLikes = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlComments = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcPosts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlPosts = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colViewComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlViewComments = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colViewLikes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlViewLikes = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colViewPosts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlViewPosts = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.photo = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.tpStatuses = new DevExpress.XtraTab.XtraTabPage();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcLink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hl = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.tpStories = new DevExpress.XtraTab.XtraTabPage();
            this.storiesGrid = new DevExpress.XtraGrid.GridControl();
            this.gridViewStories = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlViewStory = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.btnScan = new ImageButton(this.components);
            this.btnStop = new ImageButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpComments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.profilesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profilesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlLikes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlPosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlViewComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlViewLikes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlViewPosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photo)).BeginInit();
            this.tpStatuses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).BeginInit();
            this.tpStories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storiesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlViewStory)).BeginInit();
            this.SuspendLayout();
            // 
            // photoEdit
            // 
            this.photoEdit.CustomHeight = 50;
            this.photoEdit.Name = "photoEdit";
            this.photoEdit.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.photoEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // hl2
            // 
            this.hl2.AutoHeight = false;
            this.hl2.Name = "hl2";
            this.hl2.SingleClick = true;
            this.hl2.DoubleClick += new System.EventHandler(this.hl2_DoubleClick);
            // 
            // waitControl
            // 
            this.waitControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.waitControl.Location = new System.Drawing.Point(146, 4);
            this.waitControl.Margin = new System.Windows.Forms.Padding(4);
            this.waitControl.Name = "waitControl";
            this.waitControl.Size = new System.Drawing.Size(265, 34);
            this.waitControl.TabIndex = 20;
            this.waitControl.Text = "Scanning...";
            this.waitControl.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.tabControl.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl.Location = new System.Drawing.Point(0, 50);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tpComments;
            this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabControl.Size = new System.Drawing.Size(565, 471);
            this.tabControl.TabIndex = 55;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpComments,
            this.tpStatuses,
            this.tpStories});
            // 
            // tpComments
            // 
            this.tpComments.Controls.Add(this.profilesGrid);
            this.tpComments.Name = "tpComments";
            this.tpComments.Size = new System.Drawing.Size(558, 439);
            this.tpComments.Text = "Photo comments, likes and wall posts";
            // 
            // profilesGrid
            // 
            this.profilesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profilesGrid.Location = new System.Drawing.Point(0, 0);
            this.profilesGrid.MainView = this.profilesView;
            this.profilesGrid.Name = "profilesGrid";
            this.profilesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hlLikes,
            this.hlComments,
            this.hlPosts,
            this.repositoryItemImageEdit1,
            this.photo,
            this.repositoryItemPictureEdit1,
            this.hlName,
            this.hlViewLikes,
            this.hlViewComments,
            this.hlViewPosts});
            this.profilesGrid.Size = new System.Drawing.Size(558, 439);
            this.profilesGrid.TabIndex = 20;
            this.profilesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.profilesView});
            // 
            // profilesView
            // 
            this.profilesView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.profilesView.Appearance.HeaderPanel.Options.UseFont = true;
            this.profilesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn2,
            this.colLikes,
            this.colComments,
            this.gcPosts,
            this.colViewComments,
            this.colViewLikes,
            this.colViewPosts});
            this.profilesView.GridControl = this.profilesGrid;
            this.profilesView.Name = "profilesView";
            this.profilesView.OptionsView.ShowFooter = true;
            this.profilesView.OptionsView.ShowGroupPanel = false;
            this.profilesView.OptionsView.ShowVertLines = false;
            this.profilesView.RowHeight = 50;
            this.profilesView.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.profilesView_MasterRowGetRelationCount);
            this.profilesView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.profilesView_CustomColumnDisplayText);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "  ";
            this.gridColumn3.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn3.FieldName = "Photo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 50;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.NullText = " ";
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Name";
            this.gridColumn2.ColumnEdit = this.hlName;
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 214;
            // 
            // hlName
            // 
            this.hlName.AutoHeight = false;
            this.hlName.Name = "hlName";
            // 
            // colLikes
            // 
            this.colLikes.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.colLikes.AppearanceCell.Options.UseFont = true;
            this.colLikes.Caption = "Likes";
            this.colLikes.ColumnEdit = this.hlLikes;
            this.colLikes.FieldName = "LikesCount";
            this.colLikes.Name = "colLikes";
            this.colLikes.OptionsColumn.FixedWidth = true;
            this.colLikes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colLikes.Visible = true;
            this.colLikes.VisibleIndex = 3;
            this.colLikes.Width = 70;
            // 
            // hlLikes
            // 
            this.hlLikes.AutoHeight = false;
            this.hlLikes.Name = "hlLikes";
            this.hlLikes.Click += new System.EventHandler(this.hlLikes_Click);
            // 
            // colComments
            // 
            this.colComments.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.colComments.AppearanceCell.Options.UseFont = true;
            this.colComments.Caption = "Comments";
            this.colComments.ColumnEdit = this.hlComments;
            this.colComments.FieldName = "CommentsCount";
            this.colComments.Name = "colComments";
            this.colComments.OptionsColumn.FixedWidth = true;
            this.colComments.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colComments.Visible = true;
            this.colComments.VisibleIndex = 2;
            this.colComments.Width = 87;
            // 
            // hlComments
            // 
            this.hlComments.AutoHeight = false;
            this.hlComments.Name = "hlComments";
            this.hlComments.Click += new System.EventHandler(this.hlComments_Click);
            // 
            // gcPosts
            // 
            this.gcPosts.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gcPosts.AppearanceCell.Options.UseFont = true;
            this.gcPosts.Caption = "Wall posts";
            this.gcPosts.ColumnEdit = this.hlPosts;
            this.gcPosts.FieldName = "PostsCount";
            this.gcPosts.Name = "gcPosts";
            this.gcPosts.OptionsColumn.FixedWidth = true;
            this.gcPosts.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcPosts.Visible = true;
            this.gcPosts.VisibleIndex = 4;
            this.gcPosts.Width = 117;
            // 
            // hlPosts
            // 
            this.hlPosts.AutoHeight = false;
            this.hlPosts.Name = "hlPosts";
            this.hlPosts.Click += new System.EventHandler(this.hlPosts_Click);
            // 
            // colViewComments
            // 
            this.colViewComments.Caption = "  ";
            this.colViewComments.ColumnEdit = this.hlViewComments;
            this.colViewComments.Name = "colViewComments";
            this.colViewComments.OptionsColumn.FixedWidth = true;
            this.colViewComments.Visible = true;
            this.colViewComments.VisibleIndex = 5;
            this.colViewComments.Width = 107;
            // 
            // hlViewComments
            // 
            this.hlViewComments.AutoHeight = false;
            this.hlViewComments.Caption = "View comments";
            this.hlViewComments.Name = "hlViewComments";
            this.hlViewComments.Click += new System.EventHandler(this.hlViewComments_Click);
            // 
            // colViewLikes
            // 
            this.colViewLikes.Caption = " ";
            this.colViewLikes.ColumnEdit = this.hlViewLikes;
            this.colViewLikes.Name = "colViewLikes";
            this.colViewLikes.OptionsColumn.FixedWidth = true;
            this.colViewLikes.Visible = true;
            this.colViewLikes.VisibleIndex = 6;
            this.colViewLikes.Width = 67;
            // 
            // hlViewLikes
            // 
            this.hlViewLikes.AutoHeight = false;
            this.hlViewLikes.Caption = "View likes";
            this.hlViewLikes.Name = "hlViewLikes";
            this.hlViewLikes.Click += new System.EventHandler(this.hlViewLikes_Click);
            // 
            // colViewPosts
            // 
            this.colViewPosts.Caption = " ";
            this.colViewPosts.ColumnEdit = this.hlViewPosts;
            this.colViewPosts.Name = "colViewPosts";
            this.colViewPosts.OptionsColumn.FixedWidth = true;
            this.colViewPosts.Visible = true;
            this.colViewPosts.VisibleIndex = 7;
            // 
            // hlViewPosts
            // 
            this.hlViewPosts.AutoHeight = false;
            this.hlViewPosts.Caption = "View posts";
            this.hlViewPosts.Name = "hlViewPosts";
            this.hlViewPosts.Click += new System.EventHandler(this.hlViewPosts_Click);
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // photo
            // 
            this.photo.AutoHeight = false;
            this.photo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.photo.Name = "photo";
            this.photo.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // tpStatuses
            // 
            this.tpStatuses.Controls.Add(this.grid);
            this.tpStatuses.Name = "tpStatuses";
            this.tpStatuses.Size = new System.Drawing.Size(558, 439);
            this.tpStatuses.Text = "My status messages";
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hl,
            this.repositoryItemMemoEdit});
            this.grid.Size = new System.Drawing.Size(558, 439);
            this.grid.TabIndex = 13;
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
            this.gcDate.Width = 172;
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
            this.gcMessage.Width = 286;
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // gcLink
            // 
            this.gcLink.Caption = " ";
            this.gcLink.ColumnEdit = this.hl;
            this.gcLink.FieldName = "View";
            this.gcLink.Name = "gcLink";
            this.gcLink.OptionsColumn.FixedWidth = true;
            this.gcLink.Visible = true;
            this.gcLink.VisibleIndex = 2;
            this.gcLink.Width = 50;
            // 
            // hl
            // 
            this.hl.AutoHeight = false;
            this.hl.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.hl.Name = "hl";
            this.hl.SingleClick = true;
            this.hl.Click += new System.EventHandler(this.hl_Click);
            // 
            // tpStories
            // 
            this.tpStories.Controls.Add(this.storiesGrid);
            this.tpStories.Name = "tpStories";
            this.tpStories.Size = new System.Drawing.Size(558, 439);
            this.tpStories.Text = "Stories";
            // 
            // storiesGrid
            // 
            this.storiesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.storiesGrid.Location = new System.Drawing.Point(0, 0);
            this.storiesGrid.MainView = this.gridViewStories;
            this.storiesGrid.Name = "storiesGrid";
            this.storiesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hlViewStory,
            this.repositoryItemMemoEdit1});
            this.storiesGrid.Size = new System.Drawing.Size(558, 439);
            this.storiesGrid.TabIndex = 15;
            this.storiesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStories});
            // 
            // gridViewStories
            // 
            this.gridViewStories.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gridViewStories.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewStories.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn7});
            this.gridViewStories.GridControl = this.storiesGrid;
            this.gridViewStories.Name = "gridViewStories";
            this.gridViewStories.OptionsView.RowAutoHeight = true;
            this.gridViewStories.OptionsView.ShowGroupPanel = false;
            this.gridViewStories.OptionsView.ShowVertLines = false;
            this.gridViewStories.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewStories_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Date";
            this.gridColumn1.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn1.FieldName = "Date";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 172;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Story";
            this.gridColumn6.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn6.FieldName = "Message";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 286;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = " ";
            this.gridColumn7.ColumnEdit = this.hlViewStory;
            this.gridColumn7.FieldName = "View";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 50;
            // 
            // hlViewStory
            // 
            this.hlViewStory.AutoHeight = false;
            this.hlViewStory.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.hlViewStory.Name = "hlViewStory";
            this.hlViewStory.SingleClick = true;
            this.hlViewStory.Click += new System.EventHandler(this.hlViewStory_Click);
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.Transparent;
            this.btnScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnScan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnScan.Dragable = false;
            this.btnScan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnScan.ForeColor = System.Drawing.Color.White;
            this.btnScan.ForeColorDown = System.Drawing.Color.White;
            this.btnScan.ForeColorOver = System.Drawing.Color.White;
            this.btnScan.IconImage = null;
            this.btnScan.ImageDisabled = global::JallaTro.Properties.Resources.btn_normal;
            this.btnScan.ImageDown = global::JallaTro.Properties.Resources.btn_normal;
            this.btnScan.ImageOver = global::JallaTro.Properties.Resources.btn_active;
            this.btnScan.ImageSelected = global::JallaTro.Properties.Resources.btn_normal;
            this.btnScan.ImageUp = global::JallaTro.Properties.Resources.btn_normal;
            this.btnScan.IsDefault = false;
            this.btnScan.Location = new System.Drawing.Point(3, 3);
            this.btnScan.Name = "btnScan";
            this.btnScan.Selected = false;
            this.btnScan.SelectedForeColor = System.Drawing.Color.White;
            this.btnScan.Size = new System.Drawing.Size(131, 41);
            this.btnScan.TabIndex = 56;
            this.btnScan.Text = "SCAN";
            this.btnScan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnScan.TextLocation = new System.Drawing.Point(0, 0);
            this.btnScan.TextLocationOverride = ImageButton.TextDrawOptions.ByAlignment;
            this.btnScan.TextMarginHeight = 0;
            this.btnScan.TextMarginWidth = 0;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnStop.Dragable = false;
            this.btnStop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnStop.ForeColor = System.Drawing.Color.White;
            this.btnStop.ForeColorDown = System.Drawing.Color.White;
            this.btnStop.ForeColorOver = System.Drawing.Color.White;
            this.btnStop.IconImage = null;
            this.btnStop.ImageDisabled = global::JallaTro.Properties.Resources.btn_normal;
            this.btnStop.ImageDown = global::JallaTro.Properties.Resources.btn_normal;
            this.btnStop.ImageOver = global::JallaTro.Properties.Resources.btn_active;
            this.btnStop.ImageSelected = global::JallaTro.Properties.Resources.btn_normal;
            this.btnStop.ImageUp = global::JallaTro.Properties.Resources.btn_normal;
            this.btnStop.IsDefault = false;
            this.btnStop.Location = new System.Drawing.Point(3, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Selected = false;
            this.btnStop.SelectedForeColor = System.Drawing.Color.White;
            this.btnStop.Size = new System.Drawing.Size(131, 41);
            this.btnStop.TabIndex = 57;
            this.btnStop.Text = "STOP";
            this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStop.TextLocation = new System.Drawing.Point(0, 0);
            this.btnStop.TextLocationOverride = ImageButton.TextDrawOptions.ByAlignment;
            this.btnStop.TextMarginHeight = 0;
            this.btnStop.TextMarginWidth = 0;
            this.btnStop.Visible = false;
            this.btnStop.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // SelfSpyPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.waitControl);
            this.Name = "SelfSpyPanel";
            this.Size = new System.Drawing.Size(565, 521);
            this.Load += new System.EventHandler(this.SelfSpyPanel_Load);
            this.DoubleClick += new System.EventHandler(this.SelfSpyPanel_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpComments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.profilesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profilesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlLikes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlPosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlViewComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlViewLikes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlViewPosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photo)).EndInit();
            this.tpStatuses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).EndInit();
            this.tpStories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.storiesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlViewStory)).EndInit();
            this.ResumeLayout(false);
        }

        private WaitControl waitControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit photoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hl2;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tpComments;
        private DevExpress.XtraTab.XtraTabPage tpStatuses;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcLink;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hl;
        private DevExpress.XtraTab.XtraTabPage tpStories;
        private DevExpress.XtraGrid.GridControl storiesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStories;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlViewStory;
        private DevExpress.XtraGrid.GridControl profilesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView profilesView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlName;
        private DevExpress.XtraGrid.Columns.GridColumn colLikes;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlLikes;
        private DevExpress.XtraGrid.Columns.GridColumn colComments;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlComments;
        private DevExpress.XtraGrid.Columns.GridColumn gcPosts;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlPosts;
        private DevExpress.XtraGrid.Columns.GridColumn colViewComments;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlViewComments;
        private DevExpress.XtraGrid.Columns.GridColumn colViewLikes;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlViewLikes;
        private DevExpress.XtraGrid.Columns.GridColumn colViewPosts;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlViewPosts;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit photo;
        private ImageButton btnScan;
        private ImageButton btnStop;
    }
}
