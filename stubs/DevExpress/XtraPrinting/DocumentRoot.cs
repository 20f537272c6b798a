// Stand-in for DevExpress.XtraPrinting.DocumentRoot of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class DocumentRoot
    {
        public bool KeepTogether { get; set; }

        public bool KeepTogetherOnTheWholePage { get; set; }
    }
}
