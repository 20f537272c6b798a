// Stand-in for DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItemCollection : EditorItemCollection<CheckedListBoxItem>
    {
        public int Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));

        public int Add(object value, string description) => Add(new CheckedListBoxItem(value, description));

        public int Add(object value, string description, CheckState checkState, bool enabled) => Add(new CheckedListBoxItem(value, description, checkState, enabled));

        public int Add(object value) => base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));

        public new CheckedListBoxItem this[int index] { get => base[index]; set => base[index] = value; }

        public CheckedListBoxItem this[object value]
        {
            get
            {
                foreach (CheckedListBoxItem item in List)
                {
                    if (Equals(item.Value, value))
                    {
                        return item;
                    }
                }
                return null;
            }
        }

    }
}
