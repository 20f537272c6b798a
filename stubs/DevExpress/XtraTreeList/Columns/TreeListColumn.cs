// Stand-in for DevExpress.XtraTreeList.Columns.TreeListColumn of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Name { get; set; }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public bool Visible { get; set; } = true;

        public int VisibleIndex { get; set; }

        public int Width { get; set; } = 100;

        public int AbsoluteIndex { get; internal set; }

        public object Tag { get; set; }
    }
}
