/*
 * The start (single instance), the licence and trial, the updates and the start with Windows option.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using JallaTro.Updater;
using Xunit;

namespace JallaTro.Tests
{
    /// <summary>
    /// Drives the program's start-up paths end to end: the main window's first run, a second
    /// process that hands over to the first, the tray start, the trial and key checks on the
    /// accounts page and the start-with-Windows option, then the updater's version and file
    /// comparison and its download. Most tests build forms in this process, pump them with Ui, and
    /// reach private controls and internal types by reflection through Field and GetType. Only
    /// SecondStartRaisesTheFirstAndExits launches real processes, through StartProgram. Both
    /// classes derive from ConfigTest, so the config values they change are put back after each
    /// test. StartUpdateTests passes Root/server to the base constructor, which gives that folder
    /// to Server, and Publish writes the server's Manifest.xml there.
    /// </summary>
    public class StartTests : ConfigTest
    {
        [Fact]
        public void FirstRunRecordsTheInstallDateShowsEveryPageAndTakesTheDefaultAccount()
        {
            // bob is the only account flagged IsDefault and GlobalHub.Account is cleared, so the
            // assert below shows that the window takes the default account when none is current.
            var bob = new Account { Login = "bob", Password = "token-bob", FacebookId = "100002", Name = "Bob Jones", IsDefault = true };
            Alice.IsDefault = false;
            FaceConfig.Instance.Accounts.Add(bob);
            GlobalHub.Account = null;
            // Installed false with a start date a year back marks a first run; the asserts after
            // the reload show the window sets Installed and moves Start to today.
            FaceConfig.Instance.Installed = false;
            FaceConfig.Instance.Start = DateTime.Today.AddYears(-1);
            var main = new MainForm(false);
            main.Show();
            Ui.Pump();
            Assert.Same(bob, GlobalHub.Account);
            Assert.True(GlobalHub.Notifier.Visible);
            // The hidden crush page has its handle, so a crush that the worker finds is shown on the UI thread.
            Assert.True(Field<JallaTro.Panels.MutualCrush>(main, "mutualCrush").IsHandleCreated);
            // The nav bar's first child control is a ListBox whose items are the page links; each
            // link's Item.Tag holds its Plugins value.
            var links = ((ListBox)Field<NavBarControl>(main, "navBar").Controls[0]).Items.Cast<NavBarItemLink>();
            var pages = new[]
            {
                Plugins.AccountActivation, Plugins.CommentSpy, Plugins.BirthdayWishers, Plugins.WallDeleter,
                Plugins.MutualCrush, Plugins.SelfScanner, Plugins.VipSpy, Plugins.PicsDownloader, Plugins.TagRemover,
                Plugins.MessageDeleter, Plugins.AutoBirthDays, Plugins.AutoStatusUpdater, Plugins.BreakUpNotifier,
                Plugins.WhoDeleteMe
            };
            // Both sides are sorted, so the check covers which 14 pages appear but not their
            // order.
            Assert.Equal(pages.OrderBy(p => p), links.Select(l => (Plugins)l.Item.Tag).OrderBy(p => p));
            // Dropping the loaded config makes the next reads come from Config.xml, which shows
            // the new values were saved and not only set in memory.
            ReloadConfig();
            Assert.True(FaceConfig.Instance.Installed);
            Assert.Equal(DateTime.Today, FaceConfig.Instance.Start);
        }

        [Fact]
        public void SecondStartRaisesTheFirstAndExits()
        {
            // The first instance serves IPC before its window loads and records the install date.
            FaceConfig.Instance.Installed = false;
            // Saved so the child process reads Installed false; its rewrite to true is the sign
            // that it got through start-up.
            FaceConfig.Save();
            var first = StartProgram();
            try
            {
                // Polls for up to 60 seconds, pumping between reads.
                Ui.WaitFor(() => ReadConfig().Contains("<Installed>true</Installed>"), 60);
                Assert.False(first.HasExited, "the first start ended");
                var second = StartProgram();
                // The second process must end on its own within 10 seconds with exit code 0 while
                // the first stays alive.
                Assert.True(second.WaitForExit(10000), "the second start keeps running");
                Assert.Equal(0, second.ExitCode);
                Assert.False(first.HasExited);
            }
            finally
            {
                // Without this the first process would keep running after the test, also when an
                // assert above fails.
                if (!first.HasExited)
                {
                    first.Kill();
                }
            }
        }

        private Process StartProgram()
        {
            // Runs the built exe under mono, with the path quoted so a folder name with spaces
            // stays one argument; UseShellExecute must be false for EnvironmentVariables to take
            // effect.
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JallaTro.exe") + "\"")
            {
                UseShellExecute = false
            };
            // The child gets the same Graph address and proxy that the base constructor set in
            // this process, so it also talks to Server.
            info.EnvironmentVariables["GRAPH_API_URL"] = "http://127.0.0.1:" + Server.Port + "/";
            info.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + Server.Port + "/";
            return Process.Start(info);
        }

        /// <summary>
        /// Returns the config text or, when the file can't be read at that moment, empty text, so
        /// the WaitFor condition stays false and is tried again.
        /// </summary>
        private static string ReadConfig()
        {
            try
            {
                return File.ReadAllText(FaceConfig.GetConfigFileFullPath());
            }
            catch (IOException)
            {
                return "";
            }
        }

        [Fact]
        public void StartedInTheTrayTheWindowIsRaisedByReqShow()
        {
            // The true argument starts the window in the tray; the test waits until it is hidden
            // before minimizing it.
            var main = new MainForm(true);
            main.Show();
            Ui.WaitFor(() => !main.Visible);
            main.WindowState = FormWindowState.Minimized;
            // A second start calls ReqShow over IPC, on a thread of the first instance.
            ThreadPool.QueueUserWorkItem(o => new RObject().ReqShow());
            // The window must come back both visible and restored from Minimized although the call
            // came from a pool thread; WaitFor pumps the loop meanwhile so work posted to the UI
            // thread can run.
            Ui.WaitFor(() => main.Visible && main.WindowState == FormWindowState.Normal);
        }

        [Fact]
        public void AfterTheTrialMonthAddingAnAccountIsRefusedAndActivationRequested()
        {
            // With no key, Check leaves the program unlicensed, so the trial's start date decides
            // what Add does.
            FaceConfig.Instance.License = null;
            LicenseManager.Check();
            int requests = 0, activations = 0;
            EventManager.AccountRequest += (s, e) => requests++;
            EventManager.ActivationRequest += (s, e) => activations++;
            var page = new AccountsMgr();
            Ui.Host(page);
            var add = Field<ImageButton>(page, "btnAdd");
            // 25 days into the trial, Add raises AccountRequest and shows no message box.
            FaceConfig.Instance.Start = DateTime.Today.AddDays(-25);
            add.PerformClick();
            Assert.Equal(1, requests);
            Assert.Empty(Ui.Messages);

            // Two months in, Add raises no new AccountRequest, raises ActivationRequest once and
            // shows exactly one message box about the ended trial.
            FaceConfig.Instance.Start = DateTime.Today.AddMonths(-2);
            add.PerformClick();
            Assert.Equal(1, requests);
            Assert.Equal(1, activations);
            Assert.Contains("trial period is over", Ui.Messages.Single());
        }

        [Fact]
        public void TypedKeyIsRefusedByTheLicenceServiceAndTheOldKeyKept()
        {
            FaceConfig.Instance.License = "OLD-KEY";
            var page = new AccountsMgr();
            Ui.Host(page);
            // The new key is typed into the tbEmail box, with spaces around it.
            Field<TextEdit>(page, "tbEmail").Text = " NEW-KEY ";
            var agree = Field<CheckEdit>(page, "cbAgreee");
            // The first Unlock click, with cbAgreee unticked, must only show the terms message.
            agree.Checked = false;
            Field<ImageButton>(page, "btnUnlock").PerformClick();
            Assert.Equal("You should accept terms of this agreement", Ui.Messages.Last());
            agree.Checked = true;
            // With the terms accepted the key is refused; the stored key stays OLD-KEY and the
            // program stays unlicensed.
            Field<ImageButton>(page, "btnUnlock").PerformClick();
            Assert.Equal("Wrong license key.", Ui.Messages.Last());
            Assert.Equal(2, Ui.Messages.Count);
            Assert.Equal("OLD-KEY", FaceConfig.Instance.License);
            Assert.False(LicenseManager.IsLicensed);
        }

        [Fact]
        public void StartWithWindowsOptionWritesAndRemovesTheRunEntry()
        {
            // WindowsStartupUtility is reached by reflection; IsRegistered is called as a static
            // method with no arguments and reports whether the run entry exists.
            var utility = typeof(MainForm).Assembly.GetType("JallaTro.WindowsStartupUtility");
            Func<bool> registered = () => (bool)utility.GetMethod("IsRegistered").Invoke(null, null);
            FaceConfig.Instance.AutoRun = false;
            var main = new MainForm(false);
            main.Show();
            var option = Field<CheckEdit>(main, "cbAutoRun");
            // No pump follows, so the option's handler must write the entry and AutoRun as soon as
            // Checked changes.
            option.Checked = true;
            Assert.True(registered());
            // Reloading shows AutoRun was saved; the later uncheck acts on the reloaded instance.
            ReloadConfig();
            Assert.True(FaceConfig.Instance.AutoRun);
            option.Checked = false;
            Assert.False(registered());
            Assert.False(FaceConfig.Instance.AutoRun);
            Assert.Empty(Ui.Messages);
        }
    }

    public class StartUpdateTests : ConfigTest
    {
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "jallatro-updates-test");

        public StartUpdateTests() : base(Path.Combine(Root, "server"))
        {
        }

        [Fact]
        public void VersionsCompareByNumberAndOnlyNewOrChangedFilesAreListed()
        {
            // Helper is an internal updater class; CompareVersions(old, new) is positive when new
            // is the newer one.
            var helper = typeof(Manifest).Assembly.GetType("JallaTro.Updater.Helper");
            Func<string, string, int> newer = (o, n) => (int)helper.GetMethod("CompareVersions").Invoke(null, new object[] { o, n });
            // Parts compare as numbers: 9 < 10 makes 1.10 newer than 1.9, a missing part counts as
            // 0 so 1.2 equals 1.2.0, 1.2 is older than 1.2.1, and a null old version is older than
            // any.
            Assert.True(newer("1.9", "1.10") > 0);
            Assert.True(newer("1.2.1", "1.2") < 0);
            Assert.Equal(0, newer("1.2", "1.2.0"));
            Assert.True(newer(null, "1.0") > 0);

            var old = Make("1.0", ("a.txt", "k1"), ("b.txt", "k2"), ("dir\\c.txt", "k3"), ("gone.txt", "k4"));
            var now = Make("1.1", ("A.TXT", "K1"), ("b.txt", "k9"), ("dir/c.txt", "k3"), ("dir/d.txt", "k5"));
            // Compare lists the new manifest's files that the old one lacks or that have another
            // key. A.TXT/K1 matches a.txt/k1 and dir/c.txt matches dir\c.txt, so only b.txt (k2 to
            // k9) and the new dir/d.txt are listed; gone.txt, present only in the old manifest, is
            // not.
            var changes = (List<Updater.FileInfo>)helper.GetMethod("Compare").Invoke(null, new object[] { old, now });
            Assert.Equal(new[] { "b.txt", "dir/d.txt" }, changes.Select(f => f.Name));
        }

        [Fact]
        public void ANewerVersionDownloadsOnlyTheChangedFilesAnOlderOneNothing()
        {
            // Starts from an empty Root so files from an earlier run can't show up in the target
            // listing.
            if (Directory.Exists(Root))
            {
                Directory.Delete(Root, true);
            }
            // server is the folder the base constructor gave to Server, installed is the current
            // copy and target receives the download.
            string server = Path.Combine(Root, "server"), installed = Path.Combine(Root, "installed"), target = Path.Combine(Root, "new");
            Write(installed, "same.txt", "same");
            Write(installed, "changed.txt", "v1");
            Write(Path.Combine(server, "1.1"), "same.txt", "same");
            Write(Path.Combine(server, "1.1"), "changed.txt", "v2");
            Write(Path.Combine(server, "1.1"), "lib/added.dll", "added");
            // The served manifest lists all three files of version 1.1; same.txt matches the
            // installed copy byte for byte.
            Publish(server, "1.1", "same.txt", "changed.txt", "lib/added.dll");

            var context = new UpdaterContext
            {
                ServerBaseURI = FaceConfig.UpdateURL, NewVersionDirectory = target, TargetDirectory = installed, OldVersion = "1.0.0.0"
            };
            var agentType = typeof(Manifest).Assembly.GetType("JallaTro.Updater.UpdaterAgent");
            var agent = Activator.CreateInstance(agentType, context);
            var manifest = (Manifest)agentType.GetMethod("GetAvailableVersion").Invoke(agent, null);
            Assert.Equal("1.1", manifest.Version);
            // Only changed.txt (v1 to v2) and the new lib/added.dll are fetched next to the
            // manifest; same.txt, whose MD5 matches the installed file, is skipped.
            agentType.GetMethod("Download").Invoke(agent, null);
            Assert.Equal(new[] { "Manifest.xml", "changed.txt", "lib/added.dll" }, Files(target));
            Assert.Equal("v2", File.ReadAllText(Path.Combine(target, "changed.txt")));

            Directory.Delete(target, true);
            Publish(server, "0.9", "changed.txt");
            Assert.Null(agentType.GetMethod("GetAvailableVersion").Invoke(agent, null));
            Assert.Equal(new[] { "Manifest.xml" }, Files(target));
        }

        private static Manifest Make(string version, params (string Name, string Key)[] files)
        {
            var manifest = new Manifest { Version = version };
            manifest.FileInfos.AddRange(files.Select(f => new Updater.FileInfo { Name = f.Name, Key = f.Key }));
            return manifest;
        }

        private static void Write(string folder, string name, string text)
        {
            var path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        /// <summary>Writes the server's Manifest.xml listing the version's files with their MD5 keys.</summary>
        private static void Publish(string server, string version, params string[] names)
        {
            var manifest = new Manifest { Version = version };
            using (var md5 = MD5.Create())
            {
                foreach (var name in names)
                {
                    // File contents come from server/1.1 whatever version is published; only the
                    // version label changes.
                    var bytes = File.ReadAllBytes(Path.Combine(server, "1.1", name));
                    // The key is the MD5 of the bytes as lowercase hex with no dashes.
                    var key = BitConverter.ToString(md5.ComputeHash(bytes)).Replace("-", "").ToLowerInvariant();
                    manifest.FileInfos.Add(new Updater.FileInfo { Name = name, Key = key, Size = bytes.Length });
                }
            }
            using (var stream = File.Create(Path.Combine(server, "Manifest.xml")))
            {
                new XmlSerializer(typeof(Manifest)).Serialize(stream, manifest);
            }
        }

        private static IEnumerable<string> Files(string folder)
        {
            // Paths are made relative to folder with / separators and sorted ordinally, so
            // Manifest.xml, with its capital M, comes before changed.txt.
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
                .Select(f => f.Substring(folder.Length + 1).Replace('\\', '/')).OrderBy(f => f, StringComparer.Ordinal);
        }
    }
}
