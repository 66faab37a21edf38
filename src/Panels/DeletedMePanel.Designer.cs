namespace JallaTro.Panels
{
    partial class DeletedMePanel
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
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPhoto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.photoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbInfo = new DevExpress.XtraEditors.LabelControl();
            this.lbCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlName)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Location = new System.Drawing.Point(0, 32);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hlName,
            this.photoEdit});
            this.grid.Size = new System.Drawing.Size(786, 567);
            this.grid.TabIndex = 2;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPhoto,
            this.gcName,
            this.gcDeleted});
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 50;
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
            this.gcName.Width = 300;
            // 
            // hlName
            // 
            this.hlName.AutoHeight = false;
            this.hlName.Name = "hlName";
            this.hlName.SingleClick = true;
            this.hlName.Click += new System.EventHandler(this.hlName_Click);
            // 
            // gcDeleted
            // 
            this.gcDeleted.Caption = "Deleted";
            this.gcDeleted.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.gcDeleted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcDeleted.FieldName = "DeletedDate";
            this.gcDeleted.Name = "gcDeleted";
            this.gcDeleted.OptionsColumn.AllowEdit = false;
            this.gcDeleted.OptionsColumn.AllowFocus = false;
            this.gcDeleted.OptionsColumn.ReadOnly = true;
            this.gcDeleted.Visible = true;
            this.gcDeleted.VisibleIndex = 2;
            this.gcDeleted.Width = 150;
            // 
            // lbInfo
            // 
            this.lbInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbInfo.Appearance.Options.UseFont = true;
            this.lbInfo.Location = new System.Drawing.Point(0, 8);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(190, 18);
            this.lbInfo.TabIndex = 0;
            this.lbInfo.Text = "Friends who deleted you:";
            // 
            // lbCount
            // 
            this.lbCount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbCount.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lbCount.Appearance.Options.UseFont = true;
            this.lbCount.Appearance.Options.UseForeColor = true;
            this.lbCount.Location = new System.Drawing.Point(196, 8);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(10, 18);
            this.lbCount.TabIndex = 1;
            this.lbCount.Text = "0";
            // 
            // DeletedMePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lbCount);
            this.Controls.Add(this.lbInfo);
            this.Name = "DeletedMePanel";
            this.Size = new System.Drawing.Size(801, 602);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcPhoto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit photoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlName;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleted;
        private DevExpress.XtraEditors.LabelControl lbInfo;
        private DevExpress.XtraEditors.LabelControl lbCount;
    }
}
