// Stand-in for DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentCancelEventArgs : DocumentEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document) : base(document)
        {
        }

        public bool Cancel { get; set; }
    }
}
