namespace JallaTro.Panels
{
    partial class PhotoDownloader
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoDownloader));
            this.repositoryItemPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.hl = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.hlDownload = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.lbDownloaded = new DevExpress.XtraEditors.LabelControl();
            this.lbInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnDownloadMyAlbums = new DevExpress.XtraEditors.SimpleButton();
            this.imageListView = new Jallatro.ImageListView();
            this.downloadFolder = new JallaTro.DownloadFolder();
            this.waitControl = new JallaTro.WaitControl();
            this.lbStatus = new System.Windows.Forms.Label();
            this.gbMy = new System.Windows.Forms.GroupBox();
            this.DownloadAll = new DevExpress.XtraEditors.SimpleButton();
            this.DownloadTaggedPhotos = new DevExpress.XtraEditors.SimpleButton();
            this.gbAll = new System.Windows.Forms.GroupBox();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.DownloadFriendAll = new DevExpress.XtraEditors.SimpleButton();
            this.lbMut = new DevExpress.XtraEditors.LabelControl();
            this.userPicker = new JallaTro.FriendsComboBox();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPhoto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAcc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDownloadBt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StopButton = new DevExpress.XtraEditors.SimpleButton();
            this.DownloadSelectedAlbums = new DevExpress.XtraEditors.SimpleButton();
            this.lbAlbums = new DevExpress.XtraEditors.LabelControl();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlDownload)).BeginInit();
            this.gbMy.SuspendLayout();
            this.gbAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userPicker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemPictureEdit
            // 
            this.repositoryItemPictureEdit.Name = "repositoryItemPictureEdit";
            this.repositoryItemPictureEdit.NullText = " ";
            this.repositoryItemPictureEdit.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.repositoryItemPictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // hl
            // 
            this.hl.AutoHeight = false;
            this.hl.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.hl.Name = "hl";
            this.hl.SingleClick = true;
            this.hl.DoubleClick += new System.EventHandler(this.hl_Click);
            // 
            // hlDownload
            // 
            this.hlDownload.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.hlDownload.Appearance.Options.UseFont = true;
            this.hlDownload.AutoHeight = false;
            this.hlDownload.Image = global::JallaTro.Properties.Resources.download1;
            this.hlDownload.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.hlDownload.Name = "hlDownload";
            this.hlDownload.Click += new System.EventHandler(this.hlDownload_Click);
            // 
            // lbDownloaded
            // 
            this.lbDownloaded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDownloaded.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbDownloaded.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lbDownloaded.Appearance.Options.UseFont = true;
            this.lbDownloaded.Appearance.Options.UseForeColor = true;
            this.lbDownloaded.Location = new System.Drawing.Point(386, 230);
            this.lbDownloaded.Name = "lbDownloaded";
            this.lbDownloaded.Size = new System.Drawing.Size(10, 18);
            this.lbDownloaded.TabIndex = 8;
            this.lbDownloaded.Text = "0";
            // 
            // lbInfo
            // 
            this.lbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbInfo.Appearance.Options.UseFont = true;
            this.lbInfo.Location = new System.Drawing.Point(324, 230);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(56, 18);
            this.lbInfo.TabIndex = 7;
            this.lbInfo.Text = "Photos:";
            // 
            // btnDownloadMyAlbums
            // 
            this.btnDownloadMyAlbums.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnDownloadMyAlbums.Appearance.Options.UseFont = true;
            this.btnDownloadMyAlbums.Location = new System.Drawing.Point(9, 96);
            this.btnDownloadMyAlbums.Name = "btnDownloadMyAlbums";
            this.btnDownloadMyAlbums.Size = new System.Drawing.Size(253, 31);
            this.btnDownloadMyAlbums.TabIndex = 2;
            this.btnDownloadMyAlbums.Text = "See your albums";
            this.btnDownloadMyAlbums.Click += new System.EventHandler(this.btnDownloadMyAlbums_Click);
            // 
            // imageListView
            // 
            this.imageListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.imageListView.DefaultImage = ((System.Drawing.Image)(resources.GetObject("imageListView.DefaultImage")));
            this.imageListView.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imageListView.ErrorImage")));
            this.imageListView.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.imageListView.Location = new System.Drawing.Point(324, 254);
            this.imageListView.Name = "imageListView";
            this.imageListView.Size = new System.Drawing.Size(355, 306);
            this.imageListView.TabIndex = 7;
            this.imageListView.Text = "";
            this.imageListView.ThumbnailSize = new System.Drawing.Size(150, 150);
            this.imageListView.ItemDoubleClick += new Jallatro.ItemDoubleClickEventHandler(this.imageListView_ItemDoubleClick);
            // 
            // downloadFolder
            // 
            this.downloadFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.downloadFolder.Folder = "";
            this.downloadFolder.LabelText = "Download folder:";
            this.downloadFolder.Location = new System.Drawing.Point(7, 4);
            this.downloadFolder.Margin = new System.Windows.Forms.Padding(4);
            this.downloadFolder.Name = "downloadFolder";
            this.downloadFolder.Size = new System.Drawing.Size(544, 25);
            this.downloadFolder.TabIndex = 0;
            // 
            // waitControl
            // 
            this.waitControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.waitControl.Location = new System.Drawing.Point(333, 37);
            this.waitControl.Margin = new System.Windows.Forms.Padding(4);
            this.waitControl.Name = "waitControl";
            this.waitControl.Size = new System.Drawing.Size(345, 34);
            this.waitControl.TabIndex = 6;
            this.waitControl.Text = "Downloading ..";
            this.waitControl.Visible = false;
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStatus.Location = new System.Drawing.Point(4, 47);
            this.lbStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(238, 17);
            this.lbStatus.TabIndex = 1;
            this.lbStatus.Text = "What do you want to download?";
            // 
            // gbMy
            // 
            this.gbMy.Controls.Add(this.DownloadAll);
            this.gbMy.Controls.Add(this.DownloadTaggedPhotos);
            this.gbMy.Controls.Add(this.btnDownloadMyAlbums);
            this.gbMy.Location = new System.Drawing.Point(7, 77);
            this.gbMy.Name = "gbMy";
            this.gbMy.Size = new System.Drawing.Size(268, 147);
            this.gbMy.TabIndex = 2;
            this.gbMy.TabStop = false;
            this.gbMy.Text = "Your photos";
            // 
            // DownloadAll
            // 
            this.DownloadAll.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.DownloadAll.Appearance.Options.UseFont = true;
            this.DownloadAll.Location = new System.Drawing.Point(9, 22);
            this.DownloadAll.Name = "DownloadAll";
            this.DownloadAll.Size = new System.Drawing.Size(253, 31);
            this.DownloadAll.TabIndex = 0;
            this.DownloadAll.Text = "Download all your photos";
            this.DownloadAll.Click += new System.EventHandler(this.DownloadAll_Click);
            // 
            // DownloadTaggedPhotos
            // 
            this.DownloadTaggedPhotos.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.DownloadTaggedPhotos.Appearance.Options.UseFont = true;
            this.DownloadTaggedPhotos.Location = new System.Drawing.Point(9, 59);
            this.DownloadTaggedPhotos.Name = "DownloadTaggedPhotos";
            this.DownloadTaggedPhotos.Size = new System.Drawing.Size(253, 31);
            this.DownloadTaggedPhotos.TabIndex = 1;
            this.DownloadTaggedPhotos.Text = "Download all photos with your tag";
            this.DownloadTaggedPhotos.Click += new System.EventHandler(this.DownloadTaggedPhotos_Click);
            // 
            // gbAll
            // 
            this.gbAll.Controls.Add(this.simpleButton4);
            this.gbAll.Controls.Add(this.DownloadFriendAll);
            this.gbAll.Controls.Add(this.lbMut);
            this.gbAll.Controls.Add(this.userPicker);
            this.gbAll.Location = new System.Drawing.Point(281, 77);
            this.gbAll.Name = "gbAll";
            this.gbAll.Size = new System.Drawing.Size(345, 147);
            this.gbAll.TabIndex = 3;
            this.gbAll.TabStop = false;
            this.gbAll.Text = "Your friends\' photos";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(6, 109);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(253, 31);
            this.simpleButton4.TabIndex = 3;
            this.simpleButton4.Text = "See his/her albums";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // DownloadFriendAll
            // 
            this.DownloadFriendAll.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.DownloadFriendAll.Appearance.Options.UseFont = true;
            this.DownloadFriendAll.Location = new System.Drawing.Point(6, 72);
            this.DownloadFriendAll.Name = "DownloadFriendAll";
            this.DownloadFriendAll.Size = new System.Drawing.Size(253, 31);
            this.DownloadFriendAll.TabIndex = 2;
            this.DownloadFriendAll.Text = "Download all his/her photos";
            this.DownloadFriendAll.Click += new System.EventHandler(this.DownloadFriendAll_Click);
            // 
            // lbMut
            // 
            this.lbMut.Location = new System.Drawing.Point(6, 22);
            this.lbMut.Name = "lbMut";
            this.lbMut.Size = new System.Drawing.Size(327, 16);
            this.lbMut.TabIndex = 0;
            this.lbMut.Text = "Choose your friend you wish to download his/her photos:";
            // 
            // userPicker
            // 
            this.userPicker.Location = new System.Drawing.Point(6, 44);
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
            this.userPicker.Size = new System.Drawing.Size(327, 22);
            this.userPicker.TabIndex = 1;
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Location = new System.Drawing.Point(7, 254);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(311, 306);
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
            this.gcPhoto,
            this.gcAcc,
            this.gridColumn2,
            this.gcDownloadBt});
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 50;
            // 
            // colSel
            // 
            this.colSel.Caption = " ";
            this.colSel.FieldName = "IsSelected";
            this.colSel.Name = "colSel";
            this.colSel.OptionsColumn.AllowSize = false;
            this.colSel.OptionsColumn.FixedWidth = true;
            this.colSel.Width = 20;
            // 
            // gcPhoto
            // 
            this.gcPhoto.Caption = " ";
            this.gcPhoto.ColumnEdit = this.repositoryItemPictureEdit;
            this.gcPhoto.FieldName = "Thumb";
            this.gcPhoto.Name = "gcPhoto";
            this.gcPhoto.OptionsColumn.AllowEdit = false;
            this.gcPhoto.OptionsColumn.AllowFocus = false;
            this.gcPhoto.OptionsColumn.FixedWidth = true;
            this.gcPhoto.OptionsColumn.ReadOnly = true;
            this.gcPhoto.Visible = true;
            this.gcPhoto.VisibleIndex = 0;
            this.gcPhoto.Width = 56;
            // 
            // gcAcc
            // 
            this.gcAcc.Caption = "Title";
            this.gcAcc.ColumnEdit = this.hl;
            this.gcAcc.FieldName = "Title";
            this.gcAcc.Name = "gcAcc";
            this.gcAcc.OptionsColumn.AllowIncrementalSearch = false;
            this.gcAcc.Visible = true;
            this.gcAcc.VisibleIndex = 1;
            this.gcAcc.Width = 114;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Photos";
            this.gridColumn2.FieldName = "PhotosCount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 80;
            // 
            // gcDownloadBt
            // 
            this.gcDownloadBt.Caption = " ";
            this.gcDownloadBt.ColumnEdit = this.hlDownload;
            this.gcDownloadBt.Name = "gcDownloadBt";
            this.gcDownloadBt.OptionsColumn.FixedWidth = true;
            this.gcDownloadBt.Visible = true;
            this.gcDownloadBt.VisibleIndex = 3;
            this.gcDownloadBt.Width = 20;
            // 
            // StopButton
            // 
            this.StopButton.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.StopButton.Appearance.Options.UseFont = true;
            this.StopButton.Location = new System.Drawing.Point(249, 40);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(77, 31);
            this.StopButton.TabIndex = 4;
            this.StopButton.Text = "Stop";
            this.StopButton.Visible = false;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // DownloadSelectedAlbums
            // 
            this.DownloadSelectedAlbums.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.DownloadSelectedAlbums.Appearance.Options.UseFont = true;
            this.DownloadSelectedAlbums.Enabled = false;
            this.DownloadSelectedAlbums.Location = new System.Drawing.Point(7, 246);
            this.DownloadSelectedAlbums.Name = "DownloadSelectedAlbums";
            this.DownloadSelectedAlbums.Size = new System.Drawing.Size(0, 31);
            this.DownloadSelectedAlbums.TabIndex = 3;
            this.DownloadSelectedAlbums.Text = "Download selected albums";
            // 
            // lbAlbums
            // 
            this.lbAlbums.Location = new System.Drawing.Point(7, 232);
            this.lbAlbums.Name = "lbAlbums";
            this.lbAlbums.Size = new System.Drawing.Size(42, 16);
            this.lbAlbums.TabIndex = 50;
            this.lbAlbums.Text = "Albums";
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpen.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnOpen.Appearance.Options.UseFont = true;
            this.btnOpen.Location = new System.Drawing.Point(499, 226);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(180, 24);
            this.btnOpen.TabIndex = 51;
            this.btnOpen.Text = "Open download folder";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // PhotoDownloader
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.lbAlbums);
            this.Controls.Add(this.DownloadSelectedAlbums);
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.gbAll);
            this.Controls.Add(this.gbMy);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.imageListView);
            this.Controls.Add(this.downloadFolder);
            this.Controls.Add(this.lbDownloaded);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.waitControl);
            this.Name = "PhotoDownloader";
            this.Size = new System.Drawing.Size(682, 560);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlDownload)).EndInit();
            this.gbMy.ResumeLayout(false);
            this.gbAll.ResumeLayout(false);
            this.gbAll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userPicker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Jallatro.ImageListView imageListView;
        private WaitControl waitControl;
        private System.Windows.Forms.Label lbStatus;
        private DownloadFolder downloadFolder;
        private DevExpress.XtraEditors.SimpleButton btnDownloadMyAlbums;
        private System.Windows.Forms.GroupBox gbMy;
        private DevExpress.XtraEditors.SimpleButton DownloadAll;
        private DevExpress.XtraEditors.SimpleButton DownloadTaggedPhotos;
        private System.Windows.Forms.GroupBox gbAll;
        private FriendsComboBox userPicker;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSel;
        private DevExpress.XtraGrid.Columns.GridColumn gcPhoto;
        private DevExpress.XtraGrid.Columns.GridColumn gcAcc; 
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton DownloadFriendAll;
        private DevExpress.XtraEditors.LabelControl lbMut;
        private DevExpress.XtraGrid.Columns.GridColumn gcDownloadBt;
        private DevExpress.XtraEditors.LabelControl lbDownloaded;
        private DevExpress.XtraEditors.LabelControl lbInfo;
        private DevExpress.XtraEditors.SimpleButton StopButton;
        private DevExpress.XtraEditors.SimpleButton DownloadSelectedAlbums;
        private DevExpress.XtraEditors.LabelControl lbAlbums;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hl;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlDownload;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
    }
}
