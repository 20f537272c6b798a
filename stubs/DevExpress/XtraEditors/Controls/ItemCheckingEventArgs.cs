// Stand-in for DevExpress.XtraEditors.Controls.ItemCheckingEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue)
        {
            Index = index;
            NewValue = newValue;
            OldValue = oldValue;
        }

        public int Index { get; }

        public CheckState NewValue { get; set; }

        public CheckState OldValue { get; }
    }
}
