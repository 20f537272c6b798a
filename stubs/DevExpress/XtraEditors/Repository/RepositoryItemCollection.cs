// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];

        public int Add(RepositoryItem item) => List.Add(item);

        public void AddRange(RepositoryItem[] items)
        {
            foreach (var item in items)
            {
                List.Add(item);
            }
        }

        public void Remove(RepositoryItem item) => List.Remove(item);

        public bool Contains(RepositoryItem item) => List.Contains(item);
    }
}
