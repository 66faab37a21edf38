/*
 * Stand-in for the DevExpress grid control (not the real library), built on a WinForms DataGridView
 * in virtual mode. It shows the rows of its DataSource (an IList, re-read on RefreshDataSource) in
 * the visible columns of its GridView, reading each cell by FieldName from the row's public
 * properties on every paint. A column's repository item picks the cell kind: picture, hyperlink
 * (its Caption when unbound, or its Image), multi-line text; bool values are check boxes. Text
 * cells show the view's display text (DisplayFormat, then CustomColumnDisplayText). A click focuses
 * the row, then raises a hyperlink item's Click (DoubleClick for a double click) or toggles an
 * editable check box. Text edits and toggles are written back to the row, then HiddenEditor is raised.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, Expression }

    public enum ColumnFilterMode { Value, DisplayText }

    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;

        // Drawn for a picture cell without an image (an empty cell would show an error mark).
        private static readonly Image Blank = new Bitmap(1, 1);

        private const TextFormatFlags MemoFormat = TextFormatFlags.WordBreak | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix;

        private readonly DataGridView _table = new DataGridView();
        private readonly int _defaultRowHeight;
        private BaseView _mainView;
        private object _dataSource;
        private bool _initializing;
        private bool _layoutDirty = true;
        private Type _rowType;
        private int _focused;

        // Per shown column: the view column and the row property it reads (null when unbound).
        private List<GridColumn> _shown = new List<GridColumn>();
        private List<PropertyDescriptor> _props = new List<PropertyDescriptor>();

        public GridControl()
        {
            _defaultRowHeight = _table.RowTemplate.Height;
            _table.Dock = DockStyle.Fill;
            _table.VirtualMode = true;
            _table.AllowUserToAddRows = false;
            _table.AllowUserToDeleteRows = false;
            _table.AllowUserToResizeRows = false;
            _table.RowHeadersVisible = false;
            _table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _table.MultiSelect = false;
            _table.BackgroundColor = SystemColors.Window;
            _table.CellValueNeeded += OnCellValueNeeded;
            _table.CellValuePushed += OnCellValuePushed;
            _table.CellFormatting += OnCellFormatting;
            _table.CellClick += (s, e) => OnCellClick(e, false);
            _table.CellDoubleClick += (s, e) => OnCellClick(e, true);
            _table.CellEndEdit += OnCellEndEdit;
            _table.CurrentCellChanged += (s, e) => _focused = _table.CurrentCell != null ? _table.CurrentCell.RowIndex : _focused;
            _table.DataError += (s, e) => e.ThrowException = false;
            _table.Scroll += (s, e) => FitDisplayedRows();
            _table.SizeChanged += (s, e) => FitDisplayedRows();
            _table.ColumnWidthChanged += (s, e) => FitDisplayedRows();
            _table.CellPainting += OnCellPainting;
            Controls.Add(_table);
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                _focused = 0;
                RefreshDataSource();
            }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                (value as GridView)?.Attach(this);
                OnLayoutChanged();
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        private GridView View
        {
            get { return _mainView as GridView; }
        }

        private IList List
        {
            // Only an IList gives rows here: a DataTable or another IListSource that is not an
            // IList shows no rows in this stub, while DevExpress binds those too.
            get { return _dataSource as IList; }
        }

        internal int FocusedRow
        {
            get
            {
                int count = List == null ? 0 : List.Count;
                return count == 0 ? InvalidRowHandle : Math.Max(0, Math.Min(_focused, count - 1));
            }
        }

        /// <summary>Re-reads the rows of the DataSource (lists are changed in place).</summary>
        public void RefreshDataSource()
        {
            if (_initializing)
            {
                return;
            }

            if (_table.IsCurrentCellInEditMode)
            {
                _table.EndEdit();
            }

            if (_layoutDirty || RowType != _rowType)
            {
                BuildColumns();
            }

            // The row count is read only here, so rows added to the list later appear only after
            // RefreshDataSource or a layout change. DevExpress also follows the ListChanged events
            // of an IBindingList on its own.
            int count = _shown.Count == 0 || List == null ? 0 : List.Count;
            if (count == 0)
            {
                _focused = 0;
            }

            if (_table.RowCount != count)
            {
                _table.RowCount = count;
            }

            FitDisplayedRows();
            _table.Invalidate();
        }

        internal object GetRow(int rowHandle)
        {
            IList list = List;
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        internal void OnLayoutChanged()
        {
            _layoutDirty = true;
            RefreshDataSource();
        }

        void ISupportInitialize.BeginInit()
        {
            _initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            _initializing = false;
            RefreshDataSource();
        }

        /// <summary>Type of the rows: the list's item type, else the type of its first row.</summary>
        private Type RowType
        {
            get
            {
                IList list = List;
                if (list == null)
                {
                    return null;
                }

                Type generic = list.GetType().GetInterfaces()
                    .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
                return generic != null ? generic.GetGenericArguments()[0] : list.Count > 0 && list[0] != null ? list[0].GetType() : null;
            }
        }

        /// <summary>Rebuilds the table's columns from the view's visible columns.</summary>
        private void BuildColumns()
        {
            GridView view = View;
            _layoutDirty = false;
            _rowType = RowType;
            _shown = view == null ? new List<GridColumn>() : view.VisibleColumns;
            PropertyDescriptorCollection properties = _rowType == null ? null : TypeDescriptor.GetProperties(_rowType);
            _props = _shown.Select(c => properties == null || string.IsNullOrEmpty(c.FieldName) ? null : properties[c.FieldName]).ToList();

            _table.Rows.Clear();
            _table.Columns.Clear();
            for (int i = 0; i < _shown.Count; i++)
            {
                _table.Columns.Add(MakeColumn(_shown[i], _props[i]));
            }

            if (view != null)
            {
                _table.RowTemplate.Height = _table.RowTemplate.MinimumHeight = view.RowHeight > 0 ? view.RowHeight : _defaultRowHeight;
                _table.ColumnHeadersVisible = view.OptionsView.ShowColumnHeaders;
                if (view.Appearance.HeaderPanel.Options.UseFont && view.Appearance.HeaderPanel.Font != null)
                {
                    _table.ColumnHeadersDefaultCellStyle.Font = view.Appearance.HeaderPanel.Font;
                }

                bool horz = view.OptionsView.ShowHorzLines, vert = view.OptionsView.ShowVertLines;
                _table.CellBorderStyle = horz && vert ? DataGridViewCellBorderStyle.Single
                    : horz ? DataGridViewCellBorderStyle.SingleHorizontal
                    : vert ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            }
        }

        /// <summary>With RowAutoHeight, makes the rows on screen tall enough for their memo text.</summary>
        private void FitDisplayedRows()
        {
            if (View == null || !View.OptionsView.RowAutoHeight || _table.RowCount == 0)
            {
                return;
            }

            int first = Math.Max(0, _table.FirstDisplayedScrollingRowIndex);
            int last = Math.Min(_table.RowCount, first + _table.DisplayedRowCount(true) + 1);
            for (int row = first; row < last; row++)
            {
                int height = _table.RowTemplate.Height;
                for (int i = 0; i < _shown.Count; i++)
                {
                    if (_shown[i].ColumnEdit is RepositoryItemMemoEdit)
                    {
                        DataGridViewCell cell = _table[i, row];
                        var bounds = new Size(Math.Max(_table.Columns[i].Width - 6, 1), 0);
                        height = Math.Max(height, TextRenderer.MeasureText(cell.FormattedValue as string, cell.InheritedStyle.Font, bounds, MemoFormat).Height + 6);
                    }
                }

                if (_table.Rows[row].Height != height)
                {
                    _table.Rows[row].Height = height;
                }
            }
        }

        /// <summary>Draws memo cells as word-wrapped multi-line text.</summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= _shown.Count || !(_shown[e.ColumnIndex].ColumnEdit is RepositoryItemMemoEdit))
            {
                return;
            }

            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var brush = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
            {
                e.Graphics.FillRectangle(brush, e.CellBounds);
            }

            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            TextRenderer.DrawText(e.Graphics, e.FormattedValue as string, e.CellStyle.Font, Rectangle.Inflate(e.CellBounds, -3, -3),
                selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, MemoFormat);
            e.Handled = true;
        }

        private DataGridViewColumn MakeColumn(GridColumn column, PropertyDescriptor property)
        {
            DataGridViewColumn result;
            var link = column.ColumnEdit as RepositoryItemHyperLinkEdit;
            var picture = column.ColumnEdit as RepositoryItemPictureEdit;
            if (picture != null || (link != null && link.Image != null))
            {
                var image = new DataGridViewImageColumn();
                image.ImageLayout = link != null ? DataGridViewImageCellLayout.Normal
                    : picture.SizeMode == PictureSizeMode.Stretch ? DataGridViewImageCellLayout.Stretch : DataGridViewImageCellLayout.Zoom;
                result = image;
            }
            else if (link != null)
            {
                result = new DataGridViewLinkColumn();
                if (link.Appearance.Options.UseFont && link.Appearance.Font != null)
                {
                    result.DefaultCellStyle.Font = link.Appearance.Font;
                }
            }
            else if (property != null && property.PropertyType == typeof(bool))
            {
                result = new DataGridViewCheckBoxColumn();
            }
            else
            {
                result = new DataGridViewTextBoxColumn();
                if (column.ColumnEdit is RepositoryItemMemoEdit)
                {
                    result.DefaultCellStyle.WrapMode = DataGridViewTriState.True;  // multi-line editor
                }
            }

            result.HeaderText = column.Caption ?? column.FieldName;
            // Headers never sort in this stub, whatever OptionsColumn.AllowSort says. The
            // DevExpress grid sorts by a header click by default.
            result.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Check boxes are toggled by OnCellClick, so only text cells use the table's editor.
            result.ReadOnly = !(result is DataGridViewTextBoxColumn) || !CanEdit(column, property);
            if (column.AppearanceCell.Options.UseFont && column.AppearanceCell.Font != null)
            {
                result.DefaultCellStyle.Font = column.AppearanceCell.Font;
            }

            if (column.OptionsColumn.FixedWidth)
            {
                result.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                result.Width = Math.Max(column.Width, 5);
            }
            else
            {
                result.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                result.FillWeight = Math.Max(column.Width, 1);
            }

            return result;
        }

        /// <summary>Editable: a settable string (text editor) or bool (check box) field of a column that allows editing.</summary>
        private static bool CanEdit(GridColumn column, PropertyDescriptor property)
        {
            // Only string and bool fields can be edited in this stub. DevExpress also edits
            // numbers, dates and other field types through their editors.
            return column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly && property != null && !property.IsReadOnly
                && (property.PropertyType == typeof(string) || property.PropertyType == typeof(bool))
                && !(column.ColumnEdit is RepositoryItemHyperLinkEdit) && !(column.ColumnEdit is RepositoryItemPictureEdit);
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            object row = GetRow(e.RowIndex);
            if (row == null || View == null || e.ColumnIndex < 0 || e.ColumnIndex >= _shown.Count)
            {
                return;
            }

            GridColumn column = _shown[e.ColumnIndex];
            PropertyDescriptor property = _props[e.ColumnIndex];
            object value = property == null ? null : property.GetValue(row);
            DataGridViewColumn cell = _table.Columns[e.ColumnIndex];
            if (cell is DataGridViewImageColumn)
            {
                var link = column.ColumnEdit as RepositoryItemHyperLinkEdit;
                e.Value = (link != null ? link.Image : value as Image) ?? Blank;
            }
            else if (cell is DataGridViewCheckBoxColumn)
            {
                e.Value = value is bool && (bool)value;
            }
            else
            {
                e.Value = View.GetDisplayText(e.RowIndex, column, value);
            }
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            object row = GetRow(e.RowIndex);
            PropertyDescriptor property = e.ColumnIndex < _props.Count ? _props[e.ColumnIndex] : null;
            if (row == null || property == null || property.IsReadOnly)
            {
                return;
            }

            // Only string columns use the text editor; an unchanged value (null shown as "") is not written.
            string text = e.Value as string;
            if (text != (property.GetValue(row) as string ?? ""))
            {
                property.SetValue(row, text);
            }
        }

        private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < _table.RowCount)
            {
                _table.InvalidateRow(e.RowIndex);
            }

            FitDisplayedRows();
            View?.RaiseHiddenEditor();
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            object row = GetRow(e.RowIndex);
            if (row != null && View != null && e.ColumnIndex >= 0 && e.ColumnIndex < _shown.Count)
            {
                View.ApplyRowStyle(e.RowIndex, row, _shown[e.ColumnIndex], e.CellStyle);
            }
        }

        private void OnCellClick(DataGridViewCellEventArgs e, bool twice)
        {
            object row = GetRow(e.RowIndex);
            if (row == null)
            {
                return;
            }

            _focused = e.RowIndex;
            if (e.ColumnIndex < 0 || e.ColumnIndex >= _shown.Count)
            {
                return;
            }

            GridColumn column = _shown[e.ColumnIndex];
            PropertyDescriptor property = _props[e.ColumnIndex];
            var link = column.ColumnEdit as RepositoryItemHyperLinkEdit;
            if (link != null)
            {
                link.RaiseClick(twice);
            }
            else if (!twice && _table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && CanEdit(column, property))
            {
                bool on = property.GetValue(row) is bool b && b;
                property.SetValue(row, !on);
                _table.InvalidateRow(e.RowIndex);
                View.RaiseHiddenEditor();
            }
            else if (!twice && !_table.Columns[e.ColumnIndex].ReadOnly && _table.CurrentCell != null && _table.CurrentCell.ColumnIndex == e.ColumnIndex)
            {
                _table.BeginEdit(false);
            }
        }
    }

    /// <summary>Colours rows (ApplyToRow) or cells whose value meets the condition; an Expression is the name of a bool field.</summary>
    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool ApplyToRow { get; set; }

        public GridColumn Column { get; set; }

        public FormatConditionEnum Condition { get; set; }

        public string Expression { get; set; }

        public object Value1 { get; set; }

        internal bool Matches(object row)
        {
            switch (Condition)
            {
                case FormatConditionEnum.Equal:
                    return Column != null && Equals(Field(row, Column.FieldName), Value1);
                case FormatConditionEnum.Expression:
                    return Equals(Field(row, Expression), true);
                default:
                    return false;
            }
        }

        private static object Field(object row, string name)
        {
            PropertyDescriptor property = string.IsNullOrEmpty(name) ? null : TypeDescriptor.GetProperties(row)[name];
            return property == null ? null : property.GetValue(row);
        }
    }
}
