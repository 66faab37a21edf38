/*
 * Stand-in for the DevExpress WinForms suite (not the real library): the base user control and
 * form, button, label, group box, check box and text editors, each built on the matching
 * System.Windows.Forms control. Appearance settings are applied when the control is created (or
 * at Properties.EndInit); look-and-feel options stay inert.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
    }

    public class XtraForm : Form
    {
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnCreateControl()
        {
            EditorProperties.Apply(Appearance, this);
            base.OnCreateControl();
        }
    }

    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    /// <summary>A label that sizes itself to its text unless AutoSizeMode says otherwise.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlString { get; set; }
        public new BorderStyles BorderStyle { get; set; }

        /// <summary>None and Vertical keep the designer's size; the text wraps inside it.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set
            {
                _autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        protected override void OnCreateControl()
        {
            EditorProperties.Apply(Appearance, this);
            base.OnCreateControl();
        }
    }

    /// <summary>A container with a caption (Text) on its frame.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A check box whose EditValue is its Checked state.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new CheckEditProperties(this);
        }

        public CheckEditProperties Properties { get; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool && (bool)value; }
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new EditorProperties(this);
        }

        public EditorProperties Properties { get; }
    }

    /// <summary>A multi-line text box; EditValueChanged is raised as the text changes.</summary>
    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Properties = new EditorProperties(this);
            Multiline = true;
            AcceptsReturn = true;
            WordWrap = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public EditorProperties Properties { get; }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Kinds of editor error marks (the program only imports this namespace).</summary>
    public enum ErrorType
    {
        None,
        Information,
        Warning,
        Critical
    }
}
