/*
 * Stand-in for the DevExpress WinForms suite (not the real library): the shared enums, appearance,
 * format, mask and editor-button types that the program's designer code sets. Appearance settings
 * are kept but change nothing the jobs need.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum ToolTipIconType { None, Hand }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool HighPriority { get; set; }
    }

    public class AppearanceObject
    {
        /// <summary>
        /// In this stub, setting Font or a colour leaves the matching Options flag unchanged,
        /// unlike DevExpress, where setting it turns that Use flag on; so EditorProperties.Apply
        /// copies a value here only when its flag is also set.
        /// </summary>
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        /// <summary>Formats a value the way a cell or an editor shows it.</summary>
        public string Format(object value)
        {
            if (value == null) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is System.IFormattable f)
                return f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Sum, Count }
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Down, Up, Left, Right, Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Combo, DropDown }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum PictureStoreMode { Default, Object, Image, ByteArray }
    public enum BorderStyles { Default, NoBorder, Simple, Flat }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}
