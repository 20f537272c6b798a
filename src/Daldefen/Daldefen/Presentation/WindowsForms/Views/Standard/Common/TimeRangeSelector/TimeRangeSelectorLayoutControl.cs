using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector
{
    /// <summary>
    /// Frame that hosts a <see cref="TimeRangeSelectorControl"/> filling the whole area, so views can
    /// place the time range selector as one layout item.
    /// </summary>
    public class TimeRangeSelectorLayoutControl : XtraUserControl
    {
        private readonly TimeRangeSelectorControl timeRangeSelectorControl;

        public TimeRangeSelectorLayoutControl()
        {
            timeRangeSelectorControl = new TimeRangeSelectorControl
            {
                Name = "timeRangeSelectorControl",
                Dock = DockStyle.Fill
            };
            SuspendLayout();
            Controls.Add(timeRangeSelectorControl);
            Name = "TimeRangeSelectorLayoutControl";
            Size = new System.Drawing.Size(300, 190);
            ResumeLayout(false);
        }

        /// <summary>
        /// The hosted selector, which holds the chosen period.
        /// </summary>
        public TimeRangeSelectorControl TimeRangeSelector => timeRangeSelectorControl;
    }
}
