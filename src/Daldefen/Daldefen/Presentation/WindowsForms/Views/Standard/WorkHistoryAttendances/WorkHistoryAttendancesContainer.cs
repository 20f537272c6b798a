/*
 * Hosts one employee's calculated work history: four list tabs above a resizable totals panel.
 * FillControls spreads a TaWorkHistoryWrapper across the lists and the totals panel.
 * SetRowsToSelectedDate moves every list to the same day, so the focused day carries across tab
 * switches.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.AttTypeSums;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysDetails;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysList;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances
{
    /// <summary>
    /// An employee's calculated work history in four tabs (days list, day details, attendance type
    /// sums, discrepancies) above the period totals.
    /// </summary>
    public class WorkHistoryAttendancesContainer : XtraUserControl
    {
        private XtraTabControl tabControl;
        private XtraTabPage tabWholeDaysList;
        private XtraTabPage tabDaysDetails;
        private XtraTabPage tabTotalTime;
        private XtraTabPage tabDiscrepancies;
        /// <summary>
        /// The child controls are public fields, reachable from outside for their events and
        /// caption setters.
        /// </summary>
        public WorkHistoryDaysListControl workHistoryDaysListControl1;
        public WorkHistoryDaysDetailsControl workHistoryDaysDetailsControl1;
        public WorkHistoryAttTypeSumsControl workHistoryAttTypeSumsControl1;
        public WorkHistoryDiscrepanciesControl workHistoryDiscrepanciesControl1;
        public TotalSumsBottomContainer totalSumsBottomContainer;

        public WorkHistoryAttendancesContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 is the days list, 1 day details, 2 attendance type sums and 3 discrepancies, following
        /// the AddRange order.
        /// </summary>
        public int SelectedTabPageIndex => tabControl.SelectedTabPageIndex;

        public string LabelTabWholeDaysListCaption { set => tabWholeDaysList.Text = value; }
        public string LabelTabDaysDetailsCaption { set => tabDaysDetails.Text = value; }
        public string LabelTabTotalTimeCaption { set => tabTotalTime.Text = value; }
        public string LabelTabDiscrepanciesCaption { set => tabDiscrepancies.Text = value; }

        /// <summary>
        /// Shows the calculation results in every tab and the totals; each list focuses the given
        /// day when there is one.
        /// </summary>
        public void FillControls(TaWorkHistoryWrapper workHistory, DateTime? focusRowDay)
        {
            // With no work history nothing is touched, so every tab keeps its previous rows.
            if (workHistory == null) return;
            workHistoryDaysListControl1.FillControls(workHistory.DaysListViewItems, focusRowDay);
            // The day details control takes the whole wrapper rather than a single item list.
            workHistoryDaysDetailsControl1.FillControls(workHistory, focusRowDay);
            workHistoryAttTypeSumsControl1.FillControls(workHistory.TotalSumsItems, focusRowDay);
            workHistoryDiscrepanciesControl1.FillControls(workHistory.DiscrepanciesItems, focusRowDay);
            // The totals panel receives no day to focus.
            totalSumsBottomContainer.FillControls(workHistory.BottomSumsItems);
        }

        /// <summary>
        /// Only the four lists follow the date; the totals panel covers the whole period.
        /// </summary>
        public void SetRowsToSelectedDate(DateTime date)
        {
            workHistoryDaysListControl1.SetRowsToSelectedDate(date);
            workHistoryDaysDetailsControl1.SetRowsToSelectedDate(date);
            workHistoryAttTypeSumsControl1.SetRowsToSelectedDate(date);
            workHistoryDiscrepanciesControl1.SetRowsToSelectedDate(date);
        }

        /// <summary>
        /// WinForms docks the last added control first. The totals panel therefore takes the bottom
        /// edge, the splitter sits above it for dragging its 100 pixel height, and the tab control
        /// fills the rest. Layout is suspended while the pages and docked controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl = new XtraTabControl { Name = "tabControl", Dock = DockStyle.Fill };
            workHistoryDaysListControl1 = new WorkHistoryDaysListControl { Name = "workHistoryDaysListControl1", Dock = DockStyle.Fill };
            workHistoryDaysDetailsControl1 = new WorkHistoryDaysDetailsControl { Name = "workHistoryDaysDetailsControl1", Dock = DockStyle.Fill };
            workHistoryAttTypeSumsControl1 = new WorkHistoryAttTypeSumsControl { Name = "workHistoryAttTypeSumsControl1", Dock = DockStyle.Fill };
            workHistoryDiscrepanciesControl1 = new WorkHistoryDiscrepanciesControl { Name = "workHistoryDiscrepanciesControl1", Dock = DockStyle.Fill };
            totalSumsBottomContainer = new TotalSumsBottomContainer { Name = "totalSumsBottomContainer", Dock = DockStyle.Bottom, Height = 100 };
            tabWholeDaysList = CreatePage("tabWholeDaysList", "Lista dni", workHistoryDaysListControl1);
            tabDaysDetails = CreatePage("tabDaysDetails", "Szczegóły dni", workHistoryDaysDetailsControl1);
            tabTotalTime = CreatePage("tabTotalTime", "Sumy czasu", workHistoryAttTypeSumsControl1);
            tabDiscrepancies = CreatePage("tabDiscrepancies", "Rozbieżności", workHistoryDiscrepanciesControl1);
            SuspendLayout();
            tabControl.TabPages.AddRange(new[] { tabWholeDaysList, tabDaysDetails, tabTotalTime, tabDiscrepancies });
            Controls.Add(tabControl);
            Controls.Add(new Splitter { Dock = DockStyle.Bottom });
            Controls.Add(totalSumsBottomContainer);
            Name = "WorkHistoryAttendancesContainer";
            Size = new System.Drawing.Size(800, 500);
            ResumeLayout(false);
        }

        /// <summary>
        /// Each page holds exactly one list, docked to fill it.
        /// </summary>
        private static XtraTabPage CreatePage(string name, string text, Control content)
        {
            var page = new XtraTabPage { Name = name, Text = text };
            page.Controls.Add(content);
            return page;
        }
    }
}
