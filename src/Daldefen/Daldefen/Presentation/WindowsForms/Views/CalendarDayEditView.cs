/*
 * Assigns one calendar day type to the days selected on a month grid. SetDateRange must run first:
 * it fixes the range that all toolbar selections use and sizes the grid. Toolbar buttons select
 * all days, weekdays, weekends, or none within that range. The presenter reads the chosen type and
 * the selected dates back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Gives the days selected in the months of a calendar one day type: the toolbar selects
    /// all days, Monday to Friday, weekends or none.
    /// </summary>
    public class CalendarDayEditView : EditView, ICalendarDayEditView, IEmployeeCalendarDayEditView
    {
        private CalendarDayEditControl calendarDayEditControl;
        private LayoutControl layoutControl;
        private LookUpEdit lueCalendarDayType;
        private DateTime _startDate;
        private DateTime _endDate;

        public CalendarDayEditView()
        {
            InitializeComponent();
        }

        public void SetDateRange(int year, int? endYear)
        {
            _startDate = new DateTime(year, 1, 1);
            // With no endYear the range is 1 January to 31 December of year; with one, it runs to
            // 31 December of endYear.
            _endDate = new DateTime(endYear ?? year, 12, 31);
            calendarDayEditControl.SetDateRange(year, endYear);
            calendarDayEditControl.AdjustAutoScroll();
        }

        public void FillCalendarDayTypes(IList<CalendarDayType> calendarDayTypes)
        {
            lueCalendarDayType.Properties.DataSource = calendarDayTypes;
        }

        public int? CalendarDayTypeID => lueCalendarDayType.EditValue as int?;

        /// <summary>
        /// Returns the navigator's live selection, not a copy made by this view.
        /// </summary>
        public IList<DateTime> SelectedDates => calendarDayEditControl.DateNavigator.SelectedDates;

        public override void ClearControls()
        {
            lueCalendarDayType.EditValue = null;
            // Select(null) clears the selection within the range before the base reset.
            Select(null);
            base.ClearControls();
        }

        private void Select(Func<DateTime, bool> predicate)
        {
            // A null predicate becomes one that matches no day, so every day in the range ends up
            // unselected.
            calendarDayEditControl.DateNavigator.SelectByPredicate(_startDate, _endDate, predicate ?? (d => false));
        }

        private void InitializeComponent()
        {
            calendarDayEditControl = new CalendarDayEditControl { Name = "calendarDayEditControl", Dock = DockStyle.Fill };
            foreach (BarItem item in new BarItem[] { calendarDayEditControl.menuHolidays, calendarDayEditControl.btnSelectByRule, calendarDayEditControl.btnSelectByPattern, calendarDayEditControl.btnSelectHolidays })
                item.Visibility = BarItemVisibility.Never;
            calendarDayEditControl.btnSelectAll.ItemClick += (s, e) => Select(d => true);
            calendarDayEditControl.btnSelectFromMondayToFriday.ItemClick += (s, e) => Select(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday);
            calendarDayEditControl.btnSelectWeekends.ItemClick += (s, e) => Select(d => d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday);
            calendarDayEditControl.btnClearSelection.ItemClick += (s, e) => Select(null);

            lueCalendarDayType = new LookUpEdit { Name = "lueCalendarDayType", Tag = "CalendarDayTypeID" };
            lueCalendarDayType.Properties.DisplayMember = "Name";
            lueCalendarDayType.Properties.ValueMember = "ID";
            lueCalendarDayType.Properties.NullText = string.Empty;
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Bottom, Height = 30 };
            layoutControl.Root.AddItem("Typ dnia dla zaznaczonych dni:", lueCalendarDayType);
            Controls.Add(layoutControl);
            Controls.Add(calendarDayEditControl);
            calendarDayEditControl.BringToFront();
            layoutControlBase.SendToBack();
            Name = "CalendarDayEditView";
            Caption = "Dni kalendarza";
            Size = new Size(760, 560);
        }
    }
}
