/*
 * Stand-in for the DevExpress WinForms suite (not the real library): the list editors, built on
 * the WinForms ComboBox. ComboBoxEdit and LookUpEdit let the user type: the list suggests
 * matching items, and text equal to an item's text selects that item. ImageComboBoxEdit is a
 * fixed list that draws each item's image beside its description.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>Editable list of objects shown through ToString; EditValue is the selected item.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new ComboBoxProperties(this);
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        public ComboBoxProperties Properties { get; }

        public object EditValue
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            SelectTyped(this);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = Properties.ReadOnly;
            base.OnKeyPress(e);
        }

        /// <summary>Selects the item whose text equals the typed text, if there is one.</summary>
        internal static void SelectTyped(ComboBox combo)
        {
            var index = combo.FindStringExact(combo.Text);
            if (index >= 0 && index != combo.SelectedIndex) combo.SelectedIndex = index;
        }
    }

    /// <summary>Fixed list of ImageComboBoxItem; SelectedItem is the ImageComboBoxItem.</summary>
    public class ImageComboBoxEdit : ComboBox
    {
        public ImageComboBoxEdit()
        {
            Properties = new ImageComboBoxProperties(this);
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public ImageComboBoxProperties Properties { get; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                var x = e.Bounds.X + 2;
                var item = Items[e.Index] as ImageComboBoxItem;
                var images = Properties.SmallImages;
                if (item != null && images != null && item.ImageIndex >= 0 && item.ImageIndex < images.Images.Count)
                {
                    var side = e.Bounds.Height - 2;
                    e.Graphics.DrawImage(images.Images[item.ImageIndex], x, e.Bounds.Y + 1, side, side);
                    x += side + 4;
                }
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, new Point(x, e.Bounds.Y + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// Pick-one-row editor over Properties.DataSource, showing Properties.DisplayMember. EditValue
    /// is the chosen row object itself, or null while none is chosen.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        public LookUpEdit()
        {
            Properties = new LookUpProperties(this);
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        public LookUpProperties Properties { get; }

        public object EditValue
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ComboBoxEdit.SelectTyped(this);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>An ImageComboBoxEdit entry: shown text, carried value and image index.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    /// <summary>A LookUpEdit drop-down column (the stand-in's list shows DisplayMember only).</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
    }
}
