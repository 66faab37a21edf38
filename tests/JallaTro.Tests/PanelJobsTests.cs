/*
 * The Facebook jobs done through the panels, driven as a user drives them:
 * the panel hosted in a window, its pickers set, its buttons clicked, and the result waited for in
 * its grids and in the stand-in's data. Then the checks the panels make before they start, and the
 * ways a run ends early.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Facebook;
using JallaTro.Panels;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JallaTro.Tests
{
    public class PanelJobsTests : StandinTest
    {
        /// <summary>
        /// Private instance members, used for every reflected field and method in this class.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// xUnit creates a new instance for each test, so every test here starts with the trial
        /// begun today.
        /// </summary>
        public PanelJobsTests()
        {
            // The trial month runs from the install date: comment spy, wall deleter and VIP spy check it.
            FaceConfig.Instance.Start = DateTime.Today;
        }

        [Fact]
        public void CommentSpyFindsWhatTheFriendLeftOnTheTargetsPostsAndPhotos()
        {
            var panel = new CommentSpyPanel();
            using (Ui.Host(panel))
            {
                var friend = Field<FriendsComboBox>(panel, "userPicker");
                var target = Field<LookUpEdit>(panel, "friendPicker");
                Pick(friend, "Bob Jones");
                // OnLeave is protected, so it is called through reflection; leaving the picker is
                // what loads the chosen friend's friends into the target list.
                typeof(Control).GetMethod("OnLeave", Hidden).Invoke(friend, new object[] { EventArgs.Empty });
                Ui.WaitFor(() => target.Items.Count > 0);
                // The target list is 100002's friends, sorted by name so the order of loading does
                // not matter.
                Assert.Equal(new[] { "Alice Smith", "Carol White", "Erin Green" }, target.Items.Cast<Profile>().Select(p => p.Name).OrderBy(n => n));

                // Clicking before a target is chosen shows only the prompt message and starts no
                // run.
                Click(panel, "btnGetComments");
                Assert.Equal(new[] { "Please select someone from selected friend's friend list" }, Ui.Messages);

                target.EditValue = target.Items.Cast<Profile>().Single(p => p.Name == "Alice Smith");
                var find = Field<SimpleButton>(panel, "btnGetComments");
                var grid = Field<GridControl>(panel, "grid");
                Click(panel, "btnGetComments");
                // The button is re-enabled when the run ends, so waiting on it waits for the grid
                // to be filled.
                Ui.WaitFor(() => find.Enabled);
                // Each row joins the comment with its link, here one on a photo and one on a post,
                // sorted so their order does not matter.
                Assert.Equal(new[] { "Beautiful! https://facebook.com/photo.php?fbid=300011", "Lucky you! https://facebook.com/100001/posts/3" },
                    Rows<Comment>(grid).Select(c => c.Message + " " + c.Link).OrderBy(m => m));

                Click(panel, "btnGetLikes");
                Ui.WaitFor(() => find.Enabled);
                Assert.Equal("Enjoying the holidays", Rows<Comment>(grid).Single().Message);

                // A target given by name is looked up first; a refused lookup is told and gives the controls back.
                GlobalHub.Account = WrongToken;
                Ui.Messages.Clear();
                var carol = target.Items.Cast<Profile>().Single(p => p.Name == "Carol White");
                // An id of "$_" followed by the name stands for a target known only by name, so
                // each click needs the lookup that the wrong token makes fail.
                carol.Id = "$_Carol White";
                target.EditValue = carol;
                Click(panel, "btnGetComments");
                Click(panel, "btnGetLikes");
                Assert.Equal(new[] { Refused, Refused }, Ui.Messages);
                // After both refusals the button and both pickers must be enabled again.
                Assert.True(find.Enabled && friend.Enabled && target.Enabled);
            }
        }

        /// <summary>
        /// Same login and id as Alice but with a token the server refuses.
        /// </summary>
        private static readonly Account WrongToken = new Account { Login = "alice", Password = "token-wrong", FacebookId = "100001", Name = "Alice Smith" };

        /// <summary>
        /// The message shown when the server refuses the token.
        /// </summary>
        private const string Refused = "Invalid OAuth access token.";

        [Fact]
        public void BirthdayWishersAreThoseWhoWroteOnTheWallAroundTheBirthday()
        {
            var panel = new BirthDayWishersPanels();
            using (Ui.Host(panel))
            {
                Click(panel, "btnGetComments");
                Ui.WaitFor(() => Field<SimpleButton>(panel, "btnGetComments").Enabled);
                // The wishers are those who wrote on the wall around the birthday, listed as
                // "name: message".
                Assert.Equal(new[] { "Bob Jones: Happy birthday Alice!", "Carol White: Many happy returns!" },
                    Rows<Comment>(Field<GridControl>(panel, "grid")).Select(c => c.ProfileName + ": " + c.Message).OrderBy(m => m));

                // With the refused token one message is shown and the run ends.
                GlobalHub.Account = WrongToken;
                Click(panel, "btnGetComments");
                Ui.WaitFor(() => Ui.Messages.Count > 0);
                Assert.Equal(Refused, Ui.Messages.Single());
            }
        }

        [Fact]
        public void WallDeleterDeletesOnlyTheFriendsPostsOnMyWall()
        {
            string published = null;
            // The run ends by publishing a "Deleted n posts" line, so the test waits for that text
            // rather than a button.
            EventManager.InfoPublished += (s, e) => published = e.Info;
            var panel = new WallDeleter();
            using (Ui.Host(panel))
            {
                Pick(Field<FriendsComboBox>(panel, "userPicker"), "Bob Jones");
                Click(panel, "btnDelete");
                Ui.WaitFor(() => published != null);
                Assert.Equal("Deleted 2 posts", published);
                Assert.Equal(new[] { "Check out this song", "Happy birthday Alice!" },
                    Rows<Comment>(Field<GridControl>(panel, "grid")).Select(c => c.Message).OrderBy(m => m));
            }
            // Ids starting "100001_" are posts on the account's own wall: four remain after Bob's
            // two are gone.
            Assert.Equal(new[] { "100001_2", "100001_3", "100001_4", "100001_5" }, Ids("posts").Where(id => id.StartsWith("100001_")));
            // A post on another wall is left untouched.
            Assert.Contains("100002_1", Ids("posts"));
        }

        [Fact]
        public void SelfScannerCountsEachPersonsCommentsLikesAndPostsOnMyProfile()
        {
            var panel = new SelfSpyPanel();
            using (Ui.Host(panel))
            {
                Click(panel, "btnScan");
                Ui.WaitFor(() => Field<ImageButton>(panel, "btnScan").Enabled);
                var grid = Field<GridControl>(panel, "profilesGrid");
                // Each row reads as "name comments/likes/posts"; Bob Jones 2/1/2 means two
                // comments, one like and two posts on the profile.
                Assert.Equal(new[] { "Alice Smith 0/2/1", "Bob Jones 2/1/2", "Carol White 1/2/1", "Dave Brown 0/1/1" }, Counts(grid));
                Assert.Equal("Enjoying the holidays", Rows<Comment>(Field<GridControl>(panel, "grid")).Single().Message);
                Assert.Equal("Alice Smith updated her profile picture.", Rows<Comment>(Field<GridControl>(panel, "storiesGrid")).Single().Message);

                // Clicking Bob's count in the Comments column opens a list of his two comments
                // with "Comments" as its caption.
                var shown = OpenList(grid, "Comments", "Bob Jones");
                Assert.Equal(new[] { "Comments: Beautiful!", "Comments: Lucky you!" }, shown.OrderBy(m => m));
            }
        }

        [Fact]
        public void VipSpyScansTheSelectedFriendsProfile()
        {
            var panel = new VipPanel();
            using (Ui.Host(panel))
            {
                Pick(Field<FriendsComboBox>(panel, "userPicker"), "Bob Jones");
                Click(panel, "btnScan");
                Ui.WaitFor(() => Field<ImageButton>(panel, "btnScan").Enabled);
                var grid = Field<GridControl>(panel, "profilesGrid");
                Assert.Equal(new[] { "Alice Smith 3/2/0", "Bob Jones 0/0/1", "Carol White 0/2/1", "Erin Green 1/1/0" }, Counts(grid));

                // Same as the self scan, but on the picked friend's profile: Alice's likes there
                // are on two posts.
                var shown = OpenList(grid, "Likes", "Alice Smith");
                Assert.Equal(new[] { "Likes: Cake time", "Likes: New job today!" }, shown.OrderBy(m => m));
            }
        }

        [Fact]
        public void PicsDownloaderSavesMyPhotosAndAListedAlbumIntoItsOwnFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "pics-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var panel = new PhotoDownloader();
                using (Ui.Host(panel))
                {
                    // The folder is set straight on the control, so no folder dialog is needed.
                    Field<DownloadFolder>(panel, "downloadFolder").Folder = folder;
                    var mine = Field<GroupBox>(panel, "gbMy");
                    // Own photos are saved by photo id; the group box is disabled during the run,
                    // so waiting on it waits for the downloads.
                    Click(panel, "DownloadAll");
                    Ui.WaitFor(() => mine.Enabled);
                    Assert.Equal(new[] { "300011.png", "300012.png" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
                    Assert.Equal(2, ((ListView)Field<Jallatro.ImageListView>(panel, "imageListView")).Items.Count);

                    Click(panel, "btnDownloadMyAlbums");
                    Ui.WaitFor(() => mine.Enabled);
                    var grid = Field<GridControl>(panel, "grid");
                    // "Summer Trip 2" is the album title followed by its photo count of 2.
                    Assert.Equal("Summer Trip 2", Rows<AlbumInfo>(grid).Select(a => a.Title + " " + a.PhotosCount).Single());
                    // Clicking column 3 of the first album row downloads that album into a folder
                    // named after its title, "Summer Trip".
                    ClickCell(grid, 3, 0);
                    Ui.WaitFor(() => mine.Enabled);
                    Assert.Equal(new[] { "300011.png", "300012.png" },
                        Directory.GetFiles(Path.Combine(folder, "Summer Trip")).Select(Path.GetFileName).OrderBy(f => f));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TagRemoverRemovesMyTagFromEveryPhoto()
        {
            var panel = new UntagPanel();
            using (Ui.Host(panel))
            {
                Click(panel, "btnUntag");
                Ui.WaitFor(() => Field<SimpleButton>(panel, "btnUntag").Enabled);
                // The grid lists a link per photo the tag was removed from; the id is cut from the
                // url to compare.
                Assert.Equal(new[] { "300011", "300021", "300022" },
                    Rows<Link>(Field<GridControl>(panel, "grid")).Select(l => l.URL.Replace("https://facebook.com/photo.php?fbid=", "")).OrderBy(u => u));
            }
            lock (Server.Data)
            {
                // The JSONPath takes every tag on every photo of every album, so one remaining
                // 100001 anywhere would fail the check.
                var tags = Server.Data.SelectTokens("albums[*].photos[*].tags[*]").Select(t => (string)t).ToList();
                Assert.DoesNotContain("100001", tags);
                Assert.Contains("100002", tags);
            }
        }

        [Fact]
        public void MessageDeleterDeletesAllMyMessages()
        {
            var panel = new MessagesDeletePanel();
            using (Ui.Host(panel))
            {
                Click(panel, "btnDelete");
                Ui.WaitFor(() => Field<SimpleButton>(panel, "btnDelete").Enabled);
                Assert.Equal(new[] { "Are you coming tonight?", "Thanks for the gift!" },
                    Rows<Comment>(Field<GridControl>(panel, "grid")).Select(c => c.Message).OrderBy(m => m));
            }
            // Only 400003 is left on the server after the account's messages are deleted.
            Assert.Equal(new[] { "400003" }, Ids("messages"));

            GlobalHub.Account = WrongToken;
            var refused = new MessagesDeletePanel();
            using (Ui.Host(refused))
            {
                Click(refused, "btnDelete");
                Ui.WaitFor(() => Ui.Messages.Count > 0);
                Assert.Equal(Refused, Ui.Messages.Single());
                // After a refused token the button is enabled again so the user can retry.
                Assert.True(Field<SimpleButton>(refused, "btnDelete").Enabled);
            }
        }

        [Fact]
        public void PanelsStartNothingWithoutAnAccountOrTheirInputs()
        {
            int requests = 0;
            EventManager.AccountRequest += (s, e) => requests++;
            GlobalHub.Account = null;
            // One panel per job, paired with the button that starts it.
            var starts = new (Control Panel, string Button)[]
            {
                (new CommentSpyPanel(), "btnGetComments"), (new BirthDayWishersPanels(), "btnGetComments"),
                (new WallDeleter(), "btnDelete"), (new SelfSpyPanel(), "btnScan"), (new VipPanel(), "btnScan"),
                (new PhotoDownloader(), "DownloadAll"), (new UntagPanel(), "btnUntag"), (new MessagesDeletePanel(), "btnDelete")
            };
            foreach (var start in starts)
            {
                using (Ui.Host(start.Panel))
                {
                    Click(start.Panel, start.Button);
                }
            }
            // With no account each click asks for one exactly once and shows no message.
            Assert.Equal(starts.Length, requests);
            Assert.Empty(Ui.Messages);

            // With an account, a missing friend choice and a folder that does not exist are each
            // refused with a message, and no further account request is made.
            GlobalHub.Account = Alice;
            var spy = new CommentSpyPanel();
            using (Ui.Host(spy))
            {
                Click(spy, "btnGetComments");
            }
            var pics = new PhotoDownloader();
            using (Ui.Host(pics))
            {
                Field<DownloadFolder>(pics, "downloadFolder").Folder = Path.Combine(Path.GetTempPath(), "no-such-folder-" + Guid.NewGuid());
                Click(pics, "DownloadAll");
            }
            Assert.Equal(new[] { "Please select a friend to spy", "Invalid download folder" }, Ui.Messages);
            Assert.Equal(starts.Length, requests);
        }

        [Fact]
        public void RunsEndOnStopOrWhatTheServerRefuses()
        {
            var self = new SelfSpyPanel();
            using (Ui.Host(self))
            {
                Click(self, "btnScan");
                // Stop is clicked straight after start, so the scan ends with no profiles listed.
                Click(self, "btnStop");
                Ui.WaitFor(() => Field<ImageButton>(self, "btnScan").Enabled);
                Assert.Empty(Rows<FriendSpyInfo>(Field<GridControl>(self, "profilesGrid")));
            }

            // A refused token comes back from GetFriends as a FacebookAPIException whose Type is
            // OAuthException.
            var error = Assert.Throws<FacebookAPIException>(() => new Bot { Account = new Account { Login = "alice", Password = "token-wrong" } }.GetFriends("me"));
            Assert.Equal("OAuthException", error.Type);

            lock (Server.Data)
            {
                ((JObject)Server.Data["users"].Single(u => (string)u["id"] == "100002")).Remove("birthday");
            }
            GlobalHub.Account = new Account { Login = "bob", Password = "token-bob", FacebookId = "100002", Name = "Bob Jones" };
            var wishers = new BirthDayWishersPanels();
            using (Ui.Host(wishers))
            {
                Click(wishers, "btnGetComments");
                Ui.WaitFor(() => Ui.Messages.Count > 0);
            }
            Assert.Equal(new[] { "You should set birthday date in your profile" }, Ui.Messages);
        }

        [Fact]
        public void ClosingAPageWhileItsRunGoesOnLeavesTheProgramRunning()
        {
            // Each entry names a panel, the button that starts its run and the private method that
            // ends that run.
            var runs = new (Control Panel, string Button, string Worker)[]
            {
                (new BirthDayWishersPanels(), "btnGetComments", "GetWishers"), (new MessagesDeletePanel(), "btnDelete", "DeleteMessages"),
                (new VipPanel(), "btnScan", "Scan")
            };
            foreach (var run in runs)
            {
                var form = Ui.Host(run.Panel);
                if (run.Panel is VipPanel)
                {
                    Pick(Field<FriendsComboBox>(run.Panel, "userPicker"), "Bob Jones");
                }
                Click(run.Panel, run.Button);
                // The window is disposed right after the click, while the run it started may still
                // be going.
                form.Dispose();
                // The run's end, as its pool thread meets it once the page is closed; an exception
                // that leaves a pool thread ends the program.
                Exception escaped = null;
                var worker = new System.Threading.Thread(() =>
                {
                    try
                    {
                        // The end-of-run method is called on a separate thread with a null
                        // argument; reflection wraps anything it throws in
                        // TargetInvocationException, whose inner exception is kept.
                        run.Panel.GetType().GetMethod(run.Worker, Hidden).Invoke(run.Panel, new object[] { null });
                    }
                    catch (TargetInvocationException e)
                    {
                        escaped = e.InnerException;
                    }
                });
                worker.Start();
                worker.Join();
                // Nothing may leave the end of the run once the page is gone.
                Assert.Null(escaped);
            }
        }

        private static T Field<T>(object o, string name)
        {
            // Looks the field up on the object's own runtime type with the private instance flags.
            return (T)o.GetType().GetField(name, Hidden).GetValue(o);
        }

        private static void Click(object panel, string button)
        {
            // Cast to IButtonControl so any button type the panels use, SimpleButton or
            // ImageButton, clicks the same way.
            Field<IButtonControl>(panel, button).PerformClick();
        }

        private static List<T> Rows<T>(GridControl grid)
        {
            // A grid with no data source counts as having no rows; otherwise its source is read as
            // the row type.
            return grid.DataSource == null ? new List<T>() : ((IEnumerable)grid.DataSource).Cast<T>().ToList();
        }

        private static void ClickCell(GridControl grid, int column, int row)
        {
            // grid.Controls[0] is used as the inner DataGridView, and its protected OnCellClick is
            // invoked with column and row as a user's click would.
            typeof(DataGridView).GetMethod("OnCellClick", Hidden)
                .Invoke(grid.Controls[0], new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>Loads the account's friends into the picker (as a change of account does) and picks one.</summary>
        private static void Pick(FriendsComboBox picker, string name)
        {
            // Single throws if the name is absent or shared by two friends, so the pick is exact.
            EventManager.FireSelectedAccountChanged();
            Ui.WaitFor(() => picker.Items.Count > 0);
            picker.SelectedItem = picker.Items.Cast<Profile>().Single(p => p.Name == name);
        }

        /// <summary>"Name comments/likes/posts" per scanned person.</summary>
        private static IEnumerable<string> Counts(GridControl grid)
        {
            // Sorted so the order of scanning does not affect the comparison.
            return Rows<FriendSpyInfo>(grid).Select(i => i.Name + " " + i.CommentsCount + "/" + i.LikesCount + "/" + i.PostsCount).OrderBy(r => r);
        }

        /// <summary>Clicks the person's count in the column and returns "caption: message" per row of the list it opens.</summary>
        private static List<string> OpenList(GridControl grid, string column, string name)
        {
            var shown = new List<string>();
            // The dialog hook records each row with the dialog caption and closes it with OK.
            Ui.Dialog = form =>
            {
                shown.AddRange(Rows<Comment>(Field<GridControl>(form, "grid")).Select(c => form.Text + ": " + c.Message));
                form.DialogResult = DialogResult.OK;
            };
            var table = (DataGridView)grid.Controls[0];
            // The column is found by its header text and the row by name; a name not listed gives
            // index -1.
            ClickCell(grid, table.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == column).Index,
                Rows<FriendSpyInfo>(grid).FindIndex(i => i.Name == name));
            return shown;
        }

        private List<string> Ids(string list)
        {
            lock (Server.Data)
            {
                // Ids sorted so the comparison does not depend on the order of the server's list.
                return Server.Data[list].Select(x => (string)x["id"]).OrderBy(id => id).ToList();
            }
        }
    }
}
