/*
 * Drives sign-in from an empty account list: the dialog hook types a login and token and accepts,
 * and the test checks that the saved account carries the id and name the server gives for that
 * token.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JallaTro.Tests
{
    public class AccountsTests : StandinTest
    {
        [Fact]
        public void SignInAddsTheAccountThatTheTokenBelongsTo()
        {
            FaceConfig.Instance.Accounts.Clear();
            GlobalHub.Account = null;
            var main = new MainForm(false);
            main.Show();
            Ui.Dialog = form =>
            {
                form.Controls["tbLogin"].Text = "bob";
                form.Controls["tbToken"].Text = "token-bob";
                ((IButtonControl)form.AcceptButton).PerformClick();
            };
            EventManager.FireAccountRequest();
            // Single() also proves that exactly one account was added, since the list was cleared
            // at the start.
            var bob = FaceConfig.Instance.Accounts.Single();
            Assert.Equal("100002", bob.FacebookId);
            Assert.Equal("Bob Jones", bob.Name);
            Ui.WaitFor(() => GlobalHub.Account == bob);
            main.Close();
        }
    }
}
