// Stand-in for DevExpress.XtraRichEdit.RichEditAppearance of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraRichEdit
{
    public class RichEditAppearance
    {
        public AppearanceObject Text { get; } = new AppearanceObject();
    }
}
