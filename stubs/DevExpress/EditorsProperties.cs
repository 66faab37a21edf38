/*
 * Stand-in for the DevExpress WinForms suite (not the real library): the Properties objects of the
 * stand-alone editors. Each one is ISupportInitialize for the designer code; EndInit applies the
 * Appearance font and colours to the editor. Options that change nothing the program needs are
 * plain properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>Settings shared by every editor's Properties.</summary>
    public class EditorProperties : ISupportInitialize
    {
        protected readonly Control Owner;

        public EditorProperties(Control owner)
        {
            Owner = owner;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public void BeginInit()
        {
        }

        public virtual void EndInit()
        {
            if (Owner != null) Apply(Appearance, Owner);
        }

        /// <summary>Copies the enabled parts of an appearance onto a control.</summary>
        internal static void Apply(AppearanceObject appearance, Control control)
        {
            if (appearance.Options.UseFont && appearance.Font != null) control.Font = appearance.Font;
            if (appearance.Options.UseForeColor) control.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor) control.BackColor = appearance.BackColor;
        }
    }

    public class CheckEditProperties : EditorProperties
    {
        public CheckEditProperties(Control owner) : base(owner)
        {
        }

        /// <summary>Text shown beside the box.</summary>
        public string Caption
        {
            get { return Owner.Text; }
            set { Owner.Text = value; }
        }
    }

    public class ComboBoxProperties : EditorProperties
    {
        private bool _readOnly;

        public ComboBoxProperties(ComboBox owner) : base(owner)
        {
        }

        /// <summary>The editor's list; items are shown through ToString.</summary>
        public ComboBox.ObjectCollection Items
        {
            get { return ((ComboBox)Owner).Items; }
        }

        public int DropDownRows
        {
            get { return ((ComboBox)Owner).MaxDropDownItems; }
            set { ((ComboBox)Owner).MaxDropDownItems = value; }
        }

        public DefaultBoolean AllowNullInput { get; set; }
        public bool ImmediatePopup { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }

        /// <summary>While true the editor ignores typing and shows AppearanceReadOnly's colour.</summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                var look = value && AppearanceReadOnly.Options.UseForeColor ? AppearanceReadOnly : Appearance;
                Owner.ForeColor = look.Options.UseForeColor ? look.ForeColor : Control.DefaultForeColor;
            }
        }
    }

    public class ImageComboBoxProperties : ComboBoxProperties
    {
        public ImageComboBoxProperties(ComboBox owner) : base(owner)
        {
        }

        /// <summary>Images drawn beside the items, by ImageComboBoxItem.ImageIndex.</summary>
        public ImageList SmallImages { get; set; }
    }

    public class LookUpProperties : EditorProperties
    {
        private object _dataSource;

        public LookUpProperties(ComboBox owner) : base(owner)
        {
        }

        /// <summary>
        /// Rows to choose from (an IList). Setting it refills the list and clears the choice.
        /// </summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                var combo = (ComboBox)Owner;
                combo.BeginUpdate();
                combo.Items.Clear();
                if (value is System.Collections.IList rows)
                {
                    foreach (var row in rows) combo.Items.Add(row);
                }
                combo.SelectedIndex = -1;
                combo.Text = "";
                combo.EndUpdate();
            }
        }

        /// <summary>Property of the row object shown as its text.</summary>
        public string DisplayMember
        {
            get { return ((ComboBox)Owner).DisplayMember; }
            set { ((ComboBox)Owner).DisplayMember = value; }
        }

        public int DropDownRows
        {
            get { return ((ComboBox)Owner).MaxDropDownItems; }
            set { ((ComboBox)Owner).MaxDropDownItems = value; }
        }

        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        public bool ImmediatePopup { get; set; }
        public string NullText { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowLines { get; set; }
    }

    public class TimeEditProperties : EditorProperties
    {
        public TimeEditProperties(Control owner) : base(owner)
        {
        }

        /// <summary>EditMask is the time format of the text, e.g. "HH:mm".</summary>
        public MaskProperties Mask { get; } = new MaskProperties();

        public override void EndInit()
        {
            base.EndInit();
            ((DateTimeEditBase)Owner).ApplyFormat();
        }
    }

    public class DateEditProperties : TimeEditProperties
    {
        public DateEditProperties(Control owner) : base(owner)
        {
        }

        /// <summary>FormatString is the date format of the text, e.g. "dd.MM.yyyy".</summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditorProperties VistaTimeProperties { get; } = new EditorProperties(null);
    }
}
