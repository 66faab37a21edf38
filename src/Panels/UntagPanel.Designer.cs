#region Using Directives

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


#endregion

namespace JallaTro.Panels
{
    partial class UntagPanel
    {
        #region Fields

        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcLink;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hl;
        private DevExpress.XtraEditors.LabelControl lbItems;
        private DevExpress.XtraEditors.LabelControl lbInfo;
        private DevExpress.XtraEditors.SimpleButton btnUntag;
        private WaitControl waitControl;
        private DevExpress.XtraEditors.SimpleButton StopButton;

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcLink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hl = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.lbItems = new DevExpress.XtraEditors.LabelControl();
            this.lbInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnUntag = new DevExpress.XtraEditors.SimpleButton();
            this.waitControl = new JallaTro.WaitControl();
            this.StopButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Location = new System.Drawing.Point(0, 100);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hl,
            this.repositoryItemMemoEdit});
            this.grid.Size = new System.Drawing.Size(491, 391);
            this.grid.TabIndex = 14;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcLink});
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcLink
            // 
            this.gcLink.Caption = "Link";
            this.gcLink.ColumnEdit = this.hl;
            this.gcLink.FieldName = "URL";
            this.gcLink.Name = "gcLink";
            this.gcLink.Visible = true;
            this.gcLink.VisibleIndex = 0;
            this.gcLink.Width = 200;
            // 
            // hl
            // 
            this.hl.AutoHeight = false;
            this.hl.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            this.hl.Name = "hl";
            this.hl.SingleClick = true;
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // lbItems
            // 
            this.lbItems.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbItems.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lbItems.Appearance.Options.UseFont = true;
            this.lbItems.Appearance.Options.UseForeColor = true;
            this.lbItems.Location = new System.Drawing.Point(142, 76);
            this.lbItems.Name = "lbItems";
            this.lbItems.Size = new System.Drawing.Size(10, 18);
            this.lbItems.TabIndex = 13;
            this.lbItems.Text = "0";
            this.lbItems.Click += new System.EventHandler(this.lbItems_Click);
            // 
            // lbInfo
            // 
            this.lbInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbInfo.Appearance.Options.UseFont = true;
            this.lbInfo.Location = new System.Drawing.Point(3, 78);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(130, 18);
            this.lbInfo.TabIndex = 12;
            this.lbInfo.Text = "Untagged photos:";
            // 
            // btnUntag
            // 
            this.btnUntag.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnUntag.Appearance.Options.UseFont = true;
            this.btnUntag.Location = new System.Drawing.Point(3, 40);
            this.btnUntag.Name = "btnUntag";
            this.btnUntag.Size = new System.Drawing.Size(206, 31);
            this.btnUntag.TabIndex = 15;
            this.btnUntag.Text = "Remove Me From All Tags";
            this.btnUntag.Click += new System.EventHandler(this.btnUntag_Click);
            // 
            // waitControl
            // 
            this.waitControl.Location = new System.Drawing.Point(89, 4);
            this.waitControl.Margin = new System.Windows.Forms.Padding(4);
            this.waitControl.Name = "waitControl";
            this.waitControl.Size = new System.Drawing.Size(213, 31);
            this.waitControl.TabIndex = 16;
            this.waitControl.Text = "Untagging...";
            this.waitControl.Visible = false;
            // 
            // StopButton
            // 
            this.StopButton.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.StopButton.Appearance.Options.UseFont = true;
            this.StopButton.Location = new System.Drawing.Point(3, 4);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(77, 31);
            this.StopButton.TabIndex = 17;
            this.StopButton.Text = "Stop";
            this.StopButton.Visible = false;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // UntagPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.waitControl);
            this.Controls.Add(this.btnUntag);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lbItems);
            this.Controls.Add(this.lbInfo);
            this.Name = "UntagPanel";
            this.Size = new System.Drawing.Size(491, 491);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
