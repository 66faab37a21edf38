/*
 * Modal list of one friend's comments, posts or likes: the friend's photo and name on top and a
 * grid of Date, Message and a View link that navigates to the focused comment's Link. Callers set
 * Text ("Wall posts", "Likes"); the default caption is "Comments".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace JallaTro
{
    /// <summary>
    /// The constructor fills the photo box, name label and grid from its arguments; the hyperlink
    /// cell in the View column sends the focused row's link onward through hlView_Click.
    /// </summary>
    public class CommentsForm : XtraForm
    {
        private PictureBox photo;
        private LabelControl lbName;
        private GridControl grid;
        private GridView gridView;

        public CommentsForm(FriendSpyInfo info, List<Comment> items)
        {
            // InitializeComponent has to run first, since it creates the controls assigned below.
            InitializeComponent();
            photo.Image = info.Photo;
            lbName.Text = info.Name;
            grid.DataSource = items;
        }

        private void InitializeComponent()
        {
            this.photo = new PictureBox();
            this.lbName = new LabelControl();
            this.grid = new GridControl();
            this.gridView = new GridView();
            var colDate = new GridColumn();
            var colMessage = new GridColumn();
            var colView = new GridColumn();
            var memo = new RepositoryItemMemoEdit();
            var hlView = new RepositoryItemHyperLinkEdit();
            this.SuspendLayout();
            // 
            // photo
            // 
            this.photo.Location = new System.Drawing.Point(12, 12);
            this.photo.Size = new System.Drawing.Size(50, 50);
            this.photo.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lbName
            // 
            this.lbName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbName.Appearance.Options.UseFont = true;
            this.lbName.Location = new System.Drawing.Point(72, 30);
            this.lbName.Size = new System.Drawing.Size(400, 16);
            // 
            // columns
            // 
            colDate.Caption = "Date";
            colDate.FieldName = "Date";
            colDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colDate.OptionsColumn.AllowEdit = false;
            colDate.Visible = true;
            colDate.VisibleIndex = 0;
            colDate.Width = 110;
            colMessage.Caption = "Message";
            colMessage.FieldName = "Message";
            colMessage.ColumnEdit = memo;
            colMessage.OptionsColumn.ReadOnly = true;
            colMessage.Visible = true;
            colMessage.VisibleIndex = 1;
            colMessage.Width = 330;
            colView.Caption = " ";
            colView.FieldName = "View";
            colView.ColumnEdit = hlView;
            colView.Visible = true;
            colView.VisibleIndex = 2;
            colView.Width = 50;
            hlView.SingleClick = true;
            hlView.Click += new EventHandler(this.hlView_Click);
            // 
            // grid
            // 
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid.Location = new System.Drawing.Point(12, 72);
            this.grid.Size = new System.Drawing.Size(510, 300);
            this.grid.MainView = this.gridView;
            this.grid.RepositoryItems.AddRange(new RepositoryItem[] { memo, hlView });
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            this.gridView.GridControl = this.grid;
            this.gridView.Columns.AddRange(new GridColumn[] { colDate, colMessage, colView });
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // CommentsForm
            // 
            this.ClientSize = new System.Drawing.Size(534, 384);
            this.Controls.Add(this.photo);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.grid);
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Comments";
            this.ResumeLayout(false);
        }

        private void hlView_Click(object sender, EventArgs e)
        {
            // The row comes from the focused handle; a row that is not a Comment, or one with an
            // empty Link, does nothing.
            var comment = gridView.GetRow(gridView.FocusedRowHandle) as Comment;
            if (comment != null && !string.IsNullOrEmpty(comment.Link))
            {
                EventManager.FireNavigate(comment.Link);
            }
        }
    }
}
