/*
 * Stand-in for the DevExpress WinForms suite (not the real library): the time and date editors,
 * built on the WinForms DateTimePicker. Text is the value formatted by the editor's format
 * (TimeEdit: Properties.Mask.EditMask; DateEdit: Properties.DisplayFormat.FormatString), and
 * EditValueChanged is raised whenever the value changes.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>Common part of TimeEdit and DateEdit.</summary>
    public abstract class DateTimeEditBase : DateTimePicker
    {
        public event EventHandler EditValueChanged;

        /// <summary>Format of the text; the default when the editor sets none.</summary>
        protected abstract string TextFormat { get; }

        /// <summary>The edited System.DateTime, boxed.</summary>
        public object EditValue
        {
            get { return Value; }
            set { Value = (System.DateTime)value; }
        }

        public override string Text
        {
            get { return Value.ToString(TextFormat); }
        }

        /// <summary>Shows the value in the editor's format.</summary>
        internal void ApplyFormat()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = TextFormat;
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            EditValueChanged?.Invoke(this, eventargs);
        }
    }

    public class TimeEdit : DateTimeEditBase
    {
        public TimeEdit()
        {
            Properties = new TimeEditProperties(this);
            ShowUpDown = true;
            ApplyFormat();
        }

        public TimeEditProperties Properties { get; }

        public System.DateTime Time
        {
            get { return Value; }
            set { Value = value; }
        }

        protected override string TextFormat
        {
            get { return string.IsNullOrEmpty(Properties?.Mask.EditMask) ? "T" : Properties.Mask.EditMask; }
        }
    }

    public class DateEdit : DateTimeEditBase
    {
        public DateEdit()
        {
            Properties = new DateEditProperties(this);
            ApplyFormat();
        }

        public DateEditProperties Properties { get; }

        public System.DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        protected override string TextFormat
        {
            get { return string.IsNullOrEmpty(Properties?.DisplayFormat.FormatString) ? "d" : Properties.DisplayFormat.FormatString; }
        }
    }
}
