// Stand-in for DevExpress.XtraRichEdit.API.Native.ParagraphStyle of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraRichEdit.API.Native
{
    public class ParagraphStyle
    {
        public float Spacing { get; set; }

        public string Name { get; set; }
    }
}
