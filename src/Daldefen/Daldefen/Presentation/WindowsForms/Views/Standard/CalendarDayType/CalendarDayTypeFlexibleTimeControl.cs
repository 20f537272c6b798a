using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    /// <summary>
    /// Work time settings of a flexible day type: only the daily limit of hours.
    /// </summary>
    public class CalendarDayTypeFlexibleTimeControl : UserControl
    {
        public TimeEdit timeEditDailyHoursLimit;
        private readonly LayoutControlItem _itemDailyHoursLimit;

        public CalendarDayTypeFlexibleTimeControl()
        {
            timeEditDailyHoursLimit = CalendarDayTypeTimeEdits.Create("timeEditDailyHoursLimit", "WorkTimeDailyHoursLimit");
            var layout = CalendarDayTypeTimeEdits.Layout(this);
            _itemDailyHoursLimit = CalendarDayTypeTimeEdits.AddItem(layout, timeEditDailyHoursLimit, "Dzienny limit godzin:", 0);
            Size = new Size(330, 34);
        }

        /// <summary>The daily limit; an empty editor gives no limit.</summary>
        public TimeValue DailyHoursLimit
        {
            get { return CalendarDayTypeTimeEdits.Get(timeEditDailyHoursLimit); }
            set { CalendarDayTypeTimeEdits.Set(timeEditDailyHoursLimit, value); }
        }

        public string LabelDailyHoursLimit
        {
            set { _itemDailyHoursLimit.Text = _itemDailyHoursLimit.CustomizationFormText = value; }
        }
    }
}
