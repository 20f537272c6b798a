// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event EventHandler OpenLink;

        public override BaseEdit CreateEditor() => new TextEdit();
    }
}
