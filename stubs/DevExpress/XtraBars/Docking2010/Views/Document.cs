// Stand-in for DevExpress.XtraBars.Docking2010.Views.Document of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class Document : BaseDocument
    {
        internal Document(Form form) : base(form)
        {
        }
    }
}
