/*
 * Shows a dialog in which the user picks a friend. On Add it closes with DialogResult.OK and
 * exposes, through Profile, a new Profile holding that friend's Id, Name and fetched status. On
 * load the picker is refreshed through OnAccountChanged before it takes focus.
 */
using System;
using DevExpress.XtraEditors;

namespace JallaTro
{
    public partial class AddUserForm : XtraForm
    {
        private Profile _profile;

        public AddUserForm()
        {
            InitializeComponent();
        }

        private void AddUserForm_Load(object sender, EventArgs e)
        {
            userPicker.OnAccountChanged(sender, e);
            userPicker.Focus();
        }

        public Profile Profile
        {
            get { return _profile; }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Anything but a Profile in SelectedItem, such as null from an empty picker, keeps the
            // dialog open with focus back on the picker.
            if (!(userPicker.SelectedItem is Profile))
            {
                userPicker.Focus();
                return;
            }

            _profile = userPicker.SelectedItem as Profile;
            
            // Only Id and Name are copied, so the caller never receives the picker's own item.
            Profile profile = new Profile();
            profile.Id = _profile.Id;
            profile.Name = _profile.Name;
            _profile = profile;

            try
            {
                Bot bot = new Bot();
                bot.Account = GlobalHub.Account;

                // A failed status fetch is swallowed, and the dialog still returns OK with Status
                // left unset.
                _profile.Status = bot.GetStatusByProfile(_profile.Id);
            }
            catch { }

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
