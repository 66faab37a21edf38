namespace JallaTro.Panels
{
    partial class BirthDayWishersPanels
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
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPhoto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.photoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hl = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.waitControl = new JallaTro.WaitControl();
            this.btnGetComments = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbItems
            // 
            this.lbItems.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbItems.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lbItems.Appearance.Options.UseFont = true;
            this.lbItems.Appearance.Options.UseForeColor = true;
            this.lbItems.Location = new System.Drawing.Point(128, 59);
            this.lbItems.Name = "lbItems";
            this.lbItems.Size = new System.Drawing.Size(10, 18);
            this.lbItems.TabIndex = 3;
            this.lbItems.Text = "0";
            // 
            // lbInfo
            // 
            this.lbInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbInfo.Appearance.Options.UseFont = true;
            this.lbInfo.Location = new System.Drawing.Point(10, 59);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(112, 18);
            this.lbInfo.TabIndex = 2;
            this.lbInfo.Text = "Wishers found:";
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Location = new System.Drawing.Point(0, 83);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hl,
            this.repositoryItemMemoEdit,
            this.photoEdit,
            this.hlView,
            this.repositoryItemButtonEdit1});
            this.grid.Size = new System.Drawing.Size(650, 411);
            this.grid.TabIndex = 4;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDate,
            this.gcPhoto,
            this.gcName,
            this.gcMessage,
            this.gcView});
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowVertLines = false;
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
            // gcPhoto
            // 
            this.gcPhoto.Caption = " ";
            this.gcPhoto.ColumnEdit = this.photoEdit;
            this.gcPhoto.FieldName = "Photo";
            this.gcPhoto.Name = "gcPhoto";
            this.gcPhoto.OptionsColumn.AllowEdit = false;
            this.gcPhoto.OptionsColumn.AllowFocus = false;
            this.gcPhoto.OptionsColumn.FixedWidth = true;
            this.gcPhoto.OptionsColumn.ReadOnly = true;
            this.gcPhoto.Visible = true;
            this.gcPhoto.VisibleIndex = 1;
            this.gcPhoto.Width = 50;
            // 
            // photoEdit
            // 
            this.photoEdit.Name = "photoEdit";
            this.photoEdit.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.photoEdit.ReadOnly = true;
            this.photoEdit.ShowMenu = false;
            this.photoEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gcName
            // 
            this.gcName.Caption = "Name";
            this.gcName.ColumnEdit = this.hl;
            this.gcName.FieldName = "ProfileName";
            this.gcName.Name = "gcName";
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 2;
            this.gcName.Width = 159;
            // 
            // hl
            // 
            this.hl.AutoHeight = false;
            this.hl.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.hl.Name = "hl";
            this.hl.SingleClick = true;
            this.hl.DoubleClick += new System.EventHandler(this.hl_Click);
            // 
            // gcMessage
            // 
            this.gcMessage.Caption = "Message";
            this.gcMessage.ColumnEdit = this.repositoryItemMemoEdit;
            this.gcMessage.FieldName = "Message";
            this.gcMessage.Name = "gcMessage";
            this.gcMessage.OptionsColumn.AllowEdit = false;
            this.gcMessage.OptionsColumn.AllowFocus = false;
            this.gcMessage.OptionsColumn.ReadOnly = true;
            this.gcMessage.Visible = true;
            this.gcMessage.VisibleIndex = 3;
            this.gcMessage.Width = 226;
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // gcView
            // 
            this.gcView.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gcView.AppearanceCell.Options.UseFont = true;
            this.gcView.Caption = " ";
            this.gcView.ColumnEdit = this.hlView;
            this.gcView.FieldName = "View";
            this.gcView.Name = "gcView";
            this.gcView.OptionsColumn.FixedWidth = true;
            this.gcView.Visible = true;
            this.gcView.VisibleIndex = 4;
            // 
            // hlView
            // 
            this.hlView.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.hlView.Appearance.Options.UseFont = true;
            this.hlView.AutoHeight = false;
            this.hlView.Caption = "VIEW";
            this.hlView.Name = "hlView";
            this.hlView.Click += new System.EventHandler(this.hlView_Click);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // waitControl
            // 
            this.waitControl.Location = new System.Drawing.Point(128, 10);
            this.waitControl.Margin = new System.Windows.Forms.Padding(4);
            this.waitControl.Name = "waitControl";
            this.waitControl.Size = new System.Drawing.Size(609, 37);
            this.waitControl.TabIndex = 1;
            this.waitControl.Text = "Depending on how many friends you have it can take a minute to complete";
            this.waitControl.Visible = false;
            this.waitControl.Load += new System.EventHandler(this.waitControl_Load);
            // 
            // btnGetComments
            // 
            this.btnGetComments.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnGetComments.Appearance.Options.UseFont = true;
            this.btnGetComments.Location = new System.Drawing.Point(0, 10);
            this.btnGetComments.Name = "btnGetComments";
            this.btnGetComments.Size = new System.Drawing.Size(125, 31);
            this.btnGetComments.TabIndex = 0;
            this.btnGetComments.Text = "Find Wishers";
            this.btnGetComments.Click += new System.EventHandler(this.btnGetComments_Click);
            // 
            // BirthDayWishersPanels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.waitControl);
            this.Controls.Add(this.btnGetComments);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lbItems);
            this.Controls.Add(this.lbInfo);
            this.Name = "BirthDayWishersPanels";
            this.Size = new System.Drawing.Size(650, 494);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbItems;
        private DevExpress.XtraEditors.LabelControl lbInfo;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hl;
        private WaitControl waitControl;
        private DevExpress.XtraEditors.SimpleButton btnGetComments;
        private DevExpress.XtraGrid.Columns.GridColumn gcPhoto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit photoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlView;
        private DevExpress.XtraGrid.Columns.GridColumn gcView;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
    }
}
