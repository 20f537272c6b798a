// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What is under a point of a grid.</summary>
    public class GridHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;

        public GridColumn Column { get; set; }

        public GridHitTest HitTest { get; set; }

        public Point HitPoint { get; set; }

        public GridView View { get; set; }

        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator;

        public bool InRowCell => HitTest == GridHitTest.RowCell;

        public bool InColumn => HitTest == GridHitTest.Column;

        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;

        public bool InDataRow => InRow && RowHandle >= 0;

        public bool InGroupRow => false;

        public bool InGroupColumn => false;

        public bool InFooter => HitTest == GridHitTest.Footer;

        public bool InFilterPanel => false;

        public bool IsValid => true;
    }
}
