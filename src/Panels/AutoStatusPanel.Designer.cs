namespace JallaTro.Panels
{
    partial class AutoStatusPanel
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
            this.statusGrid = new DevExpress.XtraGrid.GridControl();
            this.statusView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPhoto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.photoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWhen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLastPosted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.lbStatuses = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.statusGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // statusGrid
            // 
            this.statusGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.statusGrid.Location = new System.Drawing.Point(0, 32);
            this.statusGrid.MainView = this.statusView;
            this.statusGrid.Name = "statusGrid";
            this.statusGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.photoEdit});
            this.statusGrid.Size = new System.Drawing.Size(786, 523);
            this.statusGrid.TabIndex = 1;
            this.statusGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.statusView});
            // 
            // statusView
            // 
            this.statusView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.statusView.Appearance.HeaderPanel.Options.UseFont = true;
            this.statusView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPhoto,
            this.gcStatus,
            this.gcWhen,
            this.gcLastPosted});
            this.statusView.GridControl = this.statusGrid;
            this.statusView.Name = "statusView";
            this.statusView.OptionsView.ShowGroupPanel = false;
            this.statusView.RowHeight = 50;
            this.statusView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.statusView_CustomColumnDisplayText);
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
            // gcStatus
            // 
            this.gcStatus.Caption = "Status";
            this.gcStatus.FieldName = "Status";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.OptionsColumn.AllowEdit = false;
            this.gcStatus.OptionsColumn.ReadOnly = true;
            this.gcStatus.Visible = true;
            this.gcStatus.VisibleIndex = 1;
            this.gcStatus.Width = 380;
            // 
            // gcWhen
            // 
            this.gcWhen.Caption = "When";
            this.gcWhen.FieldName = "RunTimeStr";
            this.gcWhen.Name = "gcWhen";
            this.gcWhen.OptionsColumn.AllowEdit = false;
            this.gcWhen.OptionsColumn.ReadOnly = true;
            this.gcWhen.Visible = true;
            this.gcWhen.VisibleIndex = 2;
            this.gcWhen.Width = 180;
            // 
            // gcLastPosted
            // 
            this.gcLastPosted.Caption = "Last posted";
            this.gcLastPosted.Name = "gcLastPosted";
            this.gcLastPosted.OptionsColumn.AllowEdit = false;
            this.gcLastPosted.OptionsColumn.ReadOnly = true;
            this.gcLastPosted.Visible = true;
            this.gcLastPosted.VisibleIndex = 3;
            this.gcLastPosted.Width = 130;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Location = new System.Drawing.Point(647, 561);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(71, 31);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(724, 561);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(62, 31);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lbStatuses
            // 
            this.lbStatuses.Location = new System.Drawing.Point(0, 10);
            this.lbStatuses.Name = "lbStatuses";
            this.lbStatuses.Size = new System.Drawing.Size(120, 16);
            this.lbStatuses.TabIndex = 0;
            this.lbStatuses.Text = "Scheduled statuses";
            // 
            // AutoStatusPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusGrid);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lbStatuses);
            this.Name = "AutoStatusPanel";
            this.Size = new System.Drawing.Size(801, 602);
            ((System.ComponentModel.ISupportInitialize)(this.statusGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl statusGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView statusView;
        private DevExpress.XtraGrid.Columns.GridColumn gcPhoto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit photoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcWhen;
        private DevExpress.XtraGrid.Columns.GridColumn gcLastPosted;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.LabelControl lbStatuses;
    }
}
