/*
 * Runs photo downloads and album listings for the panel on thread-pool threads through a Bot, and
 * shows the results as they arrive. Download and DownloadAlbums(bool) run on the UI thread: they
 * check the account (and, for photos, the folder), copy the user's choice into the shared fields,
 * lock the start controls and queue the matching worker. Each worker subscribes to a Bot event
 * whose handler marshals back to the UI thread to add a thumbnail or album row. In its finally
 * block the worker unsubscribes and invokes the matching After method, which unlocks the controls
 * again. StopButton_Click sets Cancel on the current Bot.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.IO;
using Jallatro;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Threading;

namespace JallaTro.Panels
{
    public partial class PhotoDownloader : XtraUserControl
    {
        /// <summary>
        /// Set by Download before the worker is queued; DownloadPhotos picks its Bot call from this
        /// value.
        /// </summary>
        DownloadType _type;
        /// <summary>
        /// Bound as the grid's data source. A List raises no change notifications, so every change
        /// to it is followed by grid.RefreshDataSource.
        /// </summary>
        List<AlbumInfo> _albums = new List<AlbumInfo>();
        /// <summary>
        /// Null means the user's own account; friend actions fill it from userPicker before
        /// starting.
        /// </summary>
        Profile _selectedProfile;
        /// <summary>
        /// Replaced by each worker run; StopButton_Click cancels whichever instance is current.
        /// </summary>
        Bot bot;
        string _path;
        /// <summary>
        /// Counts thumbnails in the current photo run; Download resets it and OnFound increments it
        /// on the UI thread.
        /// </summary>
        int _cnt = 0;
        /// <summary>
        /// Counts albums received in the current listing; DownloadAlbums(bool) resets it.
        /// </summary>
        int _albumCnt = 0;
        /// <summary>
        /// Album taken from the focused grid row by hlDownload_Click; read by DownloadPhotos for
        /// SelectedAlbum.
        /// </summary>
        AlbumInfo _albumInfo;


        public PhotoDownloader()
        {
            InitializeComponent();

            EventManager.SelectedAccountChanged += new EventHandler(OnAccountChanged);

            grid.DataSource = _albums; 

            // Default target is the user's My Pictures folder; Download rejects any folder that
            // does not exist.
            downloadFolder.Folder = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
        }

        void OnAccountChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Worker for Download, with the WaitCallback signature. All exceptions are caught, and
        /// the finally block always runs AfterDownload through Invoke, so the controls come back
        /// even when the Bot throws; the failure is then shown.
        /// </summary>
        void DownloadPhotos(object o)
        {
            string error = null;
            try
            {
                bot.Account = GlobalHub.Account;
                bot.PhotoDownloaded += new EventHandler<PhotoEventArgs>(OnFound);

                if (_type == DownloadType.MyTagged)
                {

                    bot.DownloadMyTaggedPhotos(_path);
                }

                if (_type == DownloadType.MyAll)
                {
                    // Passes a new empty Profile, not _selectedProfile, for the user's own photos.
                    bot.DownloadPhotos(new Profile(), _path);
                }

                if (_type == DownloadType.FriendAll)
                {
                    bot.DownloadPhotos(_selectedProfile, _path);
                }

                if (_type == DownloadType.SelectedAlbum)
                {
                    string path = _albumInfo.Title;

                    // Replaces each invalid file-name character with '_'. For example, the title
                    // "Trip: 2/3" becomes "Trip_ 2_3" and is then placed under _path.
                    foreach (char c in System.IO.Path.GetInvalidFileNameChars()) path = path.Replace(c, '_');

                    path = System.IO.Path.Combine(_path, path);

                    bot.DownloadAlbum(path, _albumInfo.Id); 
                }

            }
            catch (Exception ex) { error = ex.Message; }
            finally
            {
                // Removing a fresh delegate works because delegates compare equal by target and
                // method.
                bot.PhotoDownloaded -= new EventHandler<PhotoEventArgs>(OnFound);
                // Invoke blocks the worker until AfterDownload has run on the UI thread. It throws
                // once the panel has been closed, and that is ignored.
                try
                {
                    this.Invoke(new MethodInvoker(AfterDownload));
                    if (error != null) this.Invoke((MethodInvoker)(() => Messages.Error(error)));
                }
                catch { }
            }
        }

        /// <summary>
        /// Raised on the worker thread. BeginInvoke re-posts the same call to the UI thread without
        /// blocking the Bot. Each new photo is inserted at the top.
        /// </summary>
        void OnFound(object sender, PhotoEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<PhotoEventArgs>(OnFound), new object[] { sender, e });
            }
            else
            {
                imageListView.Items.Insert(0, new ImageListViewItem(e.Path));
                _cnt++;
                
                lbDownloaded.Text = _cnt.ToString();
            }
        }

        /// <summary>
        /// Re-enables the start controls; the album download button is enabled only when the grid
        /// holds albums.
        /// </summary>
        void AfterDownload()
        {
            StopButton.Visible = false;
            waitControl.Visible = false;
            lbDownloaded.Text = _cnt.ToString();
            downloadFolder.Enabled = gbMy.Enabled = gbAll.Enabled = gcDownloadBt.Visible = true;
            DownloadSelectedAlbums.Enabled = _albums.Count > 0;
        }

        //album

        void AfterDownloadAlbum()
        {
            // Same unlock as AfterDownload, run after an album listing ends.
            DownloadSelectedAlbums.Enabled = true;
            StopButton.Visible = false;
            waitControl.Visible = false;
            lbDownloaded.Text = _cnt.ToString();
            downloadFolder.Enabled = gbMy.Enabled = gbAll.Enabled = gcDownloadBt.Visible = true;
            DownloadSelectedAlbums.Enabled = _albums.Count > 0;
        }

        /// <summary>
        /// Worker for DownloadAlbums(bool); an empty id asks the Bot for the user's own albums.
        /// </summary>
        void DownloadAlbums(object o)
        {
            string error = null;
            try
            {
                bot.Account = GlobalHub.Account;
                bot.AlbumDownloaded += new EventHandler<AlbumEventArgs>(OnAlbum);

                if (_selectedProfile == null)
                {
                    bot.DownloadAlbums("");
                }
                else
                {
                    bot.DownloadAlbums(_selectedProfile.Id);
                }


            }
            catch (Exception ex) { error = ex.Message; }
            finally
            {
                bot.AlbumDownloaded -= new EventHandler<AlbumEventArgs>(OnAlbum);
                try
                {
                    this.Invoke(new MethodInvoker(AfterDownloadAlbum));
                    if (error != null) this.Invoke((MethodInvoker)(() => Messages.Error(error)));
                }
                catch { }
            }
        }

        /// <summary>
        /// Marshals like OnFound. For a friend's third album the label reads "&lt;profile&gt;
        /// albums (3)", using the profile's ToString.
        /// </summary>
        void OnAlbum(object sender, AlbumEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<AlbumEventArgs>(OnAlbum), new object[] { sender, e });
            }
            else
            {
                _albumCnt++;
                lbAlbums.Text = "My albums (" + _albumCnt.ToString() + ")";
                if (_selectedProfile != null) lbAlbums.Text = _selectedProfile + " albums (" + _albumCnt.ToString() + ")";

                _albums.Insert(0, e.Album);
                grid.RefreshDataSource();
            }
        }

        /// <summary>
        /// Opens the downloaded file through the main window's opener (its default application).
        /// </summary>
        private void imageListView_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                EventManager.FireNavigate(e.Item.FileName);
            }
            catch { }
        }

        private void DownloadTaggedPhotos_Click(object sender, EventArgs e)
        {
            _selectedProfile = null;
            Download(DownloadType.MyTagged);
        }

        /// <summary>
        /// Checks run in a fixed order: account, then folder, then the fields are copied before
        /// queueing. FriendAll and SelectedAlbum read _selectedProfile.Name and _albumInfo.Title
        /// here, so callers must set those first. Clears the previous thumbnails and count.
        /// </summary>
        private void Download(DownloadType type)
        {
            if (GlobalHub.Account == null)
            {
                EventManager.FireAccountRequest();
                return;
            }

            if (!Directory.Exists(downloadFolder.Folder))
            {
                downloadFolder.Activate();
                Messages.Error("Invalid download folder");
                return;
            }

            _type = type;
            _path = downloadFolder.Folder;

            waitControl.Visible = true;
            StopButton.Enabled = true;
            StopButton.Visible = true;
            DownloadSelectedAlbums.Enabled = false;

            if (type == DownloadType.MyAll)
            {
                waitControl.Text = "Downloading all your photos...";
            }

            if (type == DownloadType.MyTagged)
            {
                waitControl.Text = "Downloading all photos with your tag...";
            }

            if (type == DownloadType.FriendAll)
            {
                waitControl.Text = "Downloading all " + _selectedProfile.Name + " photos...";
            }
            if (type == DownloadType.SelectedAlbum)
            {
                waitControl.Text = "Downloading  " + _albumInfo.Title + " album ...";
            }

            downloadFolder.Enabled = gbAll.Enabled = gbMy.Enabled = gcDownloadBt.Visible = false;


            _cnt = 0;
            imageListView.Items.Clear();
            lbDownloaded.Text = "0";
            bot = new Bot();
            ThreadPool.QueueUserWorkItem(DownloadPhotos);
        }

        /// <summary>
        /// Lists albums instead of photos. It empties _albums and refreshes the grid first so old
        /// rows disappear. With my set to false, _selectedProfile must already hold the friend.
        /// </summary>
        private void DownloadAlbums(bool my)
        {
            if (GlobalHub.Account == null)
            {
                EventManager.FireAccountRequest();
                return;
            }

            _albums.Clear();
            grid.RefreshDataSource();

            if (my) _selectedProfile = null;

            DownloadSelectedAlbums.Enabled = false;

            waitControl.Visible = true;
            StopButton.Enabled = true;
            StopButton.Visible = true;
            DownloadSelectedAlbums.Enabled = false;

            if (my)
            {
                waitControl.Text = "Downloading your albums...";
            }
            else
            {
                waitControl.Text = "Downloading " + _selectedProfile.Name + " albums...";
            }

            downloadFolder.Enabled = gbAll.Enabled = gbMy.Enabled = gcDownloadBt.Visible = false;


            _albumCnt = 0;

            lbAlbums.Text = "Albums";
            bot = new Bot();
            ThreadPool.QueueUserWorkItem(DownloadAlbums);
        }

        private void DownloadAll_Click(object sender, EventArgs e)
        {
            _selectedProfile = null;
            Download(DownloadType.MyAll);
        }

        /// <summary>
        /// Requires a Profile selected in userPicker; otherwise it focuses the picker and starts
        /// nothing.
        /// </summary>
        private void DownloadFriendAll_Click(object sender, EventArgs e)
        {
            if (GlobalHub.Account == null)
            {
                EventManager.FireAccountRequest();
                return;
            }

            if (userPicker.SelectedItem as Profile == null)
            {
                userPicker.Focus();
                return;
            }

            _selectedProfile = userPicker.SelectedItem as Profile;
            Download(DownloadType.FriendAll);
        }

        /// <summary>
        /// Disables itself so the request is sent once. The UI is restored by the worker's finally
        /// block when the Bot returns.
        /// </summary>
        private void StopButton_Click(object sender, EventArgs e)
        {
            StopButton.Enabled = false;
            waitControl.Text = "Stopping...";
            bot.Cancel = true;
        }

        private void btnDownloadMyAlbums_Click(object sender, EventArgs e)
        {
            _selectedProfile = null;
            DownloadAlbums(true);
        }

        /// <summary>
        /// Handles the "See his/her albums" button: it applies the same account and picker checks,
        /// then lists the chosen friend's albums.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            if (GlobalHub.Account == null)
            {
                EventManager.FireAccountRequest();
                return;
            }

            if (userPicker.SelectedItem as Profile == null)
            {
                userPicker.Focus();
                return;
            }

            _selectedProfile = userPicker.SelectedItem as Profile;
            DownloadAlbums(false);
        }

        /// <summary>
        /// Wired to the title cell's DoubleClick; asks EventManager to navigate to the focused
        /// album's URL.
        /// </summary>
        private void hl_Click(object sender, EventArgs e)
        {
            AlbumInfo album = gridView.GetRow(gridView.FocusedRowHandle) as AlbumInfo;
            if (album != null)
            {
                EventManager.FireNavigate(album.URL);
            }
        }

        /// <summary>
        /// Stores the focused row's album and starts a SelectedAlbum download into a subfolder
        /// named after it.
        /// </summary>
        private void hlDownload_Click(object sender, EventArgs e)
        {
            AlbumInfo album = gridView.GetRow(gridView.FocusedRowHandle) as AlbumInfo;
            if (album != null)
            {
                _albumInfo = album;
                Download(DownloadType.SelectedAlbum);
            }

        }

        /// <summary>
        /// Opens the current download folder through the main window's opener.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                EventManager.FireNavigate(downloadFolder.Folder);
            }
            catch { }
        }
    }
}
