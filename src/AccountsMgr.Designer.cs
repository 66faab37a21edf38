namespace JallaTro
{
    partial class AccountsMgr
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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hl = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gbAccount = new DevExpress.XtraEditors.GroupControl();
            this.btnDelete = new ImageButton(this.components);
            this.btnEdit = new ImageButton(this.components);
            this.btnAdd = new ImageButton(this.components);
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPhoto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pic = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbStatusValue = new DevExpress.XtraEditors.LabelControl();
            this.lbAccountValue = new DevExpress.XtraEditors.LabelControl();
            this.gcActivate = new DevExpress.XtraEditors.GroupControl();
            this.btnBuy = new ImageButton(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbBuy = new DevExpress.XtraEditors.LabelControl();
            this.unlockPanel = new System.Windows.Forms.Panel();
            this.imageButton1 = new ImageButton(this.components);
            this.btnUnlock = new ImageButton(this.components);
            this.tbEmail = new DevExpress.XtraEditors.TextEdit();
            this.gcTerms = new DevExpress.XtraEditors.GroupControl();
            this.cbAgreee = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAccount)).BeginInit();
            this.gbAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcActivate)).BeginInit();
            this.gcActivate.SuspendLayout();
            this.unlockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerms)).BeginInit();
            this.gcTerms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAgreee.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsDefault
            // 
            this.colIsDefault.FieldName = "IsDefault";
            this.colIsDefault.Name = "colIsDefault";
            // 
            // gcLogin
            // 
            this.gcLogin.Caption = " ";
            this.gcLogin.FieldName = "Login";
            this.gcLogin.Name = "gcLogin";
            this.gcLogin.OptionsColumn.AllowEdit = false;
            this.gcLogin.OptionsColumn.AllowFocus = false;
            this.gcLogin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcLogin.OptionsColumn.ReadOnly = true;
            this.gcLogin.Visible = true;
            this.gcLogin.VisibleIndex = 2;
            this.gcLogin.Width = 150;
            // 
            // hl
            // 
            this.hl.AutoHeight = false;
            this.hl.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.hl.LookAndFeel.SkinName = "The Asphalt World";
            this.hl.Name = "hl";
            this.hl.SingleClick = true;
            // 
            // gbAccount
            // 
            this.gbAccount.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gbAccount.AppearanceCaption.Options.UseFont = true;
            this.gbAccount.Controls.Add(this.btnDelete);
            this.gbAccount.Controls.Add(this.btnEdit);
            this.gbAccount.Controls.Add(this.btnAdd);
            this.gbAccount.Controls.Add(this.grid);
            this.gbAccount.Controls.Add(this.lbStatusValue);
            this.gbAccount.Controls.Add(this.lbAccountValue);
            this.gbAccount.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbAccount.Location = new System.Drawing.Point(0, 0);
            this.gbAccount.Name = "gbAccount";
            this.gbAccount.Size = new System.Drawing.Size(968, 252);
            this.gbAccount.TabIndex = 5;
            this.gbAccount.Text = "FACEBOOK ACCOUNTS ";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.Dragable = false;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.ForeColorDown = System.Drawing.Color.White;
            this.btnDelete.ForeColorOver = System.Drawing.Color.White;
            this.btnDelete.IconImage = null;
            this.btnDelete.ImageDisabled = global::JallaTro.Properties.Resources.btn_normal;
            this.btnDelete.ImageDown = global::JallaTro.Properties.Resources.btn_normal;
            this.btnDelete.ImageOver = global::JallaTro.Properties.Resources.btn_active;
            this.btnDelete.ImageSelected = global::JallaTro.Properties.Resources.btn_normal;
            this.btnDelete.ImageUp = global::JallaTro.Properties.Resources.btn_normal;
            this.btnDelete.IsDefault = false;
            this.btnDelete.Location = new System.Drawing.Point(279, 205);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Selected = false;
            this.btnDelete.SelectedForeColor = System.Drawing.Color.White;
            this.btnDelete.Size = new System.Drawing.Size(131, 41);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.TextLocation = new System.Drawing.Point(0, 0);
            this.btnDelete.TextLocationOverride = ImageButton.TextDrawOptions.ByAlignment;
            this.btnDelete.TextMarginHeight = 0;
            this.btnDelete.TextMarginWidth = 0;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEdit.Dragable = false;
            this.btnEdit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.ForeColorDown = System.Drawing.Color.White;
            this.btnEdit.ForeColorOver = System.Drawing.Color.White;
            this.btnEdit.IconImage = null;
            this.btnEdit.ImageDisabled = global::JallaTro.Properties.Resources.btn_normal;
            this.btnEdit.ImageDown = global::JallaTro.Properties.Resources.btn_normal;
            this.btnEdit.ImageOver = global::JallaTro.Properties.Resources.btn_active;
            this.btnEdit.ImageSelected = global::JallaTro.Properties.Resources.btn_normal;
            this.btnEdit.ImageUp = global::JallaTro.Properties.Resources.btn_normal;
            this.btnEdit.IsDefault = false;
            this.btnEdit.Location = new System.Drawing.Point(142, 205);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Selected = false;
            this.btnEdit.SelectedForeColor = System.Drawing.Color.White;
            this.btnEdit.Size = new System.Drawing.Size(131, 41);
            this.btnEdit.TabIndex = 21;
            this.btnEdit.Text = "SET DEFAULT";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.TextLocation = new System.Drawing.Point(0, 0);
            this.btnEdit.TextLocationOverride = ImageButton.TextDrawOptions.ByAlignment;
            this.btnEdit.TextMarginHeight = 0;
            this.btnEdit.TextMarginWidth = 0;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.Dragable = false;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.ForeColorDown = System.Drawing.Color.White;
            this.btnAdd.ForeColorOver = System.Drawing.Color.White;
            this.btnAdd.IconImage = null;
            this.btnAdd.ImageDisabled = global::JallaTro.Properties.Resources.btn_normal;
            this.btnAdd.ImageDown = global::JallaTro.Properties.Resources.btn_normal;
            this.btnAdd.ImageOver = global::JallaTro.Properties.Resources.btn_active;
            this.btnAdd.ImageSelected = global::JallaTro.Properties.Resources.btn_normal;
            this.btnAdd.ImageUp = global::JallaTro.Properties.Resources.btn_normal;
            this.btnAdd.IsDefault = false;
            this.btnAdd.Location = new System.Drawing.Point(5, 205);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Selected = false;
            this.btnAdd.SelectedForeColor = System.Drawing.Color.White;
            this.btnAdd.Size = new System.Drawing.Size(131, 41);
            this.btnAdd.TabIndex = 20;
            this.btnAdd.Text = "ADD ACCOUNT";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.TextLocation = new System.Drawing.Point(0, 0);
            this.btnAdd.TextLocationOverride = ImageButton.TextDrawOptions.ByAlignment;
            this.btnAdd.TextMarginHeight = 0;
            this.btnAdd.TextMarginWidth = 0;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Location = new System.Drawing.Point(5, 27);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pic});
            this.grid.Size = new System.Drawing.Size(958, 172);
            this.grid.TabIndex = 9;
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
            this.gcLogin,
            this.colIsDefault});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.Options.HighPriority = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colIsDefault;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Expression = "IsDefault";
            styleFormatCondition1.Value1 = true;
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowColumnHeaders = false;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowHorzLines = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowPreviewLines = false;
            this.gridView.OptionsView.ShowVertLines = false;
            this.gridView.RowHeight = 52;
            // 
            // gcPhoto
            // 
            this.gcPhoto.ColumnEdit = this.pic;
            this.gcPhoto.FieldName = "Photo";
            this.gcPhoto.Name = "gcPhoto";
            this.gcPhoto.OptionsColumn.AllowEdit = false;
            this.gcPhoto.OptionsColumn.AllowFocus = false;
            this.gcPhoto.OptionsColumn.AllowMove = false;
            this.gcPhoto.OptionsColumn.AllowSize = false;
            this.gcPhoto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPhoto.OptionsColumn.FixedWidth = true;
            this.gcPhoto.OptionsColumn.ShowInCustomizationForm = false;
            this.gcPhoto.Visible = true;
            this.gcPhoto.VisibleIndex = 0;
            this.gcPhoto.Width = 50;
            // 
            // pic
            // 
            this.pic.Name = "pic";
            this.pic.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Object;
            this.pic.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gcName
            // 
            this.gcName.Caption = "Name";
            this.gcName.FieldName = "Name";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowEdit = false;
            this.gcName.OptionsColumn.AllowFocus = false;
            this.gcName.OptionsColumn.ReadOnly = true;
            this.gcName.OptionsColumn.ShowInCustomizationForm = false;
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 1;
            this.gcName.Width = 200;
            // 
            // lbStatusValue
            // 
            this.lbStatusValue.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lbStatusValue.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbStatusValue.Appearance.Options.UseFont = true;
            this.lbStatusValue.Appearance.Options.UseForeColor = true;
            this.lbStatusValue.Location = new System.Drawing.Point(139, 59);
            this.lbStatusValue.Name = "lbStatusValue";
            this.lbStatusValue.Size = new System.Drawing.Size(0, 16);
            this.lbStatusValue.TabIndex = 8;
            this.lbStatusValue.Visible = false;
            // 
            // lbAccountValue
            // 
            this.lbAccountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lbAccountValue.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbAccountValue.Appearance.Options.UseFont = true;
            this.lbAccountValue.Appearance.Options.UseForeColor = true;
            this.lbAccountValue.Location = new System.Drawing.Point(139, 37);
            this.lbAccountValue.Name = "lbAccountValue";
            this.lbAccountValue.Size = new System.Drawing.Size(0, 16);
            this.lbAccountValue.TabIndex = 5;
            this.lbAccountValue.Visible = false;
            // 
            // gcActivate
            // 
            this.gcActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcActivate.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gcActivate.AppearanceCaption.Options.UseFont = true;
            this.gcActivate.Controls.Add(this.btnBuy);
            this.gcActivate.Controls.Add(this.labelControl3);
            this.gcActivate.Controls.Add(this.lbBuy);
            this.gcActivate.Controls.Add(this.unlockPanel);
            this.gcActivate.Location = new System.Drawing.Point(0, 252);
            this.gcActivate.Name = "gcActivate";
            this.gcActivate.Size = new System.Drawing.Size(968, 357);
            this.gcActivate.TabIndex = 9;
            this.gcActivate.Text = "AUTOMATEBOOK ACTIVATION";
            this.gcActivate.Paint += new System.Windows.Forms.PaintEventHandler(this.gcActivate_Paint);
            // 
            // btnBuy
            // 
            this.btnBuy.BackColor = System.Drawing.Color.Transparent;
            this.btnBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBuy.Dragable = false;
            this.btnBuy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBuy.ForeColor = System.Drawing.Color.White;
            this.btnBuy.ForeColorDown = System.Drawing.Color.White;
            this.btnBuy.ForeColorOver = System.Drawing.Color.White;
            this.btnBuy.IconImage = null;
            this.btnBuy.ImageDisabled = global::JallaTro.Properties.Resources.btn_normal;
            this.btnBuy.ImageDown = global::JallaTro.Properties.Resources.btn_normal;
            this.btnBuy.ImageOver = global::JallaTro.Properties.Resources.btn_active;
            this.btnBuy.ImageSelected = global::JallaTro.Properties.Resources.btn_normal;
            this.btnBuy.ImageUp = global::JallaTro.Properties.Resources.btn_normal;
            this.btnBuy.IsDefault = false;
            this.btnBuy.Location = new System.Drawing.Point(255, 96);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Selected = false;
            this.btnBuy.SelectedForeColor = System.Drawing.Color.White;
            this.btnBuy.Size = new System.Drawing.Size(131, 41);
            this.btnBuy.TabIndex = 19;
            this.btnBuy.Text = "BUY NOW";
            this.btnBuy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBuy.TextLocation = new System.Drawing.Point(0, 0);
            this.btnBuy.TextLocationOverride = ImageButton.TextDrawOptions.ByAlignment;
            this.btnBuy.TextMarginHeight = 0;
            this.btnBuy.TextMarginWidth = 0;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.AllowHtmlString = true;
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Location = new System.Drawing.Point(255, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(349, 63);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "Once you install AUTOMATEBOOK, you can use it on trial bases for 1 month. After your trial period expires you will need a license key to continue the usage of the software.";
            this.labelControl3.Click += new System.EventHandler(this.labelControl3_Click);
            // 
            // lbBuy
            // 
            this.lbBuy.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbBuy.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lbBuy.Appearance.Options.UseFont = true;
            this.lbBuy.Appearance.Options.UseForeColor = true;
            this.lbBuy.Location = new System.Drawing.Point(365, 244);
            this.lbBuy.Name = "lbBuy";
            this.lbBuy.Size = new System.Drawing.Size(85, 36);
            this.lbBuy.TabIndex = 16;
            this.lbBuy.Text = "$9.25";
            this.lbBuy.Visible = false;
            this.lbBuy.Click += new System.EventHandler(this.lbBuy_Click);
            // 
            // unlockPanel
            // 
            this.unlockPanel.BackgroundImage = global::JallaTro.Properties.Resources.license_area;
            this.unlockPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.unlockPanel.Controls.Add(this.imageButton1);
            this.unlockPanel.Controls.Add(this.btnUnlock);
            this.unlockPanel.Controls.Add(this.tbEmail);
            this.unlockPanel.Location = new System.Drawing.Point(5, 27);
            this.unlockPanel.Name = "unlockPanel";
            this.unlockPanel.Size = new System.Drawing.Size(244, 110);
            this.unlockPanel.TabIndex = 0;
            // 
            // imageButton1
            // 
            this.imageButton1.BackColor = System.Drawing.Color.Transparent;
            this.imageButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton1.Dragable = false;
            this.imageButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.imageButton1.ForeColor = System.Drawing.Color.White;
            this.imageButton1.ForeColorDown = System.Drawing.Color.White;
            this.imageButton1.ForeColorOver = System.Drawing.Color.White;
            this.imageButton1.IconImage = null;
            this.imageButton1.ImageDisabled = null;
            this.imageButton1.ImageDown = null;
            this.imageButton1.ImageOver = null;
            this.imageButton1.ImageSelected = null;
            this.imageButton1.ImageUp = null;
            this.imageButton1.IsDefault = false;
            this.imageButton1.Location = new System.Drawing.Point(38, 51);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.Selected = false;
            this.imageButton1.SelectedForeColor = System.Drawing.Color.White;
            this.imageButton1.Size = new System.Drawing.Size(48, 49);
            this.imageButton1.TabIndex = 18;
            this.imageButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imageButton1.TextLocation = new System.Drawing.Point(0, 0);
            this.imageButton1.TextLocationOverride = ImageButton.TextDrawOptions.ByAlignment;
            this.imageButton1.TextMarginHeight = 0;
            this.imageButton1.TextMarginWidth = 0;
            this.imageButton1.Click += new System.EventHandler(this.imageButton1_Click);
            // 
            // btnUnlock
            // 
            this.btnUnlock.BackColor = System.Drawing.Color.Transparent;
            this.btnUnlock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnlock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUnlock.Dragable = false;
            this.btnUnlock.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUnlock.ForeColor = System.Drawing.Color.White;
            this.btnUnlock.ForeColorDown = System.Drawing.Color.White;
            this.btnUnlock.ForeColorOver = System.Drawing.Color.White;
            this.btnUnlock.IconImage = null;
            this.btnUnlock.ImageDisabled = null;
            this.btnUnlock.ImageDown = null;
            this.btnUnlock.ImageOver = null;
            this.btnUnlock.ImageSelected = null;
            this.btnUnlock.ImageUp = null;
            this.btnUnlock.IsDefault = false;
            this.btnUnlock.Location = new System.Drawing.Point(96, 58);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Selected = false;
            this.btnUnlock.SelectedForeColor = System.Drawing.Color.White;
            this.btnUnlock.Size = new System.Drawing.Size(128, 42);
            this.btnUnlock.TabIndex = 17;
            this.btnUnlock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnlock.TextLocation = new System.Drawing.Point(0, 0);
            this.btnUnlock.TextLocationOverride = ImageButton.TextDrawOptions.ByAlignment;
            this.btnUnlock.TextMarginHeight = 0;
            this.btnUnlock.TextMarginWidth = 0;
            this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(87, 28);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(151, 22);
            this.tbEmail.TabIndex = 16;
            // 
            // gcTerms
            // 
            this.gcTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcTerms.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gcTerms.AppearanceCaption.Options.UseFont = true;
            this.gcTerms.Controls.Add(this.cbAgreee);
            this.gcTerms.Location = new System.Drawing.Point(323, 636);
            this.gcTerms.Name = "gcTerms";
            this.gcTerms.Size = new System.Drawing.Size(242, 23);
            this.gcTerms.TabIndex = 9;
            this.gcTerms.Text = "TERMS";
            this.gcTerms.Visible = false;
            this.gcTerms.Paint += new System.Windows.Forms.PaintEventHandler(this.gcTerms_Paint);
            // 
            // cbAgreee
            // 
            this.cbAgreee.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cbAgreee.EditValue = true;
            this.cbAgreee.Location = new System.Drawing.Point(2, -5);
            this.cbAgreee.Name = "cbAgreee";
            this.cbAgreee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cbAgreee.Properties.Appearance.Options.UseFont = true;
            this.cbAgreee.Properties.Caption = "I accept the terms of this agreement";
            this.cbAgreee.Size = new System.Drawing.Size(238, 26);
            this.cbAgreee.TabIndex = 17;
            // 
            // AccountsMgr
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gcTerms);
            this.Controls.Add(this.gcActivate);
            this.Controls.Add(this.gbAccount);
            this.Name = "AccountsMgr";
            this.Size = new System.Drawing.Size(968, 609);
            this.Load += new System.EventHandler(this.AccountsMgr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.hl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAccount)).EndInit();
            this.gbAccount.ResumeLayout(false);
            this.gbAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcActivate)).EndInit();
            this.gcActivate.ResumeLayout(false);
            this.gcActivate.PerformLayout();
            this.unlockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerms)).EndInit();
            this.gcTerms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbAgreee.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gbAccount;
        private DevExpress.XtraEditors.LabelControl lbAccountValue;
        private DevExpress.XtraEditors.LabelControl lbStatusValue;
        private DevExpress.XtraEditors.GroupControl gcActivate;
        private DevExpress.XtraEditors.GroupControl gcTerms;
        private DevExpress.XtraEditors.CheckEdit cbAgreee;
        private System.Windows.Forms.Panel unlockPanel;
        private DevExpress.XtraEditors.TextEdit tbEmail;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hl;
        private DevExpress.XtraEditors.LabelControl lbBuy;
        private ImageButton btnUnlock;
        private ImageButton imageButton1;
        private DevExpress.XtraGrid.Columns.GridColumn gcPhoto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pic;
        private DevExpress.XtraGrid.Columns.GridColumn gcLogin;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private ImageButton btnBuy;
        private ImageButton btnAdd;
        private ImageButton btnEdit;
        private ImageButton btnDelete;
    }
}
