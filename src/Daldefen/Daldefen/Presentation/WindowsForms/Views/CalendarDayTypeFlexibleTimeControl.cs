using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Work time of a flexible day type: only the daily hours limit.
    /// </summary>
    public class CalendarDayTypeFlexibleTimeControl : UserControl
    {
        private LayoutControl layoutControl;
        private LayoutControlItem itemDailyHoursLimit;
        public TimeEdit timeEditDailyHoursLimit;

        public CalendarDayTypeFlexibleTimeControl()
        {
            layoutControl = new LayoutControl { Dock = DockStyle.Fill, Name = "layoutControl" };
            timeEditDailyHoursLimit = new TimeEdit { Name = "timeEditDailyHoursLimit", Tag = "DailyHoursLimit" };
            timeEditDailyHoursLimit.Properties.Mask.EditMask = "HH:mm";
            timeEditDailyHoursLimit.Properties.Mask.UseMaskAsDisplayFormat = true;
            SuspendLayout();
            itemDailyHoursLimit = layoutControl.AddItem("Dobowy limit godzin:", timeEditDailyHoursLimit);
            Controls.Add(layoutControl);
            Name = "CalendarDayTypeFlexibleTimeControl";
            Size = new System.Drawing.Size(400, 40);
            ResumeLayout(false);
        }

        /// <summary>
        /// Null clears the editor; an empty editor reads as null.
        /// </summary>
        public TimeValue DailyHoursLimit
        {
            get => timeEditDailyHoursLimit.EditValue == null ? null : TimeValue.FromTimeSpan(timeEditDailyHoursLimit.Time.TimeOfDay);
            set => timeEditDailyHoursLimit.EditValue = value?.ToTimeSpan();
        }

        public string LabelDailyHoursLimit
        {
            set => itemDailyHoursLimit.Text = itemDailyHoursLimit.CustomizationFormText = value;
        }
    }
}
