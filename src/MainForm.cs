/*
 * The main window. A navigation list on the left holds one entry per feature page and shows that
 * page on the right; above it sit the account picker, the start-with-Windows option and the help
 * button, below it a status line. The window owns the tray icon (GlobalHub.Notifier), records the
 * install date on the first run, checks the licence, runs the background tasks on timers and the
 * update check, and answers the EventManager channels that no page handles. Events may arrive on
 * worker threads, so every handler re-posts itself to the UI thread first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using JallaTro.Panels;
using JallaTro.Updater;

namespace JallaTro
{
    public class MainForm : XtraForm
    {
        /// <summary>
        /// Half an hour in milliseconds, 1,800,000, between breakup checks.
        /// </summary>
        private const int BreakupInterval = 30 * 60 * 1000;
        /// <summary>
        /// One minute, 60,000 ms, between runs of the automatic status task.
        /// </summary>
        private const int StatusInterval = 60 * 1000;

        /// <summary>
        /// Cleared on the first OnShown, so only the first showing is turned into hiding and later
        /// Show calls from the tray stay visible.
        /// </summary>
        private bool _startHidden;
        /// <summary>
        /// One page per feature, keyed by the value each navigation item carries in its Tag;
        /// Dictionary.Add makes a second page for the same feature throw.
        /// </summary>
        private readonly Dictionary<Plugins, Control> _pages = new Dictionary<Plugins, Control>();
        private Plugins _plugin;
        private NavBarControl navBar;
        private NavBarGroup navBarGroup;
        private Panel pagePanel;
        private Panel topPanel;
        private ComboBoxEdit cbAccount;
        private CheckEdit cbAutoRun;
        private SimpleButton btnHelp;
        private LabelControl lbStatus;
        private NotifyIcon notifier;
        /// <summary>
        /// Windows Forms timers tick on the UI thread, and each tick only queues its task to the
        /// pool. The check interval is read from the config once, at construction; a value of zero
        /// or less makes the Interval setter throw.
        /// </summary>
        private System.Windows.Forms.Timer deletedMeTimer;
        private System.Windows.Forms.Timer breakupTimer;
        private System.Windows.Forms.Timer statusTimer;
        private AccountsMgr accountsMgr;
        private MutualCrush mutualCrush;
        private AutoStatusPanel autoStatusPanel;
        private BreakupPanel breakupPanel;
        private DeletedMePanel deletedMePanel;

        public MainForm(bool startHidden)
        {
            _startHidden = startHidden;
            InitializeComponent();
            // The assignments inside the calls keep the pages the form uses later: accountsMgr for
            // activation, mutualCrush to start, and the three panels it refreshes when their tasks
            // report.
            AddPage(Plugins.AccountActivation, "ACCOUNTS", Properties.Resources.User_web_2_0_facebook_32, accountsMgr = new AccountsMgr());
            AddPage(Plugins.CommentSpy, "COMMENT SPY", Properties.Resources.spy, new CommentSpyPanel());
            AddPage(Plugins.BirthdayWishers, "BIRTHDAY WISHERS", Properties.Resources.Cake, new BirthDayWishersPanels());
            AddPage(Plugins.WallDeleter, "WALL DELETER", Properties.Resources.blog_delete_32, new WallDeleter());
            AddPage(Plugins.MutualCrush, "MUTUAL CRUSH", Properties.Resources.Adore_32x32, mutualCrush = new MutualCrush());
            AddPage(Plugins.SelfScanner, "SELF SCANNER", Properties.Resources.User_32, new SelfSpyPanel());
            AddPage(Plugins.VipSpy, "VIP SPY", Properties.Resources.People_online_32, new VipPanel());
            AddPage(Plugins.PicsDownloader, "PICS DOWNLOADER", Properties.Resources.Folder_Pictures_Brown_32, new PhotoDownloader());
            AddPage(Plugins.TagRemover, "TAG REMOVER", Properties.Resources.Tag_Remove_32, new UntagPanel());
            AddPage(Plugins.MessageDeleter, "MESSAGE DELETER", Properties.Resources.email_delete_32, new MessagesDeletePanel());
            AddPage(Plugins.AutoBirthDays, "AUTO BIRTHDAYS", Properties.Resources.gift_32x32, new AutoBirthWish());
            AddPage(Plugins.AutoStatusUpdater, "AUTO STATUS UPDATER", Properties.Resources.Messages_Android_R2_32, autoStatusPanel = new AutoStatusPanel());
            AddPage(Plugins.BreakUpNotifier, "BREAKUP NOTIFIER", Properties.Resources.h1_32, breakupPanel = new BreakupPanel());
            AddPage(Plugins.WhoDeleteMe, "WHO DELETED ME", Properties.Resources.remove_user_32, deletedMePanel = new DeletedMePanel());

            // Subscribed only after every page exists, since the handlers reach into the pages.
            EventManager.AccountRequest += OnAccountRequest;
            EventManager.AccountsChanged += OnAccountsChanged;
            EventManager.ActivationRequest += OnActivationRequest;
            EventManager.InfoPublished += OnInfoPublished;
            EventManager.Navigate += OnNavigate;
            EventManager.DeletedMe += OnDeletedMe;
            EventManager.Breakup += OnBreakup;
            EventManager.AutoStatusPosted += OnAutoStatusPosted;
        }

        /// <summary>
        /// The feature of the page on show; HelpForm opens on it.
        /// </summary>
        public Plugins Plugin
        {
            get { return _plugin; }
        }

        /// <summary>
        /// Docking is laid out from the last-added control back to the first: the status line takes
        /// the whole bottom, the navigation list the left, the top bar the rest of the top, and the
        /// page panel fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.navBar = new NavBarControl();
            this.navBarGroup = new NavBarGroup();
            this.pagePanel = new Panel();
            this.topPanel = new Panel();
            this.cbAccount = new ComboBoxEdit();
            this.cbAutoRun = new CheckEdit();
            this.btnHelp = new SimpleButton();
            this.lbStatus = new LabelControl();
            this.notifier = new NotifyIcon();
            this.deletedMeTimer = new System.Windows.Forms.Timer();
            this.breakupTimer = new System.Windows.Forms.Timer();
            this.statusTimer = new System.Windows.Forms.Timer();
            this.SuspendLayout();

            this.navBar.Dock = DockStyle.Left;
            this.navBar.Width = 210;
            this.navBar.Groups.AddRange(new NavBarGroup[] { this.navBarGroup });
            this.navBar.ActiveGroup = this.navBarGroup;
            this.navBar.LinkClicked += new NavBarLinkEventHandler(this.navBar_LinkClicked);

            this.pagePanel.Dock = DockStyle.Fill;

            this.cbAccount.Location = new Point(8, 8);
            this.cbAccount.Size = new Size(220, 22);
            this.cbAccount.SelectedIndexChanged += new EventHandler(this.cbAccount_SelectedIndexChanged);
            this.cbAutoRun.Properties.Caption = "Start with Windows";
            this.cbAutoRun.Location = new Point(240, 8);
            this.cbAutoRun.Size = new Size(160, 22);
            this.cbAutoRun.Checked = FaceConfig.Instance.AutoRun;
            this.cbAutoRun.CheckedChanged += new EventHandler(this.cbAutoRun_CheckedChanged);
            this.btnHelp.Text = "Help";
            this.btnHelp.Location = new Point(410, 6);
            this.btnHelp.Size = new Size(75, 25);
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Height = 38;
            this.topPanel.Controls.Add(this.cbAccount);
            this.topPanel.Controls.Add(this.cbAutoRun);
            this.topPanel.Controls.Add(this.btnHelp);

            this.lbStatus.Dock = DockStyle.Bottom;
            this.lbStatus.Height = 20;

            this.notifier.Icon = this.Icon;
            this.notifier.Text = Application.ProductName;
            this.notifier.Visible = true;
            this.notifier.DoubleClick += new EventHandler(this.notifier_DoubleClick);
            GlobalHub.Notifier = this.notifier;

            this.deletedMeTimer.Interval = FaceConfig.Instance.DeletedMeIntervalCheck;
            this.deletedMeTimer.Tick += (s, e) => RunTask(TaskManager.DeletedMeTask);
            this.breakupTimer.Interval = BreakupInterval;
            this.breakupTimer.Tick += (s, e) => RunBreakupTask();
            this.statusTimer.Interval = StatusInterval;
            this.statusTimer.Tick += (s, e) => RunTask(TaskManager.AutoStatusTask);

            this.ClientSize = new Size(1040, 700);
            this.Controls.Add(this.pagePanel);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.navBar);
            this.Controls.Add(this.lbStatus);
            this.Text = Application.ProductName;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The Tag lets a clicked link and ShowPage find the page; every page starts hidden and
        /// fills the same panel, so showing one means hiding the rest.
        /// </summary>
        private void AddPage(Plugins plugin, string caption, Image image, Control page)
        {
            var item = new NavBarItem();
            item.Caption = caption;
            item.SmallImage = image;
            item.Tag = plugin;
            this.navBar.Items.AddRange(new NavBarItem[] { item });
            this.navBarGroup.ItemLinks.AddRange(new NavBarItemLink[] { new NavBarItemLink(item) });
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            this.pagePanel.Controls.Add(page);
            _pages.Add(plugin, page);
        }

        public void ShowPage(Plugins plugin)
        {
            // Exactly the matching page becomes visible; a feature with no page hides them all.
            // Each item has the one link AddPage made, so Links[0] is its entry.
            foreach (var pair in _pages)
            {
                pair.Value.Visible = pair.Key == plugin;
            }
            _plugin = plugin;
            foreach (NavBarItem item in this.navBar.Items)
            {
                if ((Plugins)item.Tag == plugin)
                {
                    this.navBar.SelectedLink = item.Links[0];
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (var page in _pages.Values)
            {
                // A hidden page gets its handle now, so that what worker threads raise (a crush
                // found, say) is posted to the UI thread instead of run on the worker.
                IntPtr handle = page.Handle;
            }
            var config = FaceConfig.Instance;
            // Only the first run records the date the trial month counts from; Installed keeps
            // later runs from moving it.
            if (!config.Installed)
            {
                config.Start = DateTime.Today;
                config.Installed = true;
                FaceConfig.Save();
            }
            // Runs on the UI thread, so the window waits for the licence answer, up to the request
            // timeout, before it first appears.
            LicenseManager.Check();
            ShowPage(Plugins.AccountActivation);
            // Accounts load before the tasks start, so RunBreakupTask below already sees the
            // selected account.
            LoadAccounts();
            ThreadPool.QueueUserWorkItem(delegate { CheckUpdates(); });

            // A list already set on the task is kept; the stored one is read only when none is.
            TaskManager.AutoStatusTask.List = TaskManager.AutoStatusTask.List ?? StatusInfoList.Get();
            mutualCrush.Start();
            // Each task runs once now, and the timers repeat it afterwards.
            RunTask(TaskManager.DeletedMeTask);
            RunBreakupTask();
            RunTask(TaskManager.AutoStatusTask);
            this.deletedMeTimer.Start();
            this.breakupTimer.Start();
            this.statusTimer.Start();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Started with /as, the window goes to the tray at once; the tray icon opens it.
            if (_startHidden)
            {
                _startHidden = false;
                Hide();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Disposing the tray icon removes it from the notification area; stopping the timers
            // ends further runs being queued.
            this.notifier.Dispose();
            this.deletedMeTimer.Stop();
            this.breakupTimer.Stop();
            this.statusTimer.Stop();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Fills the picker from the stored accounts and makes the default one (or the first)
        /// current when none is, or when the current one was removed.
        /// </summary>
        private void LoadAccounts()
        {
            var accounts = FaceConfig.Instance.Accounts;
            // An account still in the list stays current, else the default one, else the first,
            // else null. With A and B (default) and none current, B is chosen; an empty list gives
            // null.
            Account current = accounts.Contains(GlobalHub.Account) ? GlobalHub.Account
                : accounts.FirstOrDefault(a => a.IsDefault) ?? accounts.FirstOrDefault();
            this.cbAccount.Properties.Items.Clear();
            foreach (var account in accounts)
            {
                this.cbAccount.Properties.Items.Add(account);
            }
            // Setting SelectedItem raises SelectedIndexChanged, which already selects a non-null
            // account, so the call below returns early then; it is what handles null, which the
            // change handler skips.
            this.cbAccount.SelectedItem = current;
            SelectAccount(current);
        }

        private void SelectAccount(Account account)
        {
            // An unchanged account stops here, so the change event fires once per real change
            // although both the picker and LoadAccounts call in.
            if (GlobalHub.Account == account)
            {
                return;
            }
            GlobalHub.Account = account;
            EventManager.FireSelectedAccountChanged();
        }

        private void cbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            var account = this.cbAccount.SelectedItem as Account;
            if (account != null)
            {
                SelectAccount(account);
            }
        }

        private void cbAutoRun_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is attached after the box gets its stored value, so only user changes
            // save and re-register. The setting is saved first, and a failed registration is shown
            // as a message, not thrown.
            FaceConfig.Instance.AutoRun = this.cbAutoRun.Checked;
            FaceConfig.Save();
            try
            {
                WindowsStartupUtility.Register(FaceConfig.Instance.AutoRun);
            }
            catch (Exception ex)
            {
                Messages.Error(ex.Message);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Each click opens a new non-modal help window on the feature now showing.
            var help = new HelpForm();
            help.Plugin = this.Plugin;
            help.Show();
        }

        private void navBar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowPage((Plugins)e.Link.Item.Tag);
        }

        private void notifier_DoubleClick(object sender, EventArgs e)
        {
            // Show undoes the tray hiding, Normal restores a minimised window and Activate brings
            // it to the front.
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private static void RunTask(Tasks.ITask task)
        {
            // The caller returns at once; the task runs on a pool thread and reports back through
            // EventManager.
            ThreadPool.QueueUserWorkItem(delegate { task.Execute(); });
        }

        private static void RunBreakupTask()
        {
            // No account means no check; the task's Account is set on each run, so it follows the
            // picker.
            if (GlobalHub.Account == null)
            {
                return;
            }
            TaskManager.BreakupCheckerTask.Account = GlobalHub.Account;
            RunTask(TaskManager.BreakupCheckerTask);
        }

        /// <summary>
        /// Fetches the server's manifest and downloads a newer version's changed files into the
        /// updates folder; runs on a worker thread.
        /// </summary>
        private static void CheckUpdates()
        {
            // Every failure becomes a status message, since an exception escaping a pool thread
            // would end the process. A null manifest means nothing newer, so nothing is downloaded
            // or reported.
            try
            {
                var context = new UpdaterContext();
                context.ServerBaseURI = FaceConfig.UpdateURL;
                context.NewVersionDirectory = FaceConfig.GetUpdatesFullPath();
                context.TargetDirectory = Application.StartupPath;
                context.OldVersion = Application.ProductVersion;
                var agent = new UpdaterAgent(context);
                var manifest = agent.GetAvailableVersion();
                if (manifest == null)
                {
                    return;
                }
                agent.Download();
                EventManager.FireInfoPublished("Version " + manifest.Version + " has been downloaded.");
            }
            catch (Exception ex)
            {
                EventManager.FireInfoPublished("Update check failed: " + ex.Message);
            }
        }

        private bool PostToUi<T>(EventHandler<T> handler, object sender, T e) where T : EventArgs
        {
            // True means the handler was queued to run again on the UI thread, where
            // InvokeRequired is false; callers then return, so each handler body runs only on the
            // UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(handler, new object[] { sender, e });
                return true;
            }
            return false;
        }

        private void OnAccountRequest(object sender, EventArgs e)
        {
            if (PostToUi<EventArgs>(OnAccountRequest, sender, e)) return;
            using (var form = new SignInForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                var accounts = FaceConfig.Instance.Accounts;
                // Count is read before the add, so the first account ever added becomes the
                // default.
                form.Account.IsDefault = accounts.Count == 0;
                accounts.Add(form.Account);
                FaceConfig.Save();
                // This comes back to OnAccountsChanged, which reloads the picker with the new
                // account.
                EventManager.FireAccountsChanged();
                EventManager.FireInfoPublished("Account added");
            }
        }

        private void OnAccountsChanged(object sender, EventArgs e)
        {
            if (PostToUi<EventArgs>(OnAccountsChanged, sender, e)) return;
            LoadAccounts();
        }

        private void OnActivationRequest(object sender, EventArgs e)
        {
            if (PostToUi<EventArgs>(OnActivationRequest, sender, e)) return;
            ShowPage(Plugins.AccountActivation);
            this.accountsMgr.FocusAddBtn();
        }

        private void OnInfoPublished(object sender, InfoEventArgs e)
        {
            if (PostToUi<InfoEventArgs>(OnInfoPublished, sender, e)) return;
            this.lbStatus.Text = e.Info;
            // The balloon asks for 3000 ms; the same text also stays on the status line.
            this.notifier.ShowBalloonTip(3000, Application.ProductName, e.Info, ToolTipIcon.Info);
        }

        private void OnNavigate(object sender, NavigateEventArgs e)
        {
            // Not posted to the UI thread, since starting a process works from the raising thread.
            // The quotes keep a link with spaces as one argument to xdg-open.
            try
            {
                // Mono's shell start of a link does not run the desktop's opener, so there it is
                // run directly.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + e.Link + "\"") { UseShellExecute = false });
                else
                    Process.Start(e.Link);
            }
            catch (Exception ex)
            {
                EventManager.FireInfoPublished("Cannot open " + e.Link + ": " + ex.Message);
            }
        }

        private void OnDeletedMe(object sender, DeletedMeEventArgs e)
        {
            if (PostToUi<DeletedMeEventArgs>(OnDeletedMe, sender, e)) return;
            // The names come from the task's Unfriend list, not from e; each profile gets its own
            // balloon.
            foreach (var profile in TaskManager.DeletedMeTask.Unfriend)
            {
                this.notifier.ShowBalloonTip(3000, Application.ProductName, profile.Name + " deleted you from friends", ToolTipIcon.Info);
            }
            this.deletedMePanel.RefreshList();
        }

        private void OnBreakup(object sender, BreakupEventArgs e)
        {
            if (PostToUi<BreakupEventArgs>(OnBreakup, sender, e)) return;
            // A null list counts as empty; each change reads like "X: Single -> Married".
            foreach (var history in e.List ?? new List<BreakupHistory>())
            {
                this.notifier.ShowBalloonTip(3000, Application.ProductName,
                    history.ProfileName + ": " + history.OldStatus + " -> " + history.NewStatus, ToolTipIcon.Info);
            }
            this.breakupPanel.RefreshList();
        }

        private void OnAutoStatusPosted(object sender, EventArgs e)
        {
            if (PostToUi<EventArgs>(OnAutoStatusPosted, sender, e)) return;
            // Only the panel is refreshed; no balloon is shown for a posted status.
            this.autoStatusPanel.RefreshList();
        }
    }
}
