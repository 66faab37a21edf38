/*
 * Lists the stored accounts from FaceConfig.Instance.Accounts in a grid and lets the user add,
 * remove or mark one as default, enter a license key, or open the purchase pages. Every change to
 * the list follows the same cycle: change the shared list, call FaceConfig.Save, then raise
 * EventManager.FireAccountsChanged. This control listens to that event itself, so the change
 * reruns OnLoad and with it Adjust. Adjust rebinds the grid to the same list and shows the delete,
 * set-default and activation controls according to the list size and LicenseManager.IsLicensed.
 * License entry places the typed key in the config, runs LicenseManager.Check, and keeps the key
 * only if the check passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JallaTro
{
    public partial class AccountsMgr : DevExpress.XtraEditors.XtraUserControl
    {
        public AccountsMgr()
        {
            InitializeComponent();

            // Subscribes to the static AccountsChanged event so that list changes made anywhere,
            // including by this control's own buttons, refresh the grid.
            EventManager.AccountsChanged += new EventHandler(OnAccountsChanged);
        }
        void OnAccountsChanged(object sender, EventArgs e)
        {
            // The event may be raised on another thread, so the handler re-posts itself to the
            // control's thread with BeginInvoke and returns, and the refresh runs there later.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(OnAccountsChanged), new object[] { sender, e });
                return;
            }
            // Calling OnLoad instead of Adjust also raises the Load event again after the refresh.
            OnLoad(EventArgs.Empty);
        }
        public Account SelectedAccount
        {
            get
            {
                // With an empty list the focused row is never read, so callers get null.
                if (FaceConfig.Instance.Accounts.Count<=0)
                    return null;
                return gridView.GetFocusedRow() as Account;
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            Adjust();
            base.OnLoad(e);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The license check only runs once GlobalHub holds an account; with none, the add
            // request always goes through.
            if (GlobalHub.Account != null)
            {
                if (LicenseManager.IsInvalidLicense())
                {
                    return;
                }
            }
            EventManager.FireAccountRequest();
        }
        public void FocusAddBtn()
        {
            gcActivate.Visible = !LicenseManager.IsLicensed;
            btnBuy.Focus();
        }
        public void HideActivation()
        {
        }
        private void Adjust()
        {
            List<Account> accounts = FaceConfig.Instance.Accounts;

            // A lone account is always forced to default, so the bold default-row format has a row
            // to mark.
            if (accounts.Count==1)
            {
                accounts[0].IsDefault = true;
            }
            // The same List object may already be bound, so RefreshDataSource forces the grid to
            // read it again and show added or removed items.
            grid.DataSource = accounts;
            grid.RefreshDataSource();
            btnDelete.Visible = btnEdit.Visible = FaceConfig.Instance.Accounts.Count > 0;
            gcActivate.Visible = !LicenseManager.IsLicensed;
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Messages.Confirm("Are you sure you want to remove account?"))
            {
                FaceConfig.Instance.Accounts.Remove(SelectedAccount);
                lbAccountValue.Text = string.Empty;
                lbStatusValue.Text = string.Empty;
                FaceConfig.Save();
                // If the removed account was the default, the first remaining one takes over and
                // is saved before the listeners are told. For example, removing default A from
                // [A, B, C] makes B the default.
                if (!FaceConfig.Instance.Accounts.Any(a=>a.IsDefault))
                {
                    if (FaceConfig.Instance.Accounts.Count > 0)
                    {
                        FaceConfig.Instance.Accounts[0].IsDefault = true;
                        FaceConfig.Save();
                    }
                }
                EventManager.FireAccountsChanged();
                EventManager.FireInfoPublished("Account removed");
            }
            Adjust();
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Every flag is cleared first, so exactly one account, the focused row, ends up
            // default.
            foreach (Account account in FaceConfig.Instance.Accounts)
            {
                account.IsDefault = false;
            }
            SelectedAccount.IsDefault = true;
            FaceConfig.Save();
            Adjust();
            grid.RefreshDataSource();
            EventManager.FireAccountsChanged();
        }
        private void btnEndorse_Click(object sender, EventArgs e)
        {
            if (GlobalHub.Account == null)
            {
                EventManager.FireAccountRequest();
                return;
            }
            if (!cbAgreee.Checked)
            {
                this.ActiveControl = cbAgreee;
                Messages.Error("You should accept terms of this agreement");
                return;
            }
            try
            {
                // Any exception from posting FaceConfig.EndorseMsg through Bot is shown as an
                // error, and the success text is skipped.
                Bot bot = new Bot();
                bot.SetStatus(FaceConfig.EndorseMsg);
                OnLoad(EventArgs.Empty);
                String msg = "Your account is activated and you are free to use the software.\n" +
                             "Please do not delete your endorse from your wall or your account will be deactivated.\n" +
                             "Thank you.";                
                Messages.Info(msg);
            }
            catch (Exception ex)
            {
                Messages.Error(ex.Message);
            }
        }
        private void btnPay_Click(object sender, EventArgs e)
        {
            if (GlobalHub.Account == null)
            {
                EventManager.FireAccountRequest();
                return;
            }
            try
            {
                // The purchase address carries the first stored account's Login and FacebookId
                // joined by a colon, not the default account's. A failure to start the browser is
                // ignored.
                Process.Start("https://usd.swreg.org/cgi-bin/s.cgi?s=YOUR_STORE_ID&p=YOUR_STORE_ID-1&q=1&v=0&d=0&t=" + FaceConfig.Instance.Accounts[0].Login + ":" + FaceConfig.Instance.Accounts[0].FacebookId);
            }
            catch { }
        }
        private void btnBuy_Click(object sender, EventArgs e)
        {
            Buy();
        }
        private void Buy()
        {
            try
            {
                EventManager.FireNavigate("http://www.vendor.example/buy.php");
            }
            catch { }
        }
        private void btnUnlock_Click(object sender, EventArgs e)
        {
            if (!cbAgreee.Checked)
            {
                this.ActiveControl = cbAgreee;
                Messages.Error("You should accept terms of this agreement");
                return;
            }
            // The previous key is kept so that a rejected entry can be rolled back.
            string oldLicense = FaceConfig.Instance.License;
            string newLicense = tbEmail.Text.Trim();
            // LicenseManager.Check takes no argument, so the candidate key is put into the config
            // before it runs.
            FaceConfig.Instance.License = newLicense;
            LicenseManager.Check();
            if (LicenseManager.IsLicensed)
            {                
                gcActivate.Visible = false;
                try
                {
                    // A failed save is ignored, and the user still sees the success message.
                    FaceConfig.Save();
                }
                catch { }
                Messages.Info("Successfully activated.");
            }
            else
            {
                // The old key is restored in memory and nothing is saved, so a wrong entry never
                // replaces the stored key.
                FaceConfig.Instance.License = oldLicense;
                Messages.Error("Wrong license key.");
            }
        }

        private void imageButton1_Click(object sender, EventArgs e)
        {
            Buy();
        }

        private void labelControl7_Click(object sender, EventArgs e)
        {

        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        private void lbBuy_Click(object sender, EventArgs e)
        {

        }

        private void AccountsMgr_Load(object sender, EventArgs e)
        {

        }

        private void gcActivate_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lbAccounts_Click(object sender, EventArgs e)
        {

        }

        private void gcTerms_Paint(object sender, PaintEventArgs e)
        {

        }

        private void imageButton2_Click(object sender, EventArgs e)
        {

        }

        private void labelControl3_Click(object sender, EventArgs e)
        {

        }
    }
}
