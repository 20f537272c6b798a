// Stand-in for DevExpress.XtraGrid.Views.Printing.GridViewPrintInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Printing
{
    public class GridViewPrintInfo : BaseViewPrintInfo
    {
        public GridViewPrintInfo(PrintInfoArgs args) : base(args)
        {
        }

        public new XtraGrid.Views.Grid.GridView View => base.View as XtraGrid.Views.Grid.GridView;

        protected List<PrintColumnInfo> Columns { get; } = new List<PrintColumnInfo>();

        protected XtraGrid.Views.Grid.ViewInfo.GridViewInfo ViewViewInfo => new XtraGrid.Views.Grid.ViewInfo.GridViewInfo(View);

        protected virtual void PrintRowCell(int rowHandle, XtraGrid.Views.Grid.ViewInfo.GridCellInfo cell, Rectangle r)
        {
        }

        protected virtual void PrintRowFooterCore(int prevRowHandle, int level, int fCount)
        {
        }
    }
}
