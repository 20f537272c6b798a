// Stand-in for DevExpress.XtraEditors.ImageEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ImageEdit : PopupBaseEdit
    {
        public new RepositoryItemImageEdit Properties => (RepositoryItemImageEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageEdit();
    }
}
