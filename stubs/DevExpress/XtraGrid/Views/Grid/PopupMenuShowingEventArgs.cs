// Stand-in for DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo, bool allow)
        {
            MenuType = menuType;
            Menu = menu;
            HitInfo = hitInfo;
            Allow = allow;
        }

        public GridMenuType MenuType { get; }

        public GridViewMenu Menu { get; set; }

        public GridHitInfo HitInfo { get; }

        public bool Allow { get; set; }

        public Point Point => HitInfo?.HitPoint ?? Point.Empty;

        public Point Location => Point;
    }
}
