/*
 * Asks for a birthday message to put on the birthday list: the text, where {Name} stands for the
 * friend's first name, and whether it goes to all friends or only to the selected ones. OK or
 * Cancel close the dialog.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JallaTro
{
    /// <summary>
    /// Gathers a message and a scope choice, and closes through the buttons' DialogResult values;
    /// callers read Message and All afterwards, both taken live from the controls.
    /// </summary>
    public class AddBirthDayMsg : XtraForm
    {
        private LabelControl lbHint;
        private MemoEdit memo;
        private RadioButton rbAll;
        private RadioButton rbSelected;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public AddBirthDayMsg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True applies the message to every friend of the list, false only to the selected ones.
        /// </summary>
        public bool All
        {
            // rbAll starts checked, so All stays true unless rbSelected is picked; because both
            // share one parent, checking one unchecks the other.
            get { return rbAll.Checked; }
        }

        public string Message
        {
            get { return memo.Text; }
        }

        private void InitializeComponent()
        {
            this.lbHint = new LabelControl();
            this.memo = new MemoEdit();
            this.rbAll = new RadioButton();
            this.rbSelected = new RadioButton();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // lbHint
            // 
            this.lbHint.Location = new System.Drawing.Point(12, 12);
            this.lbHint.Size = new System.Drawing.Size(376, 16);
            this.lbHint.Text = "Birthday message ({Name} is replaced by the friend's first name):";
            // 
            // memo
            // 
            this.memo.Location = new System.Drawing.Point(12, 34);
            this.memo.Size = new System.Drawing.Size(376, 90);
            this.memo.TabIndex = 0;
            // 
            // rbAll
            // 
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(12, 132);
            this.rbAll.Size = new System.Drawing.Size(120, 20);
            this.rbAll.TabIndex = 1;
            this.rbAll.Text = "All friends";
            // 
            // rbSelected
            // 
            this.rbSelected.Location = new System.Drawing.Point(140, 132);
            this.rbSelected.Size = new System.Drawing.Size(160, 20);
            this.rbSelected.TabIndex = 2;
            this.rbSelected.Text = "Selected friends only";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(254, 164);
            this.btnOk.Size = new System.Drawing.Size(64, 28);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(324, 164);
            this.btnCancel.Size = new System.Drawing.Size(64, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // AddBirthDayMsg
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 204);
            this.Controls.Add(this.lbHint);
            this.Controls.Add(this.memo);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.rbSelected);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Birthday message";
            this.ResumeLayout(false);
        }
    }
}
