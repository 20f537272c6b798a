/*
 * An attendance monitor that shows each employee's status now (absent, present or exit on duty),
 * worked out from events in a look-back window ending at the current time, together with totals
 * per status. FillView offers only the groups assigned to the current operator and the three
 * status choices. LocalizeView sets the labels and then builds the grid columns. OnGenerateResults
 * checks the group choice, asks ReportDataService for the states, and fills the grid and counters.
 * OnGenerateReport opens a print preview of the result grid.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Services.Report;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Domain.Core.Entities;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AttendanceMonitorListPresenter : StandardViewPresenter<IAttendanceMonitorView>, IAttendanceMonitorListPresenter, IAttendanceMonitorViewEvents
    {
        protected AttendanceMonitorListPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAttendanceMonitorListPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AttendanceMonitorListPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.MenuItemAttendanceMonitorTest;
            AttendanceMonitorLocalization.LocalizeFields(TypedView);
            // The grid columns are built here, after the labels are set, each time the view is
            // localized.
            TypedView.CreateGridColumns();
        }

        public override void FillView()
        {
            // Reads CurrentOperator.ID, so FillView needs a signed-in operator. Only that
            // operator's groups are offered.
            TypedView.FillGroups(Services.GetService<IServerProxy>().GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID).ToList());
            // The status ids are the ReportDataService constants that OnGenerateResults counts
            // against below.
            TypedView.FillStatuses(new List<ListItem>
            {
                SimpleListItem.CreateNew(ReportDataService.StatusAbsent, "Nieobecny"), SimpleListItem.CreateNew(ReportDataService.StatusPresent, "Obecny"),
                SimpleListItem.CreateNew(ReportDataService.StatusExitOnDuty, "Wyjście służbowe")
            });
        }

        /// <summary>Shows the monitor's rows in the print preview, from where they print.</summary>
        public void OnGenerateReport()
        {
            // Each call makes a new PrintingSystem and previews whatever the result grid holds
            // right now.
            new PrintableComponentLink(new PrintingSystem()) { Component = TypedView.ReportGridControl }.ShowPreviewDialog();
        }

        /// <summary>Each employee's (of all or of the chosen groups) state now, from the events of the hours back, and the counts.</summary>
        public void OnGenerateResults()
        {
            // Group mode with no groups ticked shows an error and returns, leaving the previous
            // results on screen.
            if (TypedView.RadioGroupWhoValue == ReportDataService.WhoGroups && TypedView.SelectedGroups.Count == 0)
            {
                View.ShowError("Zaznacz co najmniej jedną grupę.");
                return;
            }

            try
            {
                var data = new ReportDataService(Services.GetService<IServerProxy>());
                // Any choice other than WhoGroups counts as all employees. The window ends at
                // DateTime.Now, and a negative look-back is clamped to 0 (−3 becomes 0, while 8
                // stays 8). The result is listed once, so the counts below do not query again.
                var states = data.AttendanceStates(data.Employees(TypedView.RadioGroupWhoValue == ReportDataService.WhoGroups ? ReportDataService.WhoGroups : ReportDataService.WhoAllEmployees, TypedView.SelectedGroups),
                    DateTime.Now, Math.Max(0, TypedView.BackwardObservationTimeValue)).ToList();
                TypedView.FillResult(states);
                TypedView.SetEmployeeCountValue(states.Count.ToString());
                // For example, 10 states with 6 present, 3 absent and 1 exit on duty give "10",
                // "6", "3" and "1". A state with any other status counts only in the total.
                TypedView.SetCountOfPresentValue(states.Count(s => s.Status == ReportDataService.StatusPresent).ToString());
                TypedView.SetCountOfAbsenteesValue(states.Count(s => s.Status == ReportDataService.StatusAbsent).ToString());
                TypedView.SetExitOnDutyValue(states.Count(s => s.Status == ReportDataService.StatusExitOnDuty).ToString());
                // The info message is hidden only after a full success.
                View.HideInfo();
            }
            catch (Exception ex)
            {
                // Any failure while fetching or filling is shown with a fixed message, and
                // controls filled before the failure keep their new values.
                ShowException("Monitor obecności nie został wygenerowany", ex);
            }
        }
    }
}
