using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;

namespace JallaTro
{
    public partial class AddStatusMsg
    {
        private SimpleButton btnCancel;
        private SimpleButton btnAdd;
        private LabelControl lbTime;
        private MemoEdit StatusEdit;
        private LabelControl lbStatus;
        private ImageComboBoxEdit cbAccount;
        private LabelControl labelControl2;
        private LabelControl lbRunTime;
        private RadioButton rbDaily;
        private RadioButton rbFix;
        private TimeEdit dailyTime;
        private LabelControl labelControl3;
        private DateEdit onDate;
        private TimeEdit onTime;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lbTime = new DevExpress.XtraEditors.LabelControl();
            this.StatusEdit = new DevExpress.XtraEditors.MemoEdit();
            this.lbStatus = new DevExpress.XtraEditors.LabelControl();
            this.cbAccount = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbRunTime = new DevExpress.XtraEditors.LabelControl();
            this.rbDaily = new System.Windows.Forms.RadioButton();
            this.rbFix = new System.Windows.Forms.RadioButton();
            this.dailyTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.onDate = new DevExpress.XtraEditors.DateEdit();
            this.onTime = new DevExpress.XtraEditors.TimeEdit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(311, 367);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 31);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Location = new System.Drawing.Point(241, 367);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(64, 31);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Save";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lbTime
            // 
            this.lbTime.Location = new System.Drawing.Point(12, 15);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(75, 16);
            this.lbTime.TabIndex = 19;
            this.lbTime.Text = "Posting time:";
            // 
            // StatusEdit
            // 
            this.StatusEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusEdit.Location = new System.Drawing.Point(93, 219);
            this.StatusEdit.Name = "StatusEdit";
            this.StatusEdit.Size = new System.Drawing.Size(282, 142);
            this.StatusEdit.TabIndex = 7;
            this.StatusEdit.EditValueChanged += new System.EventHandler(this.StatusEdit_EditValueChanged);
            // 
            // lbStatus
            // 
            this.lbStatus.Location = new System.Drawing.Point(12, 222);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(41, 16);
            this.lbStatus.TabIndex = 21;
            this.lbStatus.Text = "Status:";
            // 
            // cbAccount
            // 
            this.cbAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAccount.Location = new System.Drawing.Point(93, 121);
            this.cbAccount.Name = "cbAccount";
            this.cbAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.cbAccount.Properties.Appearance.Options.UseFont = true;
            this.cbAccount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.cbAccount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.cbAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cbAccount.Properties.ImmediatePopup = true;
            this.cbAccount.Size = new System.Drawing.Size(282, 22);
            this.cbAccount.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 124);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 16);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "Account:";
            // 
            // lbRunTime
            // 
            this.lbRunTime.Location = new System.Drawing.Point(93, 68);
            this.lbRunTime.Name = "lbRunTime";
            this.lbRunTime.Size = new System.Drawing.Size(184, 16);
            this.lbRunTime.TabIndex = 5;
            this.lbRunTime.Text = " Status will be set daily at 00:00";
            // 
            // rbDaily
            // 
            this.rbDaily.Checked = true;
            this.rbDaily.Location = new System.Drawing.Point(93, 12);
            this.rbDaily.Name = "rbDaily";
            this.rbDaily.Size = new System.Drawing.Size(80, 21);
            this.rbDaily.TabIndex = 0;
            this.rbDaily.TabStop = true;
            this.rbDaily.Text = "daily at";
            this.rbDaily.UseVisualStyleBackColor = true;
            this.rbDaily.CheckedChanged += new System.EventHandler(this.rbDaily_CheckedChanged);
            // 
            // rbFix
            // 
            this.rbFix.Location = new System.Drawing.Point(93, 39);
            this.rbFix.Name = "rbFix";
            this.rbFix.Size = new System.Drawing.Size(80, 21);
            this.rbFix.TabIndex = 2;
            this.rbFix.Text = "once on";
            this.rbFix.UseVisualStyleBackColor = true;
            this.rbFix.CheckedChanged += new System.EventHandler(this.rbFix_CheckedChanged);
            // 
            // dailyTime
            // 
            this.dailyTime.EditValue = new System.DateTime(2011, 10, 29, 0, 0, 0, 0);
            this.dailyTime.Location = new System.Drawing.Point(179, 12);
            this.dailyTime.Name = "dailyTime";
            this.dailyTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dailyTime.Properties.Mask.EditMask = "HH:mm";
            this.dailyTime.Size = new System.Drawing.Size(60, 22);
            this.dailyTime.TabIndex = 1;
            this.dailyTime.EditValueChanged += new System.EventHandler(this.dailyTime_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(280, 43);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(14, 16);
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Text = "at";
            // 
            // onDate
            // 
            this.onDate.EditValue = new System.DateTime(2011, 10, 29, 0, 0, 0, 0);
            this.onDate.Location = new System.Drawing.Point(179, 40);
            this.onDate.Name = "onDate";
            this.onDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.onDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.onDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.onDate.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.onDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.onDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.onDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.onDate.Size = new System.Drawing.Size(98, 22);
            this.onDate.TabIndex = 3;
            this.onDate.EditValueChanged += new System.EventHandler(this.onDate_EditValueChanged);
            // 
            // onTime
            // 
            this.onTime.EditValue = new System.DateTime(2011, 10, 29, 0, 0, 0, 0);
            this.onTime.Location = new System.Drawing.Point(297, 40);
            this.onTime.Name = "onTime";
            this.onTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.onTime.Properties.Mask.EditMask = "HH:mm";
            this.onTime.Size = new System.Drawing.Size(60, 22);
            this.onTime.TabIndex = 4;
            this.onTime.EditValueChanged += new System.EventHandler(this.onTime_EditValueChanged);
            // 
            // AddStatusMsg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(387, 402);
            this.Controls.Add(this.onTime);
            this.Controls.Add(this.onDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dailyTime);
            this.Controls.Add(this.rbFix);
            this.Controls.Add(this.rbDaily);
            this.Controls.Add(this.lbRunTime);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cbAccount);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.StatusEdit);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddStatusMsg";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schedule status  update";
            this.Load += new System.EventHandler(this.AddStatusMsg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onTime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
