/*
 * Wraps a GridControl that fills the whole control and uses an AttendanceMonitorGridView as its
 * main view. Both are exposed so the monitor can set captions, columns and data on them.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Dratara.Daldefen.Application.Services.Report.AttendanceMonitor
{
    /// <summary>
    /// The attendance monitor's grid as one control for the monitor view.
    /// </summary>
    public class AttendanceMonitorGridUserControl : XtraUserControl
    {
        public AttendanceMonitorGridUserControl()
        {
            GridControl = new GridControl { Dock = DockStyle.Fill };
            // The view is given this grid control so it can add its status lookup to that
            // control's repository items.
            GridView = new AttendanceMonitorGridView(GridControl);
            GridControl.MainView = GridView;
            Controls.Add(GridControl);
        }

        public GridControl GridControl { get; }

        public AttendanceMonitorGridView GridView { get; }
    }
}
