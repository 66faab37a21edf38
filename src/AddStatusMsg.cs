/*
 * Collects a scheduled status update from the user and returns it through Status when the dialog
 * closes with Yes. The constructor fills the account picker from FaceConfig accounts, each shown
 * with its photo, and preselects GlobalHub.Account or else the first entry. Every change of a
 * radio button or time editor runs Changed, which enables only the editors of the chosen mode and
 * rewrites the preview label. Save copies the text, the account's ids and either a daily hour and
 * minute or one date into the StatusInfo.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#endregion

namespace JallaTro
{
    public partial class AddStatusMsg : XtraForm
    {
        private readonly StatusInfo _statusInfo = new StatusInfo();

        private readonly IContainer components = null;

        public AddStatusMsg()
        {
            InitializeComponent();

            // Stays off until StatusEdit_EditValueChanged sees both a selected account and
            // non-empty text.
            btnAdd.Enabled = false;
            onDate.DateTime = DateTime.Today;
            // Only the hour and minute of this value are read later, so the default single run is
            // five minutes from now: 14:32:50 becomes 14:37.
            onTime.Time = DateTime.Now.AddMinutes(5);
            try
            {
                cbAccount.Properties.Items.Clear();
                var list = new ImageList();
                list.ColorDepth = ColorDepth.Depth32Bit;
                list.ImageSize = new Size(50, 50);

                cbAccount.Properties.SmallImages = list;

                // n is both the item position and the image index, because each photo is added to
                // the list just before its item.
                var n = 0;
                foreach (var acc in FaceConfig.Instance.Accounts)
                {
                    list.Images.Add(acc.Photo ?? Properties.Resources.empty_photo);
                    cbAccount.Properties.Items.Add(new ImageComboBoxItem(acc.Name, acc, n));
                    // Account does not overload equality, so this matches only the very same
                    // instance.
                    if (GlobalHub.Account == acc)
                        cbAccount.SelectedIndex = n;

                    n += 1;
                }
                if (cbAccount.SelectedIndex < 0) cbAccount.SelectedIndex = 0;
                Changed();
            }
            catch
            {
            }
        }

        public StatusInfo Status
        {
            get { return _statusInfo; }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            _statusInfo.Status = StatusEdit.Text;
            var acc = (Account) ((ImageComboBoxItem) cbAccount.SelectedItem).Value;
            _statusInfo.AccountId = acc.Login;
            _statusInfo.Id = acc.FacebookId;
            if (rbDaily.Checked)
            {
                _statusInfo.Hour = dailyTime.Time.Hour;
                _statusInfo.Minute = dailyTime.Time.Minute;
                // A null Date marks the daily mode; in the single mode Hour and Minute keep
                // whatever they already held.
                _statusInfo.Date = null;
            }
            else
            {
                // Seconds are dropped: a chosen day at midnight plus a time of 14:37:50 gives that
                // day at 14:37.
                _statusInfo.Date = onDate.DateTime.Date.AddHours(onTime.Time.Hour).AddMinutes(onTime.Time.Minute);
            }
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void AddStatusMsg_Load(object sender, EventArgs e)
        {
            ActiveControl = dailyTime;
        }

        private void StatusEdit_EditValueChanged(object sender, EventArgs e)
        {
            btnAdd.Enabled = cbAccount.SelectedItem != null && !string.IsNullOrEmpty(StatusEdit.Text);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void rbDaily_CheckedChanged(object sender, EventArgs e)
        {
            Changed();
        }

        /// <summary>
        /// Keeps the unchosen mode's editors disabled and the preview label in step with the
        /// current choice; it runs from the constructor and on every radio or time change.
        /// </summary>
        private void Changed()
        {
            dailyTime.Enabled = rbDaily.Checked;
            onTime.Enabled = onDate.Enabled = rbFix.Checked;
            if (rbDaily.Checked)
                lbRunTime.Text = " Status will be set daily at " + dailyTime.Text;
            else
                lbRunTime.Text = " Status will be set on " + onDate.Text + " at " + onTime.Text;
        }

        private void rbFix_CheckedChanged(object sender, EventArgs e)
        {
            Changed();
        }

        private void dailyTime_EditValueChanged(object sender, EventArgs e)
        {
            Changed();
        }

        private void onDate_EditValueChanged(object sender, EventArgs e)
        {
            Changed();
        }

        private void onTime_EditValueChanged(object sender, EventArgs e)
        {
            Changed();
        }
    }
}
