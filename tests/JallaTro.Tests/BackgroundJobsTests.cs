/*
 * The background jobs (mutual crush, auto birthdays, auto status, breakup, who deleted me) run
 * through the tasks and pages as the main window runs them, and the main window's own wiring:
 * links, info, the page refresh on a task's event and the tutorials window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using JallaTro.Panels;
using JallaTro.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JallaTro.Tests
{
    public class BackgroundJobsTests : StandinTest
    {
        /// <summary>
        /// Reads a private instance field by name through reflection so the test can reach the
        /// page's controls and state; a wrong name makes GetField return null and the call throw.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Removes the account's saved file under the given root so the test starts from only what
        /// it writes itself; File.Delete does not throw when the file is absent.
        /// </summary>
        private static void DeleteAliceFile(string root)
        {
            File.Delete(Path.Combine(root, "alice.xml"));
        }

        /// <summary>
        /// Every read or change of the server data in these tests is done under a lock on
        /// Server.Data; a crush entry is a pair whose first item is the source id and second the
        /// destination.
        /// </summary>
        private bool HasCrush(string source, string dest)
        {
            lock (Server.Data)
            {
                return Server.Data["crushes"].Any(p => (string)p[0] == source && (string)p[1] == dest);
            }
        }

        /// <summary>
        /// Only posts written by 100001 are kept, so other people's posts on the same wall do not
        /// count; the result is the messages in stored order.
        /// </summary>
        private string[] Wall(string id)
        {
            lock (Server.Data)
            {
                return Server.Data["posts"].Where(p => (string)p["to"] == id && (string)p["from"] == "100001")
                    .Select(p => (string)p["message"]).ToArray();
            }
        }

        [Fact]
        public void CrushCheckListsMutualCrushesAndRemovingOneTellsTheService()
        {
            // With the old file gone, the list holds only the crush on 100002 saved on the next
            // line.
            DeleteAliceFile(CrushList.GetRootPath());
            new CrushList { I = { new Profile { Id = "100002", Name = "Bob Jones" } } }.Save(Alice);
            // The global notifier is replaced by a new one for this test and the original is put
            // back at the end.
            var notifier = GlobalHub.Notifier;
            GlobalHub.Notifier = new NotifyIcon();
            var page = new MutualCrush();
            var form = Ui.Host(page);
            // The account change is announced before Start so the page has the selected account
            // when the check runs.
            EventManager.FireSelectedAccountChanged();
            page.Start();
            // The check finishes after Start returns, so the label is polled; "1" means the saved
            // crush on 100002 is returned by 100002's side.
            Ui.WaitFor(() => Field<LabelControl>(page, "lbMutualCrushes").Text == "1");
            var list = CrushList.Get(Alice);
            // Two crushes point at the account while only one is mutual, which is why both the
            // total and the label read 2 beside the mutual count of 1.
            Assert.Equal(2, list.TotalCrushes);
            Assert.Equal("2", Field<LabelControl>(page, "lbCrushMeValue").Text);
            var bob = list.Me.Single();
            // The mutual crush's profile carries the relationship status the check read for it.
            Assert.Equal(("100002", "In a relationship"), (bob.Id, bob.Status));

            // Deleting must name the person in a message, remove the crush pair from the server
            // and empty the saved list.
            Field<SimpleButton>(page, "btnDelete").PerformClick();
            Assert.Contains(Ui.Messages, m => m.Contains("Bob Jones"));
            Assert.False(HasCrush("100001", "100002"));
            Assert.Empty(CrushList.Get(Alice).I);
            form.Close();
            GlobalHub.Notifier.Dispose();
            GlobalHub.Notifier = notifier;
        }

        [Fact]
        public void AddingACrushTellsTheServiceUpToTen()
        {
            DeleteAliceFile(CrushList.GetRootPath());
            // Nine saved crushes mean a single add reaches the cap of ten and a second add goes
            // over it.
            var nine = new CrushList();
            for (int i = 0; i < 9; i++)
            {
                nine.I.Add(new Profile { Id = "90000" + i, Name = "P" + i });
            }
            nine.Save(Alice);
            var page = new MutualCrush();
            var form = Ui.Host(page);
            EventManager.FireSelectedAccountChanged();
            // The hook returns early while the picker has no items yet, and dialogs.Add refuses a
            // form it has already seen, so each dialog is acted on at most once.
            var dialogs = new HashSet<Form>();
            Ui.Dialog = f =>
            {
                var picker = (FriendsComboBox)f.Controls.Find("userPicker", true).Single();
                if (picker.Properties.Items.Count == 0 || !dialogs.Add(f)) return;
                picker.SelectedItem = picker.Properties.Items.Cast<Profile>().Single(p => p.Id == "100004");
                ((SimpleButton)f.Controls.Find("btnAdd", true).Single()).PerformClick();
            };
            var add = Field<SimpleButton>(page, "btnAdd");
            // The add dialog picks 100004, which both stores the pair on the server and makes the
            // saved list ten long.
            add.PerformClick();
            Assert.True(HasCrush("100001", "100004"));
            Assert.Equal(10, CrushList.Get(Alice).I.Count);

            // At ten crushes the second click must show the limit message without opening another
            // dialog, so the set still holds one form.
            add.PerformClick();
            Assert.Single(dialogs);
            Assert.Contains("You can add up to only 10 crushes", Ui.Messages);
            form.Close();
        }

        [Fact]
        public void BirthdayTaskWishesAFriendOnceAYear()
        {
            DeleteAliceFile(AutoBirthDayList.GetRootPath());
            // _lists is the class's static cache of loaded lists keyed by login; removing "alice"
            // makes the next Get read the file again.
            var cache = (IDictionary)typeof(AutoBirthDayList).GetField("_lists", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            cache.Remove("alice");
            var list = AutoBirthDayList.Get(Alice, null);
            // AutoBirthWish stores "Happy birthday {Name}!" with the first name filled in.
            list.List.Single(i => i.ProfileId == "100003").Message = "Happy birthday Carol!";
            var check = typeof(AutoWishbirthdaysTask).GetMethod("DoCheck", BindingFlags.NonPublic | BindingFlags.Instance);
            var task = new AutoWishbirthdaysTask();
            // DoCheck is called twice on the same day: the second call must find Carol in History
            // and post nothing, so the wall holds one wish.
            check.Invoke(task, new object[] { Alice });
            check.Invoke(task, new object[] { Alice });
            // Clearing the cache here makes the History check below read what was written to disk,
            // not the object in memory.
            cache.Remove("alice");
            Assert.Equal(new[] { "Happy birthday Carol!" }, Wall("100003"));
            Assert.Equal("100003", AutoBirthDayList.Get(Alice, null).History.Single().ProfileId);
            // Cleared once more so no later test finds this account's list in the cache.
            cache.Remove("alice");
        }

        [Fact]
        public void BirthdayListLoadedForAnEarlierAccountIsNotShownForTheNext()
        {
            var cache = (IDictionary)typeof(AutoBirthDayList).GetField("_lists", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            cache.Remove("alice");
            cache.Remove("bob");
            // _lockPad is the static object the list load locks on; holding it from the test keeps
            // any load waiting at that point.
            var loading = typeof(AutoBirthDayList).GetField("_lockPad", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var page = new AutoBirthWish();
            var form = Ui.Host(page);
            var message = Field<SimpleButton>(page, "btnAdd");
            var rows = Field<List<AutoBirthInfo>>(page, "_infos");
            // Alice's load starts and waits; Bob is chosen meanwhile, and his load waits until Alice's has ended.
            System.Threading.Monitor.Enter(loading);
            EventManager.FireSelectedAccountChanged();
            // Half a second lets Alice's load reach the lock and block before Bob becomes the
            // selected account.
            System.Threading.Thread.Sleep(500);
            GlobalHub.Account = new Account { Login = "bob", Password = "token-bob", FacebookId = "100002", Name = "Bob Jones" };
            EventManager.FireSelectedAccountChanged();
            // Releasing and, after 100 ms, taking the lock again lets the first load finish while
            // a second one is held back, so the page can be checked with a finished load for an
            // account no longer selected.
            System.Threading.Monitor.Exit(loading);
            System.Threading.Thread.Sleep(100);
            System.Threading.Monitor.Enter(loading);
            try
            {
                // The UI queue is pumped for one second so any update posted by the finished load
                // reaches the page before the check.
                for (var end = DateTime.Now.AddSeconds(1); DateTime.Now < end; System.Threading.Thread.Sleep(20))
                {
                    Ui.Pump();
                }
                // 100002 is Bob's own id, so a row for it with the button enabled means the page
                // shows Alice's friends for Bob.
                Assert.False(message.Enabled && rows.Any(i => i.ProfileId == "100002"), "Alice's list is shown for Bob");
            }
            finally
            {
                System.Threading.Monitor.Exit(loading);
            }
            // Once the lock is released Bob's load finishes and enables the button; his list holds
            // 100005 and not his own id.
            Ui.WaitFor(() => message.Enabled);
            Assert.Contains(rows, i => i.ProfileId == "100005");
            Assert.DoesNotContain(rows, i => i.ProfileId == "100002");
            form.Close();
        }

        [Fact]
        public void DueStatusIsPostedOnceLoggedAndAnnounced()
        {
            // The task's list is swapped for one holding a single status and the original is
            // restored in finally, along with the file the run saves.
            var saved = TaskManager.AutoStatusTask.List;
            var now = DateTime.Now;
            // Hour and Minute are taken from now so the status is due on this run; AddedAt an hour
            // earlier puts it before that time.
            var status = new StatusInfo { Status = "Good morning", Hour = now.Hour, Minute = now.Minute, AddedAt = now.AddHours(-1), AccountId = "alice", Id = "100001" };
            TaskManager.AutoStatusTask.List = new StatusInfoList { List = { status } };
            int posted = 0;
            EventManager.AutoStatusPosted += (s, e) => posted++;
            try
            {
                // The second Execute must see the status as already posted, so the wall, the event
                // count and the log each show one posting.
                TaskManager.AutoStatusTask.Execute();
                TaskManager.AutoStatusTask.Execute();
            }
            finally
            {
                TaskManager.AutoStatusTask.List = saved;
                File.Delete(Path.Combine(StatusInfoList.GetRootPath(), "StatusInfoList.xml"));
            }
            Assert.Equal(new[] { "Good morning" }, Wall("100001").Where(m => m == "Good morning"));
            Assert.Equal(1, posted);
            Assert.Equal("Good morning", status.Logs.Single().Status);
        }

        [Fact]
        public void BreakupCheckRecordsAndAnnouncesAStatusChange()
        {
            DeleteAliceFile(BreakupList.GetRootPath());
            DeleteAliceFile(BreakupHistoryList.GetRootPath());
            // Carol is saved as Single and Dave as "It's complicated"; the check then sees Carol's
            // status as Married and Dave's unchanged, giving exactly one history entry.
            new BreakupList
            {
                List =
                {
                    new Profile { Id = "100003", Name = "Carol White", Status = "Single" },
                    new Profile { Id = "100004", Name = "Dave Brown", Status = "It's complicated" }
                }
            }.Save(Alice);
            List<BreakupHistory> fired = null;
            EventManager.Breakup += (s, e) => fired = e.List;
            TaskManager.BreakupCheckerTask.Account = Alice;
            TaskManager.BreakupCheckerTask.Execute();
            var change = BreakupHistoryList.Get(Alice).List.Single();
            Assert.Equal(("100003", "Single", "Married"), (change.ProfileId, change.OldStatus, change.NewStatus));
            Assert.Equal("100003", fired.Single().ProfileId);
            // The saved list takes the new status, so the next run compares against Married rather
            // than announcing the same change again.
            Assert.Equal("Married", BreakupList.Get(Alice).List.First().Status);

            // A history file that cannot be read stops the check instead of being replaced.
            var history = Path.Combine(BreakupHistoryList.GetRootPath(), "alice.xml");
            // Text that is not XML is written where the history list is kept, and after the run
            // the file must still hold it.
            File.WriteAllText(history, "not xml");
            TaskManager.BreakupCheckerTask.Execute();
            Assert.Null(fired);
            Assert.Equal("not xml", File.ReadAllText(history));
            File.Delete(history);
        }

        [Fact]
        public void FriendWhoLeavesIsMarkedDeletedAndAnnounced()
        {
            DeleteAliceFile(FriendsList.GetRootPath());
            List<Profile> fired = null;
            EventManager.DeletedMe += (s, e) => fired = e.List;
            // With no saved friends list the first run has nothing to compare against and
            // announces an empty list.
            TaskManager.DeletedMeTask.Execute();
            Assert.Empty(fired);
            lock (Server.Data)
            {
                // Removing 100004 from 100001's friends on the server is what the next run must
                // notice.
                Server.Data["users"].Single(u => (string)u["id"] == "100001")["friends"].Single(f => (string)f == "100004").Remove();
            }
            // Taken before the run so the deleted date can be checked to be set by that run.
            var before = DateTime.Now;
            TaskManager.DeletedMeTask.Execute();
            var friends = FriendsList.GetByAccount(Alice).Friends;
            var dave = friends.Single(p => p.Id == "100004");
            // The friend who left stays in the saved list marked inactive with a date, while the
            // other two stay active and only 100004 is announced.
            Assert.False(dave.isActive);
            Assert.True(dave.DeletedDate >= before);
            Assert.Equal(2, friends.Count(p => p.isActive));
            Assert.Equal("100004", fired.Single().Id);
        }

        [Fact]
        public void MainWindowOpensLinksShowsInfoRefreshesPagesAndOpensTutorials()
        {
            DeleteAliceFile(FriendsList.GetRootPath());
            // A temporary folder holds an xdg-open script that writes its first argument to a
            // file; putting the folder first on PATH makes a link opened through xdg-open land in
            // that file.
            string dir = Path.Combine(Path.GetTempPath(), "xdg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string opened = Path.Combine(dir, "opened");
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            var main = new MainForm(false);
            try
            {
                // Already gone before the window starts: its first DeletedMe run announces it.
                new FriendsList { Friends = { new Profile { Id = "100005", Name = "Erin Green", DeletedDate = DateTime.Now } } }.Save(Alice);
                main.Show();
                var deletedMe = Field<DeletedMePanel>(main, "deletedMePanel");
                // The window's first DeletedMe run fills the panel's _deleted list, so the test
                // waits until Erin's id 100005 appears there.
                Ui.WaitFor(() => Field<List<Profile>>(deletedMe, "_deleted").Any(p => p.Id == "100005"));

                EventManager.FireInfoPublished("3 posts deleted");
                // The published text appears in the status label as soon as the event fires, so it
                // is checked without waiting.
                Assert.Equal("3 posts deleted", Field<LabelControl>(main, "lbStatus").Text);

                // The help window opens on the entry for the page on show, so its selected link's
                // tag must be the MutualCrush plugin.
                main.ShowPage(Plugins.MutualCrush);
                Field<SimpleButton>(main, "btnHelp").PerformClick();
                var help = Application.OpenForms.OfType<HelpForm>().Single();
                Assert.Equal(Plugins.MutualCrush, (Plugins)Field<NavBarControl>(help, "navBar").SelectedLink.Item.Tag);
                help.Close();

                // A link that cannot be opened shows "Cannot open ..." in the status line.
                const string url = "https://facebook.com/profile.php?id=100002&ref=x#top";
                var status = Field<LabelControl>(main, "lbStatus");
                // Returns the argument the script received, or null while the script has not run.
                Func<string> link = () => File.Exists(opened) ? File.ReadAllText(opened).Trim() : null;
                // The url carries a query and a fragment, so comparing it with what the script
                // received shows whether it reaches the opener whole.
                EventManager.FireNavigate(url);
                Ui.WaitFor(() => link() == url || status.Text.StartsWith("Cannot open"));
                Assert.Equal(url, link() ?? status.Text);
            }
            finally
            {
                main.Close();
                // The window's timers are disposed after it closes so none of them ticks once the
                // test has ended.
                foreach (var timer in new[] { "deletedMeTimer", "breakupTimer", "statusTimer" })
                {
                    Field<Timer>(main, timer).Dispose();
                }
                // PATH is restored and the script folder removed even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }
    }
}
