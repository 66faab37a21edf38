/*
 * Accounts stored in Config.xml (token encrypted) and the per-account list files with
 * their .old backup. ConfigTest is the base of the tests that change the shared config: it puts
 * the install date, licence and start-with-Windows option back afterwards and closes the windows
 * a test left open.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Xunit;

namespace JallaTro.Tests
{
    /// <summary>
    /// Adds reflection helpers and clean-up on top of the per-test setup: Field reads a private
    /// control of a form or page, ReloadConfig drops the cached config, and Dispose restores the
    /// shared settings before the base stops the server. StorageTests saves accounts and the
    /// breakup list, then uses ReloadConfig or a fresh Get to read them back as a restart would.
    /// </summary>
    public abstract class ConfigTest : StandinTest
    {
        protected ConfigTest(string updatesFolder = null) : base(updatesFolder)
        {
        }

        /// <summary>
        /// Looks only at fields declared on the owner's runtime type, so a private field of a base
        /// class is not found and the call fails on the null lookup.
        /// </summary>
        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Forgets the loaded config, so the next FaceConfig.Instance reads Config.xml as a restart does.</summary>
        protected static void ReloadConfig()
        {
            typeof(FaceConfig).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public override void Dispose()
        {
            // Forms are copied to a list first because closing one changes Application.OpenForms
            // during the loop.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            // If a test called ReloadConfig this reads Config.xml again; the values are then reset
            // and saved, so the next test starts installed, unlicensed, from today and with
            // AutoRun off.
            var config = FaceConfig.Instance;
            config.Start = DateTime.Today;
            config.Installed = true;
            config.License = null;
            config.AutoRun = false;
            FaceConfig.Save();
            // base.Dispose then stops Server and clears the current account and the proxy.
            base.Dispose();
        }
    }

    public class StorageTests : ConfigTest
    {
        [Fact]
        public void AccountsSurviveARestartWithTheTokenEncryptedOnDisk()
        {
            // The file must hold a Token element but not the plain token, while the in-memory
            // Password stays plain.
            FaceConfig.Save();
            var text = File.ReadAllText(FaceConfig.GetConfigFileFullPath());
            Assert.Contains("<Token>", text);
            Assert.DoesNotContain("token-alice", text);
            Assert.Equal("token-alice", Alice.Password);
            // After the reload the token is read back and decrypted to the same value.
            ReloadConfig();
            var alice = FaceConfig.Instance.Accounts.Single();
            Assert.Equal("token-alice", alice.Password);
            Assert.Equal("100001", alice.FacebookId);
        }

        [Fact]
        public void AccountsPageSetsTheDefaultAndDeletesAfterAConfirm()
        {
            var bob = new Account { Login = "bob", Password = "token-bob", FacebookId = "100002", Name = "Bob Jones" };
            FaceConfig.Instance.Accounts.Add(bob);
            FaceConfig.Instance.Accounts.Add(new Account { Login = "carol", Password = "token-carol", FacebookId = "100003", Name = "Carol White" });
            var page = new AccountsMgr();
            Ui.Host(page);
            var table = (DataGridView)Field<GridControl>(page, "grid").Controls[0];
            // OnCellClick is protected, so it is called by reflection to select row 1, the bob
            // account, with no mouse.
            var click = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance);
            click.Invoke(table, new object[] { new DataGridViewCellEventArgs(0, 1) });
            // Edit with a row selected makes that account the default and clears the flag on the
            // former one.
            Field<ImageButton>(page, "btnEdit").PerformClick();
            Assert.True(bob.IsDefault);
            Assert.False(Alice.IsDefault);

            click.Invoke(table, new object[] { new DataGridViewCellEventArgs(0, 1) });
            bool toldWithADefault = false;
            // Records whether some account is default at the moment AccountsChanged is raised, so
            // the assert shows the new default is chosen before listeners are told.
            EventManager.AccountsChanged += (s, e) => toldWithADefault = FaceConfig.Instance.Accounts.Any(a => a.IsDefault);
            // Ui's timer answers the confirm box Yes, so the delete goes ahead.
            Field<ImageButton>(page, "btnDelete").PerformClick();
            Assert.True(toldWithADefault);
            Assert.Equal("Are you sure you want to remove account?", Ui.Messages.Single());
            // The deleted account was the default: the first one left takes over, and both are saved.
            ReloadConfig();
            var left = FaceConfig.Instance.Accounts;
            Assert.Equal(new[] { "alice", "carol" }, left.Select(a => a.Login));
            Assert.True(left[0].IsDefault);
        }

        [Fact]
        public void BreakupListRoundTripKeepsThePreviousFileAsOld()
        {
            // Both files are removed so the first save has no earlier file to keep.
            var path = Path.Combine(BreakupList.GetRootPath(), "alice.xml");
            foreach (var file in new[] { path, path + ".old" }.Where(File.Exists))
            {
                File.Delete(file);
            }
            var list = new BreakupList();
            list.List.Add(new Profile { Id = "100002", Name = "Bob Jones", Status = "In a relationship" });
            list.Save(Alice);
            Assert.False(File.Exists(path + ".old"));
            list.List.Add(new Profile { Id = "100003", Name = "Carol White" });
            // The second save keeps the one-profile file as .old before writing both profiles.
            list.Save(Alice);

            var loaded = BreakupList.Get(Alice).List;
            Assert.Equal(new[] { "100002", "100003" }, loaded.Select(p => p.Id));
            Assert.Equal("In a relationship", loaded[0].Status);
            var old = File.ReadAllText(path + ".old");
            Assert.Contains("100002", old);
            Assert.DoesNotContain("100003", old);

            // A file that isn't XML loads as an empty list, and so does a null account.
            File.WriteAllText(path, "not xml");
            Assert.Empty(BreakupList.Get(Alice).List);
            Assert.Empty(BreakupList.Get(null).List);
        }
    }
}
