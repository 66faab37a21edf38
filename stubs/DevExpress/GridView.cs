/*
 * Stand-in for the DevExpress grid view and columns (not the real library). A GridView is the
 * column set and the events of a GridControl; the control (Grid.cs) shows the rows. Columns keep
 * Visible/VisibleIndex the way the designer code sets them: while the view is initializing only
 * the numbers are stored, afterwards a shown or moved column shifts the others.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : ISupportInitialize
    {
        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
            BeginInit();
        }

        void ISupportInitialize.EndInit()
        {
            EndInit();
        }

        internal virtual void BeginInit()
        {
        }

        internal virtual void EndInit()
        {
        }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, int rowHandle, object value, string displayText)
        {
            Column = column;
            RowHandle = rowHandle;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; private set; }

        public int RowHandle { get; private set; }

        /// <summary>The bound value; null for a column without FieldName.</summary>
        public object Value { get; private set; }

        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        private GridControl _grid;
        private bool _initializing;
        private int _rowHeight = -1;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        /// <summary>Raised when a cell editor closes (after the edited value was written to the row).</summary>
        public event EventHandler HiddenEditor;

        public event RowStyleEventHandler RowStyle;

#pragma warning disable 67 // the stand-in has no master-detail rows, so the count is never asked for
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
#pragma warning restore 67

        public GridColumnCollection Columns { get; private set; }

        public List<StyleFormatCondition> FormatConditions { get; } = new List<StyleFormatCondition>();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public int RowHeight
        {
            get { return _rowHeight; }
            set { _rowHeight = value; OnLayoutChanged(); }
        }

        public GridControl GridControl
        {
            get { return _grid; }
            set
            {
                _grid = value;
                if (value != null && value.MainView == null)
                {
                    value.MainView = this;
                }
            }
        }

        /// <summary>The focused row (the last clicked or selected one); row 0 by default; an invalid handle when there are no rows.</summary>
        public int FocusedRowHandle
        {
            get { return _grid == null ? GridControl.InvalidRowHandle : _grid.FocusedRow; }
        }

        public object GetRow(int rowHandle)
        {
            return _grid == null ? null : _grid.GetRow(rowHandle);
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        internal void Attach(GridControl grid)
        {
            _grid = grid;
        }

        /// <summary>Visible columns in display order.</summary>
        internal List<GridColumn> VisibleColumns
        {
            get
            {
                return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToList();
            }
        }

        internal override void BeginInit()
        {
            _initializing = true;
        }

        internal override void EndInit()
        {
            _initializing = false;
            OnColumnMoved(null);
        }

        /// <summary>Renumbers the visible columns after one was shown, hidden or moved to its VisibleIndex.</summary>
        internal void OnColumnMoved(GridColumn column)
        {
            if (!_initializing)
            {
                List<GridColumn> order = VisibleColumns;
                if (column != null && order.Remove(column))
                {
                    order.Insert(Math.Min(column.VisibleIndex, order.Count), column);
                }

                for (int i = 0; i < order.Count; i++)
                {
                    order[i].SetVisibleIndex(i);
                }
            }

            OnLayoutChanged();
        }

        internal void OnLayoutChanged()
        {
            if (_grid != null && _grid.MainView == this)
            {
                _grid.OnLayoutChanged();
            }
        }

        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            var link = column.ColumnEdit as RepositoryItemHyperLinkEdit;
            string text = link != null && string.IsNullOrEmpty(column.FieldName) ? link.Caption : column.DisplayFormat.Format(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, rowHandle, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }

            return text;
        }

        internal void RaiseHiddenEditor()
        {
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Applies the matching format conditions and the RowStyle handlers' colours to a cell's style.</summary>
        internal void ApplyRowStyle(int rowHandle, object row, GridColumn column, DataGridViewCellStyle style)
        {
            foreach (StyleFormatCondition condition in FormatConditions)
            {
                if ((condition.ApplyToRow || condition.Column == column) && condition.Matches(row))
                {
                    Apply(condition.Appearance, style);
                }
            }

            if (RowStyle != null)
            {
                var e = new RowStyleEventArgs(rowHandle);
                RowStyle(this, e);
                Apply(e.Appearance, style);
            }
        }

        private static void Apply(AppearanceObject appearance, DataGridViewCellStyle style)
        {
            if (appearance.Options.UseBackColor)
            {
                style.BackColor = appearance.BackColor;
            }

            if (appearance.Options.UseForeColor)
            {
                style.ForeColor = appearance.ForeColor;
            }

            if (appearance.Options.UseFont && appearance.Font != null)
            {
                style.Font = appearance.Font;
            }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView _view;

        internal GridColumnCollection(GridView view)
        {
            _view = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            _view.OnColumnMoved(null);
        }
    }

    public class GridOptionsView
    {
        public bool RowAutoHeight { get; set; }

        public bool ShowColumnHeaders { get; set; } = true;

        /// <summary>
        /// ShowDetailButtons, ShowFooter, ShowGroupPanel, ShowIndicator and ShowPreviewLines are
        /// only stored. This stub draws no group panel, row indicator or footer, which DevExpress
        /// shows when these options are on, as ShowGroupPanel and ShowIndicator are by default.
        /// </summary>
        public bool ShowDetailButtons { get; set; } = true;

        public bool ShowFooter { get; set; }

        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowHorzLines { get; set; } = true;

        public bool ShowIndicator { get; set; } = true;

        public bool ShowPreviewLines { get; set; } = true;

        public bool ShowVertLines { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }

        /// <summary>
        /// HighPriority is never read here. DevExpress uses it to let a row's colours win over
        /// those of the focused or selected row. In this stub a selected row always keeps the
        /// table's selection colours.
        /// </summary>
        public bool HighPriority { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public int RelationCount { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Only gives the namespace a type (the program imports it but uses nothing from it).</summary>
    public class GridHitInfo
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private int _visibleIndex = -1;

        public string Name { get; set; }

        /// <summary>Public property of the row object shown in this column; empty for an unbound column.</summary>
        public string FieldName { get; set; }

        public RepositoryItem ColumnEdit { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; } = 75;

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public ColumnSummaryItem SummaryItem { get; } = new ColumnSummaryItem();

        public ColumnFilterMode FilterMode { get; set; }

        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                {
                    VisibleIndex = value ? int.MaxValue : -1;
                }
            }
        }

        /// <summary>Position among the visible columns; -1 when hidden. Setting it shows the column there.</summary>
        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                _visibleIndex = value < 0 ? -1 : value;
                View?.OnColumnMoved(this);
            }
        }

        internal Views.Grid.GridView View { get; set; }

        internal void SetVisibleIndex(int index)
        {
            _visibleIndex = index;
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool AllowFocus { get; set; } = true;

        public bool FixedWidth { get; set; }

        public bool AllowSize { get; set; } = true;

        public bool AllowMove { get; set; } = true;

        public bool AllowIncrementalSearch { get; set; } = true;

        public bool ShowInCustomizationForm { get; set; } = true;

        public DefaultBoolean AllowSort { get; set; }
    }

    public class ColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
    }
}
