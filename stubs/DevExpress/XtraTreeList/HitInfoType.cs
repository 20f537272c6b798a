// Stand-in for DevExpress.XtraTreeList.HitInfoType of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType
    {
        None,
        Empty,
        Cell,
        Button,
        SelectImage,
        StateImage,
        Row,
        RowIndent,
        Column
    }
}
