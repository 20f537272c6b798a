// Stand-in for DevExpress.XtraRichEdit.FieldOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraRichEdit
{
    public class FieldOptions
    {
        public bool UseCurrentCultureDateTimeFormat { get; set; }
    }
}
