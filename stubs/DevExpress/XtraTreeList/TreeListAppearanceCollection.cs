// Stand-in for DevExpress.XtraTreeList.TreeListAppearanceCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();

        public AppearanceObject FocusedRow { get; } = new AppearanceObject();

        public AppearanceObject FocusedCell { get; } = new AppearanceObject();

        public AppearanceObject SelectedRow { get; } = new AppearanceObject();

        public AppearanceObject Empty { get; } = new AppearanceObject();
    }
}
