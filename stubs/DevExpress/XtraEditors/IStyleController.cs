// Stand-in for DevExpress.XtraEditors.IStyleController of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
    }
}
