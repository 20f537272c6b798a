// Stand-in for DevExpress.XtraRichEdit.API.Native.DocumentPosition of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        public DocumentPosition(int offset)
        {
            ToInt = offset;
        }

        public int ToInt { get; }
    }
}
