// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = string.Empty;

        public event EventHandler CheckedChanged;

        public event EventHandler CheckStateChanged;

        /// <summary>
        /// This stub never raises this event, and IsChecked recognizes only ValueChecked or true;
        /// DevExpress raises it so a handler can map any edit value to a check state.
        /// </summary>
        public event QueryCheckStateByValueEventHandler QueryCheckStateByValue;

        public string Caption
        {
            get => _caption;
            set { _caption = value; OnPropertiesChanged(); }
        }

        public object ValueChecked { get; set; } = true;

        public object ValueUnchecked { get; set; } = false;

        public object ValueGrayed { get; set; }

        public bool AllowGrayed { get; set; }

        public CheckStyles CheckStyle { get; set; }

        public HorzAlignment GlyphAlignment { get; set; }

        public int RadioGroupIndex { get; set; } = -1;

        public bool AutoWidth { get; set; }

        public bool FullFocusRect { get; set; }

        public StyleIndeterminate NullStyle { get; set; }

        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();

        public override BaseEdit CreateEditor() => new CheckEdit();

        public override string GetDisplayText(FormatInfo format, object editValue) => RaiseCustomDisplayText(editValue, IsChecked(editValue) ? "✔" : string.Empty);

        internal bool IsChecked(object value) => value != null && (Equals(value, ValueChecked) || (value is bool b && b && Equals(ValueChecked, true)));

        internal void RaiseCheckedChanged(object sender)
        {
            CheckedChanged?.Invoke(sender, EventArgs.Empty);
            CheckStateChanged?.Invoke(sender, EventArgs.Empty);
        }
    }
}
