namespace JallaTro.Panels
{
    partial class BreakupPanel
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
            this.profilesGrid = new DevExpress.XtraGrid.GridControl();
            this.profilesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPhoto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.photoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyGrid = new DevExpress.XtraGrid.GridControl();
            this.historyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcHistoryPhoto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyPhotoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gcHistoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlHistoryName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOldStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNewStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.lbWatched = new DevExpress.XtraEditors.LabelControl();
            this.lbHistory = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.profilesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profilesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyPhotoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlHistoryName)).BeginInit();
            this.SuspendLayout();
            // 
            // profilesGrid
            // 
            this.profilesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.profilesGrid.Location = new System.Drawing.Point(0, 32);
            this.profilesGrid.MainView = this.profilesView;
            this.profilesGrid.Name = "profilesGrid";
            this.profilesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hlName,
            this.photoEdit});
            this.profilesGrid.Size = new System.Drawing.Size(786, 236);
            this.profilesGrid.TabIndex = 1;
            this.profilesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.profilesView});
            // 
            // profilesView
            // 
            this.profilesView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.profilesView.Appearance.HeaderPanel.Options.UseFont = true;
            this.profilesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPhoto,
            this.gcName,
            this.gcStatus,
            this.gcChecked});
            this.profilesView.GridControl = this.profilesGrid;
            this.profilesView.Name = "profilesView";
            this.profilesView.OptionsView.ShowGroupPanel = false;
            this.profilesView.RowHeight = 50;
            // 
            // gcPhoto
            // 
            this.gcPhoto.Caption = "  ";
            this.gcPhoto.ColumnEdit = this.photoEdit;
            this.gcPhoto.FieldName = "Photo";
            this.gcPhoto.Name = "gcPhoto";
            this.gcPhoto.OptionsColumn.AllowEdit = false;
            this.gcPhoto.OptionsColumn.FixedWidth = true;
            this.gcPhoto.Visible = true;
            this.gcPhoto.VisibleIndex = 0;
            this.gcPhoto.Width = 50;
            // 
            // photoEdit
            // 
            this.photoEdit.CustomHeight = 50;
            this.photoEdit.Name = "photoEdit";
            this.photoEdit.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.photoEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gcName
            // 
            this.gcName.Caption = "Name";
            this.gcName.ColumnEdit = this.hlName;
            this.gcName.FieldName = "Name";
            this.gcName.Name = "gcName";
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 1;
            this.gcName.Width = 173;
            // 
            // hlName
            // 
            this.hlName.AutoHeight = false;
            this.hlName.Name = "hlName";
            this.hlName.SingleClick = true;
            this.hlName.Click += new System.EventHandler(this.hlName_Click);
            // 
            // gcStatus
            // 
            this.gcStatus.Caption = "Relationship Status";
            this.gcStatus.FieldName = "Status";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.OptionsColumn.AllowEdit = false;
            this.gcStatus.OptionsColumn.AllowFocus = false;
            this.gcStatus.OptionsColumn.ReadOnly = true;
            this.gcStatus.Visible = true;
            this.gcStatus.VisibleIndex = 2;
            this.gcStatus.Width = 231;
            // 
            // gcChecked
            // 
            this.gcChecked.Caption = "Checked";
            this.gcChecked.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.gcChecked.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcChecked.FieldName = "CheckedDate";
            this.gcChecked.Name = "gcChecked";
            this.gcChecked.OptionsColumn.AllowEdit = false;
            this.gcChecked.OptionsColumn.AllowFocus = false;
            this.gcChecked.OptionsColumn.ReadOnly = true;
            this.gcChecked.Visible = true;
            this.gcChecked.VisibleIndex = 3;
            this.gcChecked.Width = 114;
            // 
            // historyGrid
            // 
            this.historyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.historyGrid.Location = new System.Drawing.Point(0, 338);
            this.historyGrid.MainView = this.historyView;
            this.historyGrid.Name = "historyGrid";
            this.historyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hlHistoryName,
            this.historyPhotoEdit});
            this.historyGrid.Size = new System.Drawing.Size(786, 261);
            this.historyGrid.TabIndex = 5;
            this.historyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historyView});
            // 
            // historyView
            // 
            this.historyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.historyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.historyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcHistoryPhoto,
            this.gcHistoryName,
            this.gcDate,
            this.gcOldStatus,
            this.gcNewStatus});
            this.historyView.GridControl = this.historyGrid;
            this.historyView.Name = "historyView";
            this.historyView.OptionsView.ShowGroupPanel = false;
            this.historyView.RowHeight = 50;
            // 
            // gcHistoryPhoto
            // 
            this.gcHistoryPhoto.Caption = "  ";
            this.gcHistoryPhoto.ColumnEdit = this.historyPhotoEdit;
            this.gcHistoryPhoto.FieldName = "Photo";
            this.gcHistoryPhoto.Name = "gcHistoryPhoto";
            this.gcHistoryPhoto.OptionsColumn.AllowEdit = false;
            this.gcHistoryPhoto.OptionsColumn.FixedWidth = true;
            this.gcHistoryPhoto.Visible = true;
            this.gcHistoryPhoto.VisibleIndex = 0;
            this.gcHistoryPhoto.Width = 50;
            // 
            // historyPhotoEdit
            // 
            this.historyPhotoEdit.CustomHeight = 50;
            this.historyPhotoEdit.Name = "historyPhotoEdit";
            this.historyPhotoEdit.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.historyPhotoEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gcHistoryName
            // 
            this.gcHistoryName.Caption = "Name";
            this.gcHistoryName.ColumnEdit = this.hlHistoryName;
            this.gcHistoryName.FieldName = "ProfileName";
            this.gcHistoryName.Name = "gcHistoryName";
            this.gcHistoryName.Visible = true;
            this.gcHistoryName.VisibleIndex = 1;
            this.gcHistoryName.Width = 173;
            // 
            // hlHistoryName
            // 
            this.hlHistoryName.AutoHeight = false;
            this.hlHistoryName.Name = "hlHistoryName";
            this.hlHistoryName.SingleClick = true;
            this.hlHistoryName.Click += new System.EventHandler(this.hlHistoryName_Click);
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
            this.gcDate.OptionsColumn.ReadOnly = true;
            this.gcDate.Visible = true;
            this.gcDate.VisibleIndex = 2;
            this.gcDate.Width = 114;
            // 
            // gcOldStatus
            // 
            this.gcOldStatus.Caption = "Old Status";
            this.gcOldStatus.FieldName = "OldStatus";
            this.gcOldStatus.Name = "gcOldStatus";
            this.gcOldStatus.OptionsColumn.AllowEdit = false;
            this.gcOldStatus.OptionsColumn.AllowFocus = false;
            this.gcOldStatus.OptionsColumn.ReadOnly = true;
            this.gcOldStatus.Visible = true;
            this.gcOldStatus.VisibleIndex = 3;
            this.gcOldStatus.Width = 180;
            // 
            // gcNewStatus
            // 
            this.gcNewStatus.Caption = "New Status";
            this.gcNewStatus.FieldName = "NewStatus";
            this.gcNewStatus.Name = "gcNewStatus";
            this.gcNewStatus.OptionsColumn.AllowEdit = false;
            this.gcNewStatus.OptionsColumn.AllowFocus = false;
            this.gcNewStatus.OptionsColumn.ReadOnly = true;
            this.gcNewStatus.Visible = true;
            this.gcNewStatus.VisibleIndex = 4;
            this.gcNewStatus.Width = 180;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Location = new System.Drawing.Point(647, 274);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(71, 31);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(724, 274);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(62, 31);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Remove";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lbWatched
            // 
            this.lbWatched.Location = new System.Drawing.Point(0, 10);
            this.lbWatched.Name = "lbWatched";
            this.lbWatched.Size = new System.Drawing.Size(110, 16);
            this.lbWatched.TabIndex = 0;
            this.lbWatched.Text = "Watched friends";
            // 
            // lbHistory
            // 
            this.lbHistory.Location = new System.Drawing.Point(0, 316);
            this.lbHistory.Name = "lbHistory";
            this.lbHistory.Size = new System.Drawing.Size(140, 16);
            this.lbHistory.TabIndex = 4;
            this.lbHistory.Text = "Relationship changes";
            // 
            // BreakupPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.historyGrid);
            this.Controls.Add(this.lbHistory);
            this.Controls.Add(this.profilesGrid);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lbWatched);
            this.Name = "BreakupPanel";
            this.Size = new System.Drawing.Size(801, 602);
            ((System.ComponentModel.ISupportInitialize)(this.profilesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profilesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyPhotoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlHistoryName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl profilesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView profilesView;
        private DevExpress.XtraGrid.Columns.GridColumn gcPhoto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit photoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlName;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcChecked;
        private DevExpress.XtraGrid.GridControl historyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView historyView;
        private DevExpress.XtraGrid.Columns.GridColumn gcHistoryPhoto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit historyPhotoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcHistoryName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlHistoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gcDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcOldStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcNewStatus;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.LabelControl lbWatched;
        private DevExpress.XtraEditors.LabelControl lbHistory;
    }
}
