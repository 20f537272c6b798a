// Stand-in for DevExpress.XtraBars.Docking2010.Views.DocumentProperties of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }

        public DefaultBoolean AllowFloat { get; set; }

        public DefaultBoolean AllowActivate { get; set; }

        public DefaultBoolean AllowPin { get; set; }

        public DefaultBoolean ShowPinButton { get; set; }

        public bool UseFormIconAsDocumentImage { get; set; }
    }
}
