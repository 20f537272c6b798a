using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    /// <summary>
    /// Work time settings of a continuous day type: the moment where one day definition ends and
    /// the next begins, and the daily limit of hours.
    /// </summary>
    public class CalendarDayTypeContinuousTimeControl : UserControl
    {
        public TimeEdit timeEditBeginningEndOfDefDay;
        public TimeEdit timeEditDailyHoursLimit;
        private readonly LayoutControlItem _itemBeginningEndOfDefDay;
        private readonly LayoutControlItem _itemDailyHoursLimit;

        public CalendarDayTypeContinuousTimeControl()
        {
            timeEditBeginningEndOfDefDay = CalendarDayTypeTimeEdits.Create("timeEditBeginningEndOfDefDay", "DayDefBegin");
            timeEditDailyHoursLimit = CalendarDayTypeTimeEdits.Create("timeEditDailyHoursLimit", "WorkTimeDailyHoursLimit");
            var layout = CalendarDayTypeTimeEdits.Layout(this);
            _itemBeginningEndOfDefDay = CalendarDayTypeTimeEdits.AddItem(layout, timeEditBeginningEndOfDefDay, "Początek i koniec doby:", 0);
            _itemDailyHoursLimit = CalendarDayTypeTimeEdits.AddItem(layout, timeEditDailyHoursLimit, "Dzienny limit godzin:", 1);
            Size = new Size(330, 58);
        }

        public TimeValue BeginningEndOfDefDay
        {
            get { return CalendarDayTypeTimeEdits.Get(timeEditBeginningEndOfDefDay); }
            set { CalendarDayTypeTimeEdits.Set(timeEditBeginningEndOfDefDay, value); }
        }

        public TimeValue DailyHoursLimit
        {
            get { return CalendarDayTypeTimeEdits.Get(timeEditDailyHoursLimit); }
            set { CalendarDayTypeTimeEdits.Set(timeEditDailyHoursLimit, value); }
        }

        public string LabelBeginningEndOfDefDay
        {
            set { _itemBeginningEndOfDefDay.Text = _itemBeginningEndOfDefDay.CustomizationFormText = value; }
        }

        public string LabelDailyHoursLimit
        {
            set { _itemDailyHoursLimit.Text = _itemDailyHoursLimit.CustomizationFormText = value; }
        }

        /// <summary>A new continuous day type: the day turns at midnight, with an 8-hour limit.</summary>
        public void SetDefaultValues()
        {
            BeginningEndOfDefDay = new TimeValue();
            DailyHoursLimit = new TimeValue().AddMinutes(8 * 60);
        }

        public void SetControlsAsReadOnly()
        {
            timeEditBeginningEndOfDefDay.Properties.ReadOnly = true;
            timeEditDailyHoursLimit.Properties.ReadOnly = true;
        }
    }
}
