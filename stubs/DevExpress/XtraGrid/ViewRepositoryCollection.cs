// Stand-in for DevExpress.XtraGrid.ViewRepositoryCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : CollectionBase
    {
        public BaseView this[int index] => (BaseView)List[index];

        public int Add(BaseView view) => List.Contains(view) ? List.IndexOf(view) : List.Add(view);

        public void AddRange(BaseView[] views)
        {
            foreach (var view in views)
            {
                Add(view);
            }
        }

        public void Remove(BaseView view) => List.Remove(view);
    }
}
