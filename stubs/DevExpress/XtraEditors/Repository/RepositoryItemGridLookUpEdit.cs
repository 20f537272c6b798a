// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemGridLookUpEdit()
        {
        }

        public XtraGrid.Views.Grid.GridView PopupView { get; set; } = new XtraGrid.Views.Grid.GridView();

        public override BaseEdit CreateEditor() => new GridLookUpEdit();
    }
}
