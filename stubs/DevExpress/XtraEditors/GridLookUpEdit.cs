// Stand-in for DevExpress.XtraEditors.GridLookUpEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : LookUpEditBase
    {
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
    }
}
