/*
 * Picks a download folder: a caption, a path box and a browse button that opens a folder dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JallaTro
{
    public class DownloadFolder : XtraUserControl
    {
        private LabelControl label;
        private TextEdit tbFolder;
        private SimpleButton btnBrowse;

        public DownloadFolder()
        {
            InitializeComponent();
        }

        public string LabelText
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public string Folder
        {
            get { return tbFolder.Text; }
            set { tbFolder.Text = value; }
        }

        /// <summary>
        /// Puts the focus on the path box.
        /// </summary>
        public void Activate()
        {
            tbFolder.Focus();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                // The dialog opens at the path now in the box, so browsing starts from what the
                // user typed.
                dialog.SelectedPath = Folder;
                // Only OK replaces the path; Cancel leaves the typed text unchanged. Passing this
                // makes the dialog modal to the control's form.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Folder = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// The path box and button are anchored right, so widening the control stretches the box
        /// and keeps the button at the right edge, while the label keeps a fixed 100-pixel width.
        /// </summary>
        private void InitializeComponent()
        {
            this.label = new LabelControl();
            this.tbFolder = new TextEdit();
            this.btnBrowse = new SimpleButton();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(0, 4);
            this.label.Size = new System.Drawing.Size(100, 16);
            // 
            // tbFolder
            // 
            this.tbFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbFolder.Location = new System.Drawing.Point(105, 1);
            this.tbFolder.Size = new System.Drawing.Size(399, 22);
            this.tbFolder.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBrowse.Location = new System.Drawing.Point(510, 0);
            this.btnBrowse.Size = new System.Drawing.Size(34, 24);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // DownloadFolder
            // 
            this.Controls.Add(this.label);
            this.Controls.Add(this.tbFolder);
            this.Controls.Add(this.btnBrowse);
            this.Name = "DownloadFolder";
            this.Size = new System.Drawing.Size(544, 25);
            this.ResumeLayout(false);
        }
    }
}
