// Stand-in for DevExpress.XtraEditors.Repository.PersistentRepository of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class PersistentRepository : Component
    {
        public PersistentRepository()
        {
        }

        public PersistentRepository(IContainer container)
        {
            container?.Add(this);
        }

        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}
