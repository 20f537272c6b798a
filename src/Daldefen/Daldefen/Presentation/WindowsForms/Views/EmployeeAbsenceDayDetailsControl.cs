using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// An employee's absence days on a multi-month calendar, with a toolbar that shows or hides the
    /// absence days and the calendar days and opens the absence editor. The host wires the items.
    /// </summary>
    public class EmployeeAbsenceDayDetailsControl : UserControl
    {
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private XtraScrollableControl xtraScrollableControl1;
        public CustomDateNavigator DateNavigator;
        public BarButtonItem btnEditAbsence;
        public BarCheckItem checkShowHideAbsenceDays;
        public BarCheckItem checkShowHideCalendarDays;

        public EmployeeAbsenceDayDetailsControl()
        {
            InitializeComponent();
            DateNavigator.DateTimeChanged += (sender, e) => AdjustAutoScroll();
            DateNavigator.SizeChanged += (sender, e) => AdjustAutoScroll();
        }

        /// <summary>
        /// Lets the scroll area reach every month the calendar shows.
        /// </summary>
        public void AdjustAutoScroll()
        {
            xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, DateNavigator.MinHeightToDisplayAllCalendars);
        }

        private void InitializeComponent()
        {
            barManager1 = new BarManager { Form = this };
            bar1 = new Bar(barManager1, "Tools") { DockStyle = BarDockStyle.Top, Text = "Tools" };
            bar1.OptionsBar.UseWholeRow = true;
            bar1.OptionsBar.DrawDragBorder = false;
            btnEditAbsence = new BarButtonItem(barManager1, "Edytuj nieobecności") { Name = "btnEditAbsence" };
            checkShowHideAbsenceDays = new BarCheckItem(barManager1, true) { Name = "checkShowHideAbsenceDays", Caption = "Nieobecności" };
            checkShowHideCalendarDays = new BarCheckItem(barManager1, true) { Name = "checkShowHideCalendarDays", Caption = "Dni kalendarza" };
            bar1.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(btnEditAbsence),
                new LinkPersistInfo(checkShowHideAbsenceDays, true),
                new LinkPersistInfo(checkShowHideCalendarDays)
            });
            barDockControlTop = new BarDockControl { Dock = DockStyle.Top, Manager = barManager1, CausesValidation = false };
            barManager1.DockControls.Add(barDockControlTop);
            DateNavigator = new CustomDateNavigator { Name = "DateNavigator", Dock = DockStyle.Fill };
            xtraScrollableControl1 = new XtraScrollableControl { Name = "xtraScrollableControl1", Dock = DockStyle.Fill };
            xtraScrollableControl1.Controls.Add(DateNavigator);
            SuspendLayout();
            Controls.Add(xtraScrollableControl1);
            Controls.Add(barDockControlTop);
            Name = "EmployeeAbsenceDayDetailsControl";
            Size = new System.Drawing.Size(900, 400);
            ResumeLayout(false);
        }
    }
}
