using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Parameters panel of the automatic report "Monitor obecności": the report takes only the common
    /// parameters (time range, whom, format), so the panel just names it.
    /// </summary>
    public class AttendanceMonitorReportAutomaticParametersEditControl : BaseReportAutomaticParametersEditControl
    {
        public AttendanceMonitorReportAutomaticParametersEditControl()
        {
            var label = new LabelControl
            {
                Name = "labelInfo",
                Dock = DockStyle.Top,
                Text = "Monitor obecności: raport nie ma dodatkowych parametrów."
            };
            Controls.Add(label);
            Name = "AttendanceMonitorReportAutomaticParametersEditControl";
            Size = new System.Drawing.Size(400, 30);
        }
    }
}
