// Stand-in for DevExpress.XtraEditors.Controls.INotifyItemChanged of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>An item whose shown text can change after it was added.</summary>
    public interface INotifyItemChanged
    {
        event EventHandler ItemChanged;
    }
}
