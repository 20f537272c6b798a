// Stand-in for DevExpress.XtraEditors.Controls.CheckedListBoxItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A checkable item of a checked list or checked combo.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem()
        {
        }

        public CheckedListBoxItem(object value)
        {
            Value = value;
        }

        public CheckedListBoxItem(object value, bool isChecked) : this(value)
        {
            CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
        }

        public CheckedListBoxItem(object value, string description) : this(value)
        {
            Description = description;
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description)
        {
            CheckState = checkState;
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, description, checkState)
        {
            Enabled = enabled;
        }

        public CheckedListBoxItem(object value, CheckState checkState) : this(value)
        {
            CheckState = checkState;
        }

        public object Value { get; set; }

        public string Description { get; set; }

        public CheckState CheckState { get; set; }

        public bool Enabled { get; set; } = true;

        public object Tag { get; set; }

        public override string ToString() => Description ?? Value?.ToString() ?? string.Empty;
    }
}
