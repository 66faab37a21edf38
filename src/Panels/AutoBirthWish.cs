/*
 * Shows a birthday list for the account selected elsewhere in the app and lets the user edit each
 * entry's message, selection and ignore flag. An account change clears the grid, shows the wait
 * indicator and loads the list on a thread-pool thread. During that load OnFound adds rows one at
 * a time on the UI thread. AfterListLoaded then replaces those rows with the full list and enables
 * the buttons. The first completed load also starts the automatic wish task once. Edits change the
 * shared AutoBirthInfo objects in place, and some handlers then persist the whole list through
 * _list.Save for the captured account.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace JallaTro.Panels
{
    public class AutoBirthWish : XtraUserControl
    {
        private Account _account;
        /// <summary>
        /// Bound as the grid's DataSource in the constructor, so this same instance is only ever
        /// cleared and refilled, never reassigned; a new list would not reach the grid.
        /// </summary>
        private List<AutoBirthInfo> _infos = new List<AutoBirthInfo>();
        private AutoBirthDayList _list;
        /// <summary>
        /// Only DoLoadList takes this lock, so loads queued by quick account switches run
        /// AutoBirthDayList.Get one at a time.
        /// </summary>
        private readonly object _lockPad = new object();
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Columns.GridColumn gcDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcAcc;
        private DevExpress.XtraGrid.Columns.GridColumn gcMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hl;
        private DevExpress.XtraGrid.Columns.GridColumn gcIgnore;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnUnignore;
        private DevExpress.XtraEditors.SimpleButton btnIgnoreAll;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnUnselect;
        private DevExpress.XtraGrid.Columns.GridColumn colSel;
        private DevExpress.XtraGrid.Columns.GridColumn gcPhoto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit;
        private WaitControl waitControl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Cleared after the first AfterListLoaded, so DoWish is queued at most once for the life
        /// of this control, however many accounts are loaded.
        /// </summary>
        private bool _isFirst = true;
        private System.ComponentModel.IContainer components = null;

        public AutoBirthWish()
        {
            InitializeComponent();

            // Buttons stay disabled until a list has loaded, so their handlers never run before
            // _list is set.
            this.btnIgnoreAll.Enabled = this.btnUnignore.Enabled = this.btnUnselect.Enabled = this.btnAdd.Enabled = this.btnSelect.Enabled =
                false;
            EventManager.SelectedAccountChanged += new EventHandler(OnAccountChanged);
            this.grid.DataSource = this._infos;
        }

        private void OnAccountChanged(object sender, EventArgs e)
        {
            // With no account the previous list, rows and _account are left unchanged.
            if (GlobalHub.Account == null)
            {
                return;
            }

            this.btnIgnoreAll.Enabled = this.btnUnignore.Enabled = this.btnUnselect.Enabled = this.btnAdd.Enabled = this.btnSelect.Enabled =
                 false;
            this._list = null;
            this._infos.Clear();
            this.grid.RefreshDataSource();
            this.waitControl.Visible = true;
            // The account is captured here and handed to the background load, so the load and
            // later saves all use the account selected at this moment.
            this._account = GlobalHub.Account;
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.DoLoadList), this._account);
        }

        private void DoLoadList(object o)
        {
            AutoBirthDayList list;
            lock (this._lockPad)
            {
                // OnFound is handed over as a progress callback and moves itself onto the UI
                // thread when needed.
                list = AutoBirthDayList.Get((Account)o, new Action<object, BirthFoundEventArgs>(this.OnFound));
            }

            try
            {
                // Exceptions are swallowed because BeginInvoke throws when the control has no
                // window handle, for example after it has been closed.
                this.BeginInvoke(new Action<Account, AutoBirthDayList>(this.AfterListLoaded), o, list);
            }
            catch
            {
            }
        }

        private void OnFound(object sender, BirthFoundEventArgs e)
        {
            // Calls from the worker thread re-post themselves, so _infos and the grid are only
            // changed on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<BirthFoundEventArgs>(this.OnFound), sender, e);
                return;
            }

            this._infos.Add(e.Info);
            this.grid.RefreshDataSource();
        }

        private void AfterListLoaded(Account account, AutoBirthDayList list)
        {
            // A load for an account that is no longer selected is dropped; the load queued by the
            // later switch follows.
            if (account != this._account)
            {
                return;
            }

            this._list = list;
            this.waitControl.Visible = false;
            // The bulk buttons are enabled only for a non-empty list. The next line then enables
            // the message button in every case.
            this.btnIgnoreAll.Enabled = this.btnUnignore.Enabled = this.btnUnselect.Enabled = this.btnAdd.Enabled = this.btnSelect.Enabled =
                this._list != null && this._list.List.Count > 0;
            this.btnAdd.Enabled = true;
            // BeginInvoke calls run in the order they were queued. Rows added earlier by OnFound
            // are therefore already present and are replaced here by exactly _list.List.
            this._infos.Clear();
            this._infos.AddRange(this._list.List);
            this.grid.RefreshDataSource();

            if (this._isFirst)
            {
                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.DoWish));
            }

            this._isFirst = false;
        }

        private void DoWish(object o)
        {
            new Tasks.AutoWishbirthdaysTask().Execute();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With no account selected, the handler asks for one and does nothing else.
            if (GlobalHub.Account == null)
            {
                EventManager.FireAccountRequest();
                return;
            }

            var form = new AddBirthDayMsg();

            if (form.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // With the form's All option every entry gets the message; otherwise only entries with
            // IsSelected do.
            foreach (AutoBirthInfo info in this._list.List)
            {
                if (!form.All && !info.IsSelected)
                {
                    continue;
                }

                try
                {
                    // Only the first space-separated word of the name replaces the exact,
                    // case-sensitive {Name} placeholder. For example, "Happy birthday {Name}!"
                    // with name "First Middle Last" becomes "Happy birthday First!". An exception
                    // skips that entry and leaves its old message.
                    info.Message = form.Message.Replace("{Name}", info.Name.Split(new char[] { ' ' })[0]);
                }
                catch
                {
                }
            }

            try
            {
                // A save failure is shown, and the grid is refreshed either way.
                this._list.Save(this._account);
            }
            catch (Exception ex)
            {
                Messages.Error(ex.Message);
            }

            this.grid.RefreshDataSource();
        }

        private void btnUnignore_Click(object sender, EventArgs e)
        {
            // Loops over the grid rows, which after a load are the same objects as in _list.List,
            // then saves.
            foreach (AutoBirthInfo info in this._infos)
            {
                info.IsIgnored = false;
            }

            try
            {
                this._list.Save(this._account);
            }
            catch (Exception ex)
            {
                Messages.Error(ex.Message);
            }

            this.grid.RefreshDataSource();
        }

        private void hl_Click(object sender, EventArgs e)
        {
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            // Only the in-memory flag changes; this handler makes no Save call.
            foreach (AutoBirthInfo info in this._infos)
            {
                info.IsSelected = false;
            }

            this.grid.RefreshDataSource();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            foreach (AutoBirthInfo info in this._infos)
            {
                info.IsSelected = true;
            }

            this.grid.RefreshDataSource();
        }

        private void btnIgnoreAll_Click(object sender, EventArgs e)
        {
            if (this._list == null)
            {
                return;
            }

            // Changes the flags on _list.List without calling Save.
            foreach (AutoBirthInfo info in this._list.List)
            {
                info.IsIgnored = true;
            }

            this.grid.RefreshDataSource();
        }

        private void gridView_HiddenEditor(object sender, EventArgs e)
        {
            // HiddenEditor fires whenever a cell editor closes, so each edit to a message,
            // selection or ignore cell triggers a save of the whole list.
            try
            {
                this._list.Save(this._account);
            }
            catch
            {
            }
        }

        private void AutoBirthWish_Load(object sender, EventArgs e)
        {
        }

        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Ignored rows are shown in gray, which takes precedence over the green shown for rows
            // that have a message. HighPriority lets these colors override other row styling such
            // as the format condition.
            AutoBirthInfo info = this.gridView.GetRow(e.RowHandle) as AutoBirthInfo;

            if (info != null)
            {
                if (info.IsIgnored)
                {
                    e.HighPriority = true;
                    e.Appearance.BackColor = System.Drawing.Color.LightGray;
                    e.Appearance.BackColor2 = System.Drawing.Color.LightGray;
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.Options.UseForeColor = true;
                    e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
                }
                else if (!String.IsNullOrEmpty(info.Message))
                {
                    e.HighPriority = true;
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    e.Appearance.BackColor2 = System.Drawing.Color.LightGreen;
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.Options.UseForeColor = true;
                }
            }
        }

        private void hl_DoubleClick(object sender, EventArgs e)
        {
            // The hyperlink editor handles single clicks, so a double-click here navigates inside
            // the app to the focused row's profile by its ProfileId.
            AutoBirthInfo info = this.gridView.GetRow(this.gridView.FocusedRowHandle) as AutoBirthInfo;

            if (info != null)
            {
                EventManager.FireNavigate("https://facebook.com/profile.php?id=" + info.ProfileId);
            }
        }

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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gcIgnore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPhoto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gcAcc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hl = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnignore = new DevExpress.XtraEditors.SimpleButton();
            this.btnIgnoreAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnselect = new DevExpress.XtraEditors.SimpleButton();
            this.waitControl = new JallaTro.WaitControl();

            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();

            this.SuspendLayout();

            // 
            // gcIgnore
            // 
            this.gcIgnore.Caption = "Ignore";
            this.gcIgnore.FieldName = "IsIgnored";
            this.gcIgnore.Name = "gcIgnore";
            this.gcIgnore.OptionsColumn.FixedWidth = true;
            this.gcIgnore.Visible = true;
            this.gcIgnore.VisibleIndex = 6;
            this.gcIgnore.Width = 63;

            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Location = new System.Drawing.Point(0, 41);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hl,
            this.repositoryItemMemoEdit,
            this.repositoryItemPictureEdit});
            this.grid.Size = new System.Drawing.Size(795, 377);
            this.grid.TabIndex = 6;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});

            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSel,
            this.gcDate,
            this.gcPhoto,
            this.gcAcc,
            this.gcMessage,
            this.gcIgnore,
            this.gridColumn2});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.LightGray;
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.gcIgnore;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "IsIgnored";
            styleFormatCondition1.Value1 = true;
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowVertLines = false;
            this.gridView.RowHeight = 50;
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.HiddenEditor += new EventHandler(this.gridView_HiddenEditor);

            // 
            // colSel
            // 
            this.colSel.Caption = " ";
            this.colSel.FieldName = "IsSelected";
            this.colSel.Name = "colSel";
            this.colSel.OptionsColumn.FixedWidth = true;
            this.colSel.Visible = true;
            this.colSel.VisibleIndex = 0;
            this.colSel.Width = 29;

            // 
            // gcDate
            // 
            this.gcDate.Caption = "Birthday";
            this.gcDate.DisplayFormat.FormatString = "MMMM d";
            this.gcDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDate.FieldName = "DOB";
            this.gcDate.Name = "gcDate";
            this.gcDate.OptionsColumn.AllowEdit = false;
            this.gcDate.OptionsColumn.AllowFocus = false;
            this.gcDate.OptionsColumn.FixedWidth = true;
            this.gcDate.OptionsColumn.ReadOnly = true;
            this.gcDate.Visible = true;
            this.gcDate.VisibleIndex = 2;
            this.gcDate.Width = 105;

            // 
            // gcPhoto
            // 
            this.gcPhoto.Caption = " ";
            this.gcPhoto.ColumnEdit = this.repositoryItemPictureEdit;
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
            // repositoryItemPictureEdit
            // 
            this.repositoryItemPictureEdit.Name = "repositoryItemPictureEdit";
            this.repositoryItemPictureEdit.NullText = " ";
            this.repositoryItemPictureEdit.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.repositoryItemPictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;

            // 
            // gcAcc
            // 
            this.gcAcc.Caption = "Name";
            this.gcAcc.ColumnEdit = this.hl;
            this.gcAcc.FieldName = "Name";
            this.gcAcc.Name = "gcAcc";
            this.gcAcc.OptionsColumn.AllowIncrementalSearch = false;
            this.gcAcc.Visible = true;
            this.gcAcc.VisibleIndex = 4;
            this.gcAcc.Width = 145;

            // 
            // hl
            // 
            this.hl.AutoHeight = false;
            this.hl.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.hl.Name = "hl";
            this.hl.SingleClick = true;
            this.hl.Click += new EventHandler(this.hl_Click);
            this.hl.DoubleClick += new EventHandler(this.hl_DoubleClick);

            // 
            // gcMessage
            // 
            this.gcMessage.AppearanceCell.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.gcMessage.AppearanceCell.Options.UseBorderColor = true;
            this.gcMessage.Caption = "Message";
            this.gcMessage.ColumnEdit = this.repositoryItemMemoEdit;
            this.gcMessage.FieldName = "Message";
            this.gcMessage.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gcMessage.Name = "gcMessage";
            this.gcMessage.Visible = true;
            this.gcMessage.VisibleIndex = 5;
            this.gcMessage.Width = 327;

            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            this.repositoryItemMemoEdit.NullValuePrompt = "Enter message";
            this.repositoryItemMemoEdit.NullValuePromptShowForEmptyValue = true;

            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Age";
            this.gridColumn2.FieldName = "Age";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 55;

            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Location = new System.Drawing.Point(204, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(157, 31);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Set common message";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);

            // 
            // btnUnignore
            // 
            this.btnUnignore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnignore.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnUnignore.Appearance.Options.UseFont = true;
            this.btnUnignore.Location = new System.Drawing.Point(693, 3);
            this.btnUnignore.Name = "btnUnignore";
            this.btnUnignore.Size = new System.Drawing.Size(99, 31);
            this.btnUnignore.TabIndex = 5;
            this.btnUnignore.Text = "Unignore All";
            this.btnUnignore.Click += new System.EventHandler(this.btnUnignore_Click);

            // 
            // btnIgnoreAll
            // 
            this.btnIgnoreAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIgnoreAll.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnIgnoreAll.Appearance.Options.UseFont = true;
            this.btnIgnoreAll.Location = new System.Drawing.Point(597, 3);
            this.btnIgnoreAll.Name = "btnIgnoreAll";
            this.btnIgnoreAll.Size = new System.Drawing.Size(90, 31);
            this.btnIgnoreAll.TabIndex = 4;
            this.btnIgnoreAll.Text = "Ignore All";
            this.btnIgnoreAll.Click += new System.EventHandler(this.btnIgnoreAll_Click);

            // 
            // btnSelect
            // 
            this.btnSelect.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnSelect.Appearance.Options.UseFont = true;
            this.btnSelect.Location = new System.Drawing.Point(0, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(90, 31);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "Select All";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);

            // 
            // btnUnselect
            // 
            this.btnUnselect.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnUnselect.Appearance.Options.UseFont = true;
            this.btnUnselect.Location = new System.Drawing.Point(96, 3);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(102, 31);
            this.btnUnselect.TabIndex = 1;
            this.btnUnselect.Text = "Unselect All";
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);

            // 
            // waitControl
            // 
            this.waitControl.Location = new System.Drawing.Point(368, 3);
            this.waitControl.Margin = new System.Windows.Forms.Padding(4);
            this.waitControl.Name = "waitControl";
            this.waitControl.Size = new System.Drawing.Size(133, 34);
            this.waitControl.TabIndex = 3;
            this.waitControl.Text = "Processing ...";
            this.waitControl.Visible = false;

            // 
            // AutoBirthWish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.waitControl);
            this.Controls.Add(this.btnUnselect);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnIgnoreAll);
            this.Controls.Add(this.btnUnignore);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.grid);
            this.Name = "AutoBirthWish";
            this.Size = new System.Drawing.Size(795, 421);
            this.Load += new System.EventHandler(this.AutoBirthWish_Load);

            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
