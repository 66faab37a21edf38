namespace JallaTro.Panels
{
    partial class MutualCrush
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
            this.profilesGrid = new DevExpress.XtraGrid.GridControl();
            this.profilesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.photoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hl2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lbAccounts = new DevExpress.XtraEditors.LabelControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.gbStat = new DevExpress.XtraEditors.GroupControl();
            this.lbMutualCrushes = new DevExpress.XtraEditors.LabelControl();
            this.lbMutual = new DevExpress.XtraEditors.LabelControl();
            this.lbCrushMeValue = new DevExpress.XtraEditors.LabelControl();
            this.lbPeopleMeCrush = new DevExpress.XtraEditors.LabelControl();
            this.lbCrushValue = new DevExpress.XtraEditors.LabelControl();
            this.lbCrushes = new DevExpress.XtraEditors.LabelControl();
            this.lbMut = new DevExpress.XtraEditors.LabelControl();
            this.mutualGrid = new DevExpress.XtraGrid.GridControl();
            this.mutualView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hl3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.profilesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profilesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStat)).BeginInit();
            this.gbStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mutualGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mutualView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl3)).BeginInit();
            this.SuspendLayout();
            // 
            // profilesGrid
            // 
            this.profilesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.profilesGrid.Location = new System.Drawing.Point(0, 32);
            this.profilesGrid.MainView = this.profilesView;
            this.profilesGrid.Name = "profilesGrid";
            this.profilesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hl2,
            this.photoEdit});
            this.profilesGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.profilesGrid.Size = new System.Drawing.Size(786, 236);
            this.profilesGrid.TabIndex = 23;
            this.profilesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.profilesView});
            // 
            // profilesView
            // 
            this.profilesView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.profilesView.Appearance.HeaderPanel.Options.UseFont = true;
            this.profilesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4});
            this.profilesView.GridControl = this.profilesGrid;
            this.profilesView.Name = "profilesView";
            this.profilesView.OptionsView.ShowGroupPanel = false;
            this.profilesView.RowHeight = 50;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "  ";
            this.gridColumn3.ColumnEdit = this.photoEdit;
            this.gridColumn3.FieldName = "Photo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 50;
            // 
            // photoEdit
            // 
            this.photoEdit.CustomHeight = 50;
            this.photoEdit.Name = "photoEdit";
            this.photoEdit.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.photoEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Added";
            this.gridColumn1.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn1.FieldName = "AddedDate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 114;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Name";
            this.gridColumn2.ColumnEdit = this.hl2;
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 173;
            // 
            // hl2
            // 
            this.hl2.AutoHeight = false;
            this.hl2.Name = "hl2";
            this.hl2.SingleClick = true;
            this.hl2.Click += new System.EventHandler(this.hl2_Click);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Relationship Status";
            this.gridColumn4.FieldName = "Status";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 231;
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
            this.btnDelete.TabIndex = 20;
            this.btnDelete.Text = "Remove";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Location = new System.Drawing.Point(647, 274);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(71, 31);
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lbAccounts
            // 
            this.lbAccounts.Location = new System.Drawing.Point(0, 10);
            this.lbAccounts.Name = "lbAccounts";
            this.lbAccounts.Size = new System.Drawing.Size(70, 16);
            this.lbAccounts.TabIndex = 18;
            this.lbAccounts.Text = "My Crushes ";
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.lblInfo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Appearance.Options.UseFont = true;
            this.lblInfo.Appearance.Options.UseForeColor = true;
            this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfo.Location = new System.Drawing.Point(247, 274);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(394, 68);
            this.lblInfo.TabIndex = 24;
            this.lblInfo.Text = "NOTE: People you add to your crush list will never know who you are until they also have you on their crush list. As soon as both of you have each other as a crush you will be both notified. ";
            // 
            // gbStat
            // 
            this.gbStat.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gbStat.AppearanceCaption.Options.UseFont = true;
            this.gbStat.Controls.Add(this.lbMutualCrushes);
            this.gbStat.Controls.Add(this.lbMutual);
            this.gbStat.Controls.Add(this.lbCrushMeValue);
            this.gbStat.Controls.Add(this.lbPeopleMeCrush);
            this.gbStat.Controls.Add(this.lbCrushValue);
            this.gbStat.Controls.Add(this.lbCrushes);
            this.gbStat.Location = new System.Drawing.Point(3, 273);
            this.gbStat.Name = "gbStat";
            this.gbStat.Size = new System.Drawing.Size(241, 102);
            this.gbStat.TabIndex = 42;
            this.gbStat.Text = "STATISTICS";
            // 
            // lbMutualCrushes
            // 
            this.lbMutualCrushes.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbMutualCrushes.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lbMutualCrushes.Appearance.Options.UseFont = true;
            this.lbMutualCrushes.Appearance.Options.UseForeColor = true;
            this.lbMutualCrushes.Location = new System.Drawing.Point(167, 80);
            this.lbMutualCrushes.Name = "lbMutualCrushes";
            this.lbMutualCrushes.Size = new System.Drawing.Size(10, 18);
            this.lbMutualCrushes.TabIndex = 6;
            this.lbMutualCrushes.Text = "0";
            // 
            // lbMutual
            // 
            this.lbMutual.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lbMutual.Appearance.Options.UseFont = true;
            this.lbMutual.Location = new System.Drawing.Point(10, 81);
            this.lbMutual.Name = "lbMutual";
            this.lbMutual.Size = new System.Drawing.Size(105, 16);
            this.lbMutual.TabIndex = 5;
            this.lbMutual.Text = "Mutual Crushes:";
            // 
            // lbCrushMeValue
            // 
            this.lbCrushMeValue.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbCrushMeValue.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lbCrushMeValue.Appearance.Options.UseFont = true;
            this.lbCrushMeValue.Appearance.Options.UseForeColor = true;
            this.lbCrushMeValue.Location = new System.Drawing.Point(167, 59);
            this.lbCrushMeValue.Name = "lbCrushMeValue";
            this.lbCrushMeValue.Size = new System.Drawing.Size(10, 18);
            this.lbCrushMeValue.TabIndex = 4;
            this.lbCrushMeValue.Text = "0";
            // 
            // lbPeopleMeCrush
            // 
            this.lbPeopleMeCrush.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lbPeopleMeCrush.Appearance.Options.UseFont = true;
            this.lbPeopleMeCrush.Location = new System.Drawing.Point(9, 59);
            this.lbPeopleMeCrush.Name = "lbPeopleMeCrush";
            this.lbPeopleMeCrush.Size = new System.Drawing.Size(143, 16);
            this.lbPeopleMeCrush.TabIndex = 3;
            this.lbPeopleMeCrush.Text = "People that crush me:";
            // 
            // lbCrushValue
            // 
            this.lbCrushValue.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbCrushValue.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lbCrushValue.Appearance.Options.UseFont = true;
            this.lbCrushValue.Appearance.Options.UseForeColor = true;
            this.lbCrushValue.Location = new System.Drawing.Point(167, 38);
            this.lbCrushValue.Name = "lbCrushValue";
            this.lbCrushValue.Size = new System.Drawing.Size(10, 18);
            this.lbCrushValue.TabIndex = 2;
            this.lbCrushValue.Text = "0";
            // 
            // lbCrushes
            // 
            this.lbCrushes.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lbCrushes.Appearance.Options.UseFont = true;
            this.lbCrushes.Location = new System.Drawing.Point(10, 37);
            this.lbCrushes.Name = "lbCrushes";
            this.lbCrushes.Size = new System.Drawing.Size(149, 16);
            this.lbCrushes.TabIndex = 1;
            this.lbCrushes.Text = "Number of my crushes:";
            // 
            // lbMut
            // 
            this.lbMut.Location = new System.Drawing.Point(5, 380);
            this.lbMut.Name = "lbMut";
            this.lbMut.Size = new System.Drawing.Size(92, 16);
            this.lbMut.TabIndex = 43;
            this.lbMut.Text = "Mutual Crushes ";
            // 
            // mutualGrid
            // 
            this.mutualGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mutualGrid.Location = new System.Drawing.Point(0, 402);
            this.mutualGrid.MainView = this.mutualView;
            this.mutualGrid.Name = "mutualGrid";
            this.mutualGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hl3,
            this.repositoryItemPictureEdit1});
            this.mutualGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mutualGrid.Size = new System.Drawing.Size(786, 197);
            this.mutualGrid.TabIndex = 44;
            this.mutualGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mutualView});
            // 
            // mutualView
            // 
            this.mutualView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.mutualView.Appearance.HeaderPanel.Options.UseFont = true;
            this.mutualView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.mutualView.GridControl = this.mutualGrid;
            this.mutualView.Name = "mutualView";
            this.mutualView.OptionsView.ShowGroupPanel = false;
            this.mutualView.RowHeight = 50;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "  ";
            this.gridColumn5.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn5.FieldName = "Photo";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 50;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.CustomHeight = 50;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Date";
            this.gridColumn6.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn6.FieldName = "AddedDate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 114;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Name";
            this.gridColumn7.ColumnEdit = this.hl3;
            this.gridColumn7.FieldName = "Name";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 173;
            // 
            // hl3
            // 
            this.hl3.AutoHeight = false;
            this.hl3.Name = "hl3";
            this.hl3.SingleClick = true;
            this.hl3.Click += new System.EventHandler(this.hl3_Click);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Relationship Status";
            this.gridColumn8.FieldName = "Status";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 231;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 10000000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // MutualCrush
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mutualGrid);
            this.Controls.Add(this.lbMut);
            this.Controls.Add(this.gbStat);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.profilesGrid);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lbAccounts);
            this.Name = "MutualCrush";
            this.Size = new System.Drawing.Size(801, 602);
            ((System.ComponentModel.ISupportInitialize)(this.profilesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profilesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStat)).EndInit();
            this.gbStat.ResumeLayout(false);
            this.gbStat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mutualGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mutualView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl profilesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView profilesView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit photoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.LabelControl lbAccounts;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.GroupControl gbStat;
        private DevExpress.XtraEditors.LabelControl lbCrushes;
        private DevExpress.XtraEditors.LabelControl lbMutualCrushes;
        private DevExpress.XtraEditors.LabelControl lbMutual;
        private DevExpress.XtraEditors.LabelControl lbCrushMeValue;
        private DevExpress.XtraEditors.LabelControl lbPeopleMeCrush;
        private DevExpress.XtraEditors.LabelControl lbCrushValue;
        private DevExpress.XtraEditors.LabelControl lbMut;
        private DevExpress.XtraGrid.GridControl mutualGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mutualView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hl3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.Windows.Forms.Timer timer;
    }
}
