// Stand-in for DevExpress.XtraGrid.GridLevelNode of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }

        public BaseView LevelTemplate { get; set; }

        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }
}
