// Stand-in for DevExpress.XtraBars.Docking2010.Views.DocumentGroupProperties of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentGroupProperties
    {
        public XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public DefaultBoolean ShowTabHeader { get; set; }

        public DefaultBoolean ShowDocumentSelectorButton { get; set; }
    }
}
