/*
 * Shows a tutorials window made of a left-docked feature menu beside an embedded browser that
 * loads each feature's tutorial page. The constructor builds the controls and then tags every menu
 * item with its feature value. OnLoad opens the page for the Plugin value set by the caller and
 * highlights the matching item. Clicking an item opens that item's page. Both URLs are built from
 * the feature value's string form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace JallaTro
{
	public class HelpForm : System.Windows.Forms.Form
	{

		private DevExpress.XtraNavBar.NavBarControl navBar;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup;
		private DevExpress.XtraNavBar.NavBarItem biHome;
		private DevExpress.XtraNavBar.NavBarItem biAccounts;
		private DevExpress.XtraNavBar.NavBarItem biSpy;
		private DevExpress.XtraNavBar.NavBarItem biBreakup;
		private DevExpress.XtraNavBar.NavBarItem biBirthdayWishers;
		private DevExpress.XtraNavBar.NavBarItem biDeletedMe;
		private DevExpress.XtraNavBar.NavBarItem biDeleteWall;
		private DevExpress.XtraNavBar.NavBarItem biStatuses;
		private DevExpress.XtraNavBar.NavBarItem biAddFriends;
		private DevExpress.XtraNavBar.NavBarItem biMutualCrush;
		private DevExpress.XtraNavBar.NavBarItem biSelfScanner;
		private DevExpress.XtraNavBar.NavBarItem biPicsDownloader;
		private DevExpress.XtraNavBar.NavBarItem biPhotoDeleter;
		private DevExpress.XtraNavBar.NavBarItem biTagRemover;
		private DevExpress.XtraNavBar.NavBarItem biMessageDeleter;
		private DevExpress.XtraNavBar.NavBarItem biViewedMe;
		private DevExpress.XtraNavBar.NavBarItem biAutoBirthdays;
		private DevExpress.XtraNavBar.NavBarItem biContactInfo;
		private DevExpress.XtraNavBar.NavBarItem biVipSpy;
        private WebBrowser webBrowser;
        private Plugins plugin;
        
		private System.ComponentModel.IContainer components = null;

		public HelpForm()
		{

			InitializeComponent();
            // Must run after InitializeComponent, because it writes Tags on the menu items that
            // call creates.
            this.InitPlugins();
		}

        /// <summary>
        /// Every item's Tag must hold a Plugins value, since OnLoad and navBar_LinkClicked cast it
        /// back without checking.
        /// </summary>
        private void InitPlugins()
        {
            this.biAccounts.Tag = Plugins.AccountActivation;
            this.biAddFriends.Tag = Plugins.AddFriends;
            this.biAutoBirthdays.Tag = Plugins.AutoBirthDays;
            this.biBirthdayWishers.Tag = Plugins.BirthdayWishers;
            this.biBreakup.Tag = Plugins.BreakUpNotifier;
            this.biContactInfo.Tag = Plugins.ContactInfo;
            this.biDeletedMe.Tag = Plugins.WhoDeleteMe;
            this.biDeleteWall.Tag = Plugins.WallDeleter;
            this.biHome.Tag = Plugins.Home;
            this.biMutualCrush.Tag  = Plugins.MutualCrush;
            this.biPicsDownloader.Tag = Plugins.PicsDownloader;
            this.biVipSpy.Tag = Plugins.VipSpy;
            this.biContactInfo.Tag = Plugins.ContactInfo;
            this.biAutoBirthdays.Tag = Plugins.AutoBirthDays;
            this.biViewedMe.Tag = Plugins.AutoStatusUpdater;
            this.biMessageDeleter.Tag = Plugins.MessageDeleter;
            this.biStatuses.Tag = Plugins.StatusDeleter;
            this.biSelfScanner.Tag = Plugins.SelfScanner;
            this.biPhotoDeleter.Tag = Plugins.PhotoDeleter;
            this.biTagRemover.Tag = Plugins.TagRemover;
            this.biSpy.Tag = Plugins.CommentSpy;
        }

        /// <summary>
        /// Reads Plugin, so callers must set it before the form is shown. The loop selects the
        /// first item whose tag equals Plugin. If no item matches, the designer's default selection
        /// stays.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.webBrowser.Navigate("http://www.helpdesk.example/tutorials/" + this.Plugin + "/en");
            base.OnLoad(e);
            foreach (DevExpress.XtraNavBar.NavBarItem item in this.navBar.Items)
            {
                if ((Plugins)item.Tag == this.Plugin)
                {
                    // Links[0] is the item's link in the single group, and selecting it highlights
                    // the entry.
                    this.navBar.SelectedLink = item.Links[0];
                    break;
                }
            }
        }


        /// <summary>
        /// Feature whose tutorial opens first. It is read only in OnLoad, so changing it later does
        /// not load a new page.
        /// </summary>
        public Plugins Plugin
        {
            get { return this.plugin; }
            set { this.plugin = value; }
        }

		private void navBar_Click(object sender, System.EventArgs e)
		{
            
		}

        /// <summary>
        /// Uses the same URL pattern as OnLoad, with the clicked item's Tag supplying the feature.
        /// </summary>
        private void navBar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Plugins p = (Plugins)e.Link.Item.Tag;
            this.webBrowser.Navigate("http://www.helpdesk.example/tutorials/"+p+"/en");
        }

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the menu, its one expanded group of item links and the browser that fills the
		/// space right of the menu. Script errors in loaded pages are suppressed.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpForm));
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.biHome = new DevExpress.XtraNavBar.NavBarItem();
            this.biAccounts = new DevExpress.XtraNavBar.NavBarItem();
            this.biMutualCrush = new DevExpress.XtraNavBar.NavBarItem();
            this.biSpy = new DevExpress.XtraNavBar.NavBarItem();
            this.biBreakup = new DevExpress.XtraNavBar.NavBarItem();
            this.biBirthdayWishers = new DevExpress.XtraNavBar.NavBarItem();
            this.biDeletedMe = new DevExpress.XtraNavBar.NavBarItem();
            this.biDeleteWall = new DevExpress.XtraNavBar.NavBarItem();
            this.biStatuses = new DevExpress.XtraNavBar.NavBarItem();
            this.biAddFriends = new DevExpress.XtraNavBar.NavBarItem();
            this.biSelfScanner = new DevExpress.XtraNavBar.NavBarItem();
            this.biPicsDownloader = new DevExpress.XtraNavBar.NavBarItem();
            this.biPhotoDeleter = new DevExpress.XtraNavBar.NavBarItem();
            this.biTagRemover = new DevExpress.XtraNavBar.NavBarItem();
            this.biMessageDeleter = new DevExpress.XtraNavBar.NavBarItem();
            this.biViewedMe = new DevExpress.XtraNavBar.NavBarItem();
            this.biAutoBirthdays = new DevExpress.XtraNavBar.NavBarItem();
            this.biContactInfo = new DevExpress.XtraNavBar.NavBarItem();
            this.biVipSpy = new DevExpress.XtraNavBar.NavBarItem();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.navBar)).BeginInit();
            this.SuspendLayout();
            // 
            // navBar
            // 
            this.navBar.ActiveGroup = this.navBarGroup;
            this.navBar.AllowSelectedLink = true;
            this.navBar.Appearance.ItemActive.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.navBar.Appearance.ItemActive.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.navBar.Appearance.ItemActive.Options.UseBackColor = true;
            this.navBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBar.EachGroupHasSelectedLink = true;
            this.navBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup});
            this.navBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.biAccounts,
            this.biStatuses,
            this.biHome,
            this.biDeleteWall,
            this.biDeletedMe,
            this.biBreakup,
            this.biSpy,
            this.biBirthdayWishers,
            this.biAddFriends,
            this.biSelfScanner,
            this.biTagRemover,
            this.biMutualCrush,
            this.biPicsDownloader,
            this.biMessageDeleter,
            this.biViewedMe,
            this.biAutoBirthdays,
            this.biContactInfo,
            this.biVipSpy,
            this.biPhotoDeleter});
            this.navBar.Location = new System.Drawing.Point(0, 0);
            this.navBar.Name = "navBar";
            this.navBar.OptionsNavPane.ExpandedWidth = 189;
            this.navBar.OptionsNavPane.ShowExpandButton = false;
            this.navBar.OptionsNavPane.ShowOverflowButton = false;
            this.navBar.OptionsNavPane.ShowOverflowPanel = false;
            this.navBar.OptionsNavPane.ShowSplitter = false;
            this.navBar.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.SkinExplorerBarView;
            this.navBar.ShowGroupHint = false;
            this.navBar.Size = new System.Drawing.Size(212, 554);
            this.navBar.StoreDefaultPaintStyleName = true;
            this.navBar.TabIndex = 5;
            this.navBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_LinkClicked);
            this.navBar.Click += new System.EventHandler(this.navBar_Click);
            // 
            // navBarGroup
            // 
            this.navBarGroup.Caption = "";
            this.navBarGroup.Expanded = true;
            this.navBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.biHome),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biAccounts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biMutualCrush),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biSpy),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biBreakup),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biBirthdayWishers),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biDeletedMe),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biDeleteWall),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biStatuses),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biAddFriends),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biSelfScanner),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biPicsDownloader),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biPhotoDeleter),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biTagRemover),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biMessageDeleter),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biViewedMe),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biAutoBirthdays),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biContactInfo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.biVipSpy)});
            this.navBarGroup.Name = "navBarGroup";
            this.navBarGroup.SelectedLinkIndex = 2;
            this.navBarGroup.TopVisibleLinkIndex = 5;
            // 
            // biHome
            // 
            this.biHome.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biHome.Appearance.Options.UseFont = true;
            this.biHome.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biHome.AppearanceDisabled.Options.UseFont = true;
            this.biHome.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biHome.AppearanceHotTracked.Options.UseFont = true;
            this.biHome.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biHome.AppearancePressed.Options.UseFont = true;
            this.biHome.Caption = "FACEBOOK HOME";
            this.biHome.Hint = "FACEBOOK HOME";
            this.biHome.Name = "biHome";
            this.biHome.SmallImage = global::JallaTro.Properties.Resources.home;
            // 
            // biAccounts
            // 
            this.biAccounts.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biAccounts.Appearance.Options.UseFont = true;
            this.biAccounts.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biAccounts.AppearanceHotTracked.Options.UseFont = true;
            this.biAccounts.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biAccounts.AppearancePressed.Options.UseFont = true;
            this.biAccounts.Caption = "ACCOUNT ACTIVATION";
            this.biAccounts.Name = "biAccounts";
            this.biAccounts.SmallImage = global::JallaTro.Properties.Resources.User_web_2_0_facebook_32;
            // 
            // biMutualCrush
            // 
            this.biMutualCrush.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biMutualCrush.Appearance.Options.UseFont = true;
            this.biMutualCrush.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biMutualCrush.AppearanceHotTracked.Options.UseFont = true;
            this.biMutualCrush.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biMutualCrush.AppearancePressed.Options.UseFont = true;
            this.biMutualCrush.Caption = "MUTUAL CRUSH";
            this.biMutualCrush.Hint = "MUTUAL CRUSH";
            this.biMutualCrush.Name = "biMutualCrush";
            this.biMutualCrush.SmallImage = global::JallaTro.Properties.Resources.Adore_32x32;
            // 
            // biSpy
            // 
            this.biSpy.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biSpy.Appearance.Options.UseFont = true;
            this.biSpy.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biSpy.AppearanceHotTracked.Options.UseFont = true;
            this.biSpy.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biSpy.AppearancePressed.Options.UseFont = true;
            this.biSpy.Caption = "COMMENT SPY";
            this.biSpy.Hint = "COMMENT SPY";
            this.biSpy.Name = "biSpy";
            this.biSpy.SmallImage = global::JallaTro.Properties.Resources.spy;
            // 
            // biBreakup
            // 
            this.biBreakup.Appearance.BackColor = System.Drawing.Color.Blue;
            this.biBreakup.Appearance.BackColor2 = System.Drawing.Color.Blue;
            this.biBreakup.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biBreakup.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.biBreakup.Appearance.Options.UseFont = true;
            this.biBreakup.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biBreakup.AppearanceHotTracked.Options.UseFont = true;
            this.biBreakup.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biBreakup.AppearancePressed.Options.UseFont = true;
            this.biBreakup.Caption = "BREAKUP NOTIFIER";
            this.biBreakup.Hint = "BREAKUP NOTIFIER";
            this.biBreakup.Name = "biBreakup";
            this.biBreakup.SmallImage = global::JallaTro.Properties.Resources.h1_32;
            // 
            // biBirthdayWishers
            // 
            this.biBirthdayWishers.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biBirthdayWishers.Appearance.Options.UseFont = true;
            this.biBirthdayWishers.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biBirthdayWishers.AppearanceHotTracked.Options.UseFont = true;
            this.biBirthdayWishers.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biBirthdayWishers.AppearancePressed.Options.UseFont = true;
            this.biBirthdayWishers.Caption = "BIRTHDAY WISHERS";
            this.biBirthdayWishers.Name = "biBirthdayWishers";
            this.biBirthdayWishers.SmallImage = global::JallaTro.Properties.Resources.Cake;
            // 
            // biDeletedMe
            // 
            this.biDeletedMe.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biDeletedMe.Appearance.Options.UseFont = true;
            this.biDeletedMe.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biDeletedMe.AppearanceHotTracked.Options.UseFont = true;
            this.biDeletedMe.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biDeletedMe.AppearancePressed.Options.UseFont = true;
            this.biDeletedMe.Caption = "WHO DELETED ME";
            this.biDeletedMe.Hint = "WHO DELETED ME";
            this.biDeletedMe.Name = "biDeletedMe";
            this.biDeletedMe.SmallImage = global::JallaTro.Properties.Resources.remove_user_32;
            // 
            // biDeleteWall
            // 
            this.biDeleteWall.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biDeleteWall.Appearance.Options.UseFont = true;
            this.biDeleteWall.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biDeleteWall.AppearanceHotTracked.Options.UseFont = true;
            this.biDeleteWall.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biDeleteWall.AppearancePressed.Options.UseFont = true;
            this.biDeleteWall.Caption = "WALL DELETER";
            this.biDeleteWall.Hint = "WALL DELETER";
            this.biDeleteWall.Name = "biDeleteWall";
            this.biDeleteWall.SmallImage = global::JallaTro.Properties.Resources.blog_delete_32;
            // 
            // biStatuses
            // 
            this.biStatuses.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biStatuses.Appearance.Options.UseFont = true;
            this.biStatuses.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biStatuses.AppearanceHotTracked.Options.UseFont = true;
            this.biStatuses.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biStatuses.AppearancePressed.Options.UseFont = true;
            this.biStatuses.Caption = "STATUS DELETER";
            this.biStatuses.Hint = "STATUS DELETER";
            this.biStatuses.Name = "biStatuses";
            this.biStatuses.SmallImage = global::JallaTro.Properties.Resources.Comment_delete_32;
            // 
            // biAddFriends
            // 
            this.biAddFriends.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biAddFriends.Appearance.Options.UseFont = true;
            this.biAddFriends.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biAddFriends.AppearanceHotTracked.Options.UseFont = true;
            this.biAddFriends.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biAddFriends.AppearancePressed.Options.UseFont = true;
            this.biAddFriends.Caption = "ADD FRIENDS";
            this.biAddFriends.Hint = "ADD FRIENDS";
            this.biAddFriends.Name = "biAddFriends";
            this.biAddFriends.SmallImage = global::JallaTro.Properties.Resources.add_user_32;
            // 
            // biSelfScanner
            // 
            this.biSelfScanner.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biSelfScanner.Appearance.Options.UseFont = true;
            this.biSelfScanner.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biSelfScanner.AppearanceHotTracked.Options.UseFont = true;
            this.biSelfScanner.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biSelfScanner.AppearancePressed.Options.UseFont = true;
            this.biSelfScanner.Caption = "SELF SCANNER";
            this.biSelfScanner.Hint = "SELF SCANNER";
            this.biSelfScanner.Name = "biSelfScanner";
            this.biSelfScanner.SmallImage = global::JallaTro.Properties.Resources.User_32;
            // 
            // biPicsDownloader
            // 
            this.biPicsDownloader.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biPicsDownloader.Appearance.Options.UseFont = true;
            this.biPicsDownloader.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biPicsDownloader.AppearanceHotTracked.Options.UseFont = true;
            this.biPicsDownloader.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biPicsDownloader.AppearancePressed.Options.UseFont = true;
            this.biPicsDownloader.Caption = "PICS DOWNLOADER";
            this.biPicsDownloader.Hint = "PICS DOWNLOADER";
            this.biPicsDownloader.Name = "biPicsDownloader";
            this.biPicsDownloader.SmallImage = global::JallaTro.Properties.Resources.Folder_Pictures_Brown_32;
            // 
            // biPhotoDeleter
            // 
            this.biPhotoDeleter.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biPhotoDeleter.Appearance.Options.UseFont = true;
            this.biPhotoDeleter.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biPhotoDeleter.AppearanceHotTracked.Options.UseFont = true;
            this.biPhotoDeleter.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biPhotoDeleter.AppearancePressed.Options.UseFont = true;
            this.biPhotoDeleter.Caption = "PHOTO DELETER";
            this.biPhotoDeleter.Hint = "PHOTO DELETER";
            this.biPhotoDeleter.Name = "biPhotoDeleter";
            this.biPhotoDeleter.SmallImage = global::JallaTro.Properties.Resources.Open_folder_delete_32;
            // 
            // biTagRemover
            // 
            this.biTagRemover.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biTagRemover.Appearance.Options.UseFont = true;
            this.biTagRemover.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biTagRemover.AppearanceHotTracked.Options.UseFont = true;
            this.biTagRemover.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biTagRemover.AppearancePressed.Options.UseFont = true;
            this.biTagRemover.Caption = "TAG REMOVER";
            this.biTagRemover.Hint = "TAG REMOVER";
            this.biTagRemover.Name = "biTagRemover";
            this.biTagRemover.SmallImage = global::JallaTro.Properties.Resources.Tag_Remove_32;
            // 
            // biMessageDeleter
            // 
            this.biMessageDeleter.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biMessageDeleter.Appearance.Options.UseFont = true;
            this.biMessageDeleter.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biMessageDeleter.AppearanceDisabled.Options.UseFont = true;
            this.biMessageDeleter.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biMessageDeleter.AppearanceHotTracked.Options.UseFont = true;
            this.biMessageDeleter.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biMessageDeleter.AppearancePressed.Options.UseFont = true;
            this.biMessageDeleter.Caption = "MESSAGE DELETER";
            this.biMessageDeleter.Hint = "MESSAGE DELETER";
            this.biMessageDeleter.Name = "biMessageDeleter";
            this.biMessageDeleter.SmallImage = global::JallaTro.Properties.Resources.email_delete_32;
            // 
            // biViewedMe
            // 
            this.biViewedMe.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biViewedMe.Appearance.Options.UseFont = true;
            this.biViewedMe.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biViewedMe.AppearanceHotTracked.Options.UseFont = true;
            this.biViewedMe.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biViewedMe.AppearancePressed.Options.UseFont = true;
            this.biViewedMe.Caption = "VIEWED ME";
            this.biViewedMe.Hint = "VIEWED ME";
            this.biViewedMe.Name = "biViewedMe";
            this.biViewedMe.SmallImage = global::JallaTro.Properties.Resources.Messages_Android_R2_32;
            // 
            // biAutoBirthdays
            // 
            this.biAutoBirthdays.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biAutoBirthdays.Appearance.Options.UseFont = true;
            this.biAutoBirthdays.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biAutoBirthdays.AppearanceHotTracked.Options.UseFont = true;
            this.biAutoBirthdays.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biAutoBirthdays.AppearancePressed.Options.UseFont = true;
            this.biAutoBirthdays.Caption = "AUTO BIRTHDAYS";
            this.biAutoBirthdays.Hint = "AUTO BIRTHDAYS";
            this.biAutoBirthdays.Name = "biAutoBirthdays";
            this.biAutoBirthdays.SmallImage = global::JallaTro.Properties.Resources.gift_32x32;
            // 
            // biContactInfo
            // 
            this.biContactInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biContactInfo.Appearance.Options.UseFont = true;
            this.biContactInfo.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biContactInfo.AppearanceHotTracked.Options.UseFont = true;
            this.biContactInfo.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biContactInfo.AppearancePressed.Options.UseFont = true;
            this.biContactInfo.Caption = "CONTACT INFO";
            this.biContactInfo.Hint = "CONTACT INFO";
            this.biContactInfo.Name = "biContactInfo";
            this.biContactInfo.SmallImage = global::JallaTro.Properties.Resources.Contact_32;
            // 
            // biVipSpy
            // 
            this.biVipSpy.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biVipSpy.Appearance.Options.UseFont = true;
            this.biVipSpy.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biVipSpy.AppearanceHotTracked.Options.UseFont = true;
            this.biVipSpy.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.biVipSpy.AppearancePressed.Options.UseFont = true;
            this.biVipSpy.Caption = "VIP SPY";
            this.biVipSpy.Hint = "VIP SPY";
            this.biVipSpy.Name = "biVipSpy";
            this.biVipSpy.SmallImage = global::JallaTro.Properties.Resources.People_online_32;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(212, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.Size = new System.Drawing.Size(550, 554);
            this.webBrowser.TabIndex = 6;
            this.webBrowser.Url = new System.Uri("http://www.helpdesk.example", System.UriKind.Absolute);
            // 
            // HelpForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(762, 554);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.navBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HelpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tutorials";
            ((System.ComponentModel.ISupportInitialize)(this.navBar)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
