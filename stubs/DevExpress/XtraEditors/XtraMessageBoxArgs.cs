// Stand-in for DevExpress.XtraEditors.XtraMessageBoxArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxArgs
    {
        public IWin32Window Owner { get; set; }

        public string Text { get; set; }

        public string Caption { get; set; }

        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };

        public MessageBoxIcon Icon { get; set; }

        public int DefaultButtonIndex { get; set; }
    }
}
