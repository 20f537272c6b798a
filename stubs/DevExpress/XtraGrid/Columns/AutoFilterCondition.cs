// Stand-in for DevExpress.XtraGrid.Columns.AutoFilterCondition of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition
    {
        Default,
        Like,
        Equals,
        Contains,
        BeginsWith,
        EndsWith,
        DoesNotContain,
        DoesNotEqual,
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual
    }
}
