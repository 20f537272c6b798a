using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A repeating selection of calendar days: from a start date, a number of selected days
    /// followed by a number of days left out, over and over.
    /// </summary>
    public class CalendarDaySelectionPatternAddView : AddView, ICalendarDaySelectionPatternAddView
    {
        private LayoutControl layoutControl;
        private DateEdit dateStart;
        private SpinEdit spinSelectedDays;
        private SpinEdit spinSkippedDays;

        public CalendarDaySelectionPatternAddView()
        {
            dateStart = new DateEdit { Name = "dateStart", Tag = "StartDate" };
            spinSelectedDays = new SpinEdit { Name = "spinSelectedDays", Tag = "SelectedDays" };
            spinSkippedDays = new SpinEdit { Name = "spinSkippedDays", Tag = "SkippedDays" };
            foreach (var spin in new[] { spinSelectedDays, spinSkippedDays })
            {
                spin.Properties.IsFloatValue = false;
                spin.Properties.MaxValue = 366;
                spin.Properties.MinValue = 0;
            }
            spinSelectedDays.Value = 1;
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Od dnia:", dateStart);
            layoutControl.Root.AddItem("Liczba zaznaczonych dni:", spinSelectedDays);
            layoutControl.Root.AddItem("Liczba pominiętych dni:", spinSkippedDays);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "CalendarDaySelectionPatternAddView";
            Caption = "Wzorzec zaznaczania dni";
            Size = new Size(380, 140);
        }

        public DateTime StartDate
        {
            get { return dateStart.DateTime; }
            set { dateStart.DateTime = value; }
        }

        public int SelectedDays => (int)spinSelectedDays.Value;

        public int SkippedDays => (int)spinSkippedDays.Value;

        /// <summary>Whether <paramref name="date"/> is selected by the pattern.</summary>
        public bool IsSelected(DateTime date)
        {
            int period = SelectedDays + SkippedDays;
            if (date < StartDate.Date || period == 0)
                return false;
            return (date - StartDate.Date).Days % period < SelectedDays;
        }
    }
}
