// Stand-in for DevExpress.XtraEditors.Controls.ImageComboBoxItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>An item of an image combo box: a description shown for a value.</summary>
    public class ImageComboBoxItem : INotifyItemChanged
    {
        private string _description;

        public event EventHandler ItemChanged;

        public ImageComboBoxItem()
        {
        }

        public ImageComboBoxItem(object value)
        {
            Value = value;
            Description = value?.ToString();
        }

        public ImageComboBoxItem(string description)
        {
            Description = description;
            Value = description;
        }

        public ImageComboBoxItem(string description, object value)
        {
            Description = description;
            Value = value;
        }

        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value)
        {
            ImageIndex = imageIndex;
        }

        public ImageComboBoxItem(string description, int imageIndex) : this(description, (object)description, imageIndex)
        {
        }

        public string Description
        {
            get => _description;
            set { _description = value; ItemChanged?.Invoke(this, EventArgs.Empty); }
        }

        public object Value { get; set; }

        public int ImageIndex { get; set; } = -1;

        public object Tag { get; set; }

        public override string ToString() => Description ?? Value?.ToString() ?? string.Empty;
    }
}
