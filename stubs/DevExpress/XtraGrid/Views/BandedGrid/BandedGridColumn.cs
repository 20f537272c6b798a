// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : Columns.GridColumn
    {
        public GridBand OwnerBand { get; set; }

        public bool AutoFillDown { get; set; }
    }
}
