using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Work time of a continuous day type: the daily hours limit and the hour at which one
    /// definition day ends and the next begins.
    /// </summary>
    public class CalendarDayTypeContinuousTimeControl : UserControl
    {
        private const int DefaultDailyHoursLimitMinutes = 8 * 60;
        private const int DefaultBeginningEndOfDefDayMinutes = 5 * 60;

        private LayoutControl layoutControl;
        private LayoutControlItem itemDailyHoursLimit;
        private LayoutControlItem itemBeginningEndOfDefDay;
        public TimeEdit timeEditDailyHoursLimit;
        public TimeEdit timeEditBeginningEndOfDefDay;

        public CalendarDayTypeContinuousTimeControl()
        {
            layoutControl = new LayoutControl { Dock = DockStyle.Fill, Name = "layoutControl" };
            timeEditDailyHoursLimit = CreateTimeEdit("timeEditDailyHoursLimit", "DailyHoursLimit");
            timeEditBeginningEndOfDefDay = CreateTimeEdit("timeEditBeginningEndOfDefDay", "DayDefBegin");
            SuspendLayout();
            itemDailyHoursLimit = layoutControl.AddItem("Dobowy limit godzin:", timeEditDailyHoursLimit);
            itemBeginningEndOfDefDay = layoutControl.AddItem("Początek i koniec doby:", timeEditBeginningEndOfDefDay);
            Controls.Add(layoutControl);
            Name = "CalendarDayTypeContinuousTimeControl";
            Size = new System.Drawing.Size(400, 70);
            ResumeLayout(false);
        }

        public TimeValue DailyHoursLimit
        {
            get => Read(timeEditDailyHoursLimit);
            set => timeEditDailyHoursLimit.EditValue = value?.ToTimeSpan();
        }

        public TimeValue BeginningEndOfDefDay
        {
            get => Read(timeEditBeginningEndOfDefDay);
            set => timeEditBeginningEndOfDefDay.EditValue = value?.ToTimeSpan();
        }

        public string LabelDailyHoursLimit
        {
            set => itemDailyHoursLimit.Text = itemDailyHoursLimit.CustomizationFormText = value;
        }

        public string LabelBeginningEndOfDefDay
        {
            set => itemBeginningEndOfDefDay.Text = itemBeginningEndOfDefDay.CustomizationFormText = value;
        }

        /// <summary>
        /// Eight hours a day, the day turning at 5:00.
        /// </summary>
        public void SetDefaultValues()
        {
            DailyHoursLimit = new TimeValue(DefaultDailyHoursLimitMinutes);
            BeginningEndOfDefDay = new TimeValue(DefaultBeginningEndOfDefDayMinutes);
        }

        public void SetControlsAsReadOnly()
        {
            timeEditDailyHoursLimit.Properties.ReadOnly = true;
            timeEditBeginningEndOfDefDay.Properties.ReadOnly = true;
        }

        private static TimeValue Read(TimeEdit timeEdit)
        {
            return timeEdit.EditValue == null ? null : TimeValue.FromTimeSpan(timeEdit.Time.TimeOfDay);
        }

        private static TimeEdit CreateTimeEdit(string name, string tag)
        {
            var timeEdit = new TimeEdit { Name = name, Tag = tag };
            timeEdit.Properties.Mask.EditMask = "HH:mm";
            timeEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            return timeEdit;
        }
    }
}
