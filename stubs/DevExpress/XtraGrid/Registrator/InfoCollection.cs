// Stand-in for DevExpress.XtraGrid.Registrator.InfoCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using System.Linq;

namespace DevExpress.XtraGrid.Registrator
{
    public class InfoCollection : CollectionBase
    {
        public BaseInfoRegistrator this[int index] => (BaseInfoRegistrator)List[index];

        public BaseInfoRegistrator this[string viewName] => List.Cast<BaseInfoRegistrator>().FirstOrDefault(r => r.ViewName == viewName);

        public int Add(BaseInfoRegistrator registrator) => List.Add(registrator);
    }
}
