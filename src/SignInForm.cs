/*
 * Asks for a login and an access token. On Add it asks the Graph API, through Bot, who the token
 * belongs to and closes with DialogResult.OK, exposing the new Account with its FacebookId and
 * Name; a failed request keeps the dialog open and shows the error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JallaTro
{
    public class SignInForm : XtraForm
    {
        private LabelControl lbLogin;
        private LabelControl lbToken;
        private TextEdit tbLogin;
        private TextEdit tbToken;
        private SimpleButton btnAdd;
        private SimpleButton btnCancel;
        private Account _account;

        public SignInForm()
        {
            InitializeComponent();
        }

        public Account Account
        {
            get { return _account; }
        }

        private void InitializeComponent()
        {
            this.lbLogin = new LabelControl();
            this.lbToken = new LabelControl();
            this.tbLogin = new TextEdit();
            this.tbToken = new TextEdit();
            this.btnAdd = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lbLogin.Location = new Point(12, 15);
            this.lbLogin.Text = "Login:";
            this.tbLogin.Location = new Point(100, 12);
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.Size = new Size(260, 20);
            this.lbToken.Location = new Point(12, 45);
            this.lbToken.Text = "Access token:";
            this.tbToken.Location = new Point(100, 42);
            this.tbToken.Name = "tbToken";
            this.tbToken.Size = new Size(260, 20);
            this.btnAdd.Location = new Point(204, 75);
            this.btnAdd.Size = new Size(75, 25);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(285, 75);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnAdd;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(372, 110);
            this.Controls.Add(this.lbLogin);
            this.Controls.Add(this.tbLogin);
            this.Controls.Add(this.lbToken);
            this.Controls.Add(this.tbToken);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add account";
            this.ResumeLayout(false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (tbLogin.Text.Trim().Length == 0 || tbToken.Text.Trim().Length == 0)
            {
                Messages.Error("Enter the login and the access token");
                return;
            }
            var account = new Account();
            account.Login = tbLogin.Text.Trim();
            account.Password = tbToken.Text.Trim();
            try
            {
                Bot bot = new Bot();
                bot.Account = account;
                Profile me = bot.GetProfileById("me");
                account.FacebookId = me.Id;
                account.Name = me.Name;
            }
            catch (Exception ex)
            {
                Messages.Error(ex.Message);
                return;
            }
            _account = account;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
