using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Message boxes owned by a view's window.
    /// </summary>
    public static class MessageBoxHelper
    {
        public static DialogResult ShowError(IWin32Window owner, string message, string title)
        {
            return XtraMessageBox.Show(owner, message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
