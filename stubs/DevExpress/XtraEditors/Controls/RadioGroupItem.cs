// Stand-in for DevExpress.XtraEditors.Controls.RadioGroupItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>An option of a radio group.</summary>
    public class RadioGroupItem : INotifyItemChanged
    {
        private string _description;
        private bool _enabled = true;

        public event EventHandler ItemChanged;

        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public RadioGroupItem(object value, string description, bool enabled) : this(value, description)
        {
            Enabled = enabled;
        }

        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled)
        {
            Tag = tag;
        }

        public RadioGroupItem(object value, string description, bool enabled, object tag, string accessibleName) : this(value, description, enabled, tag)
        {
            AccessibleName = accessibleName;
        }

        public string AccessibleName { get; set; }

        public object Value { get; set; }

        public string Description
        {
            get => _description;
            set { _description = value; ItemChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; ItemChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool Visible { get; set; } = true;

        public object Tag { get; set; }

        public override string ToString() => Description;
    }
}
