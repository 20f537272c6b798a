/*
 * Contract for the attendance monitor screen. The presenter sets captions, builds columns with
 * CreateGridColumns, fills groups and statuses, then pushes AttendanceMonitorState rows through
 * FillResult and the four summary counts as strings. User choices come back as the who radio
 * value, the backward observation time and the checked group ids, and ReportGridControl hands the
 * grid to printing.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Services.Report.AttendanceMonitor;
using Dratara.Daldefen.Domain.Entities;
using ListItem = Dratara.Domain.Core.Entities.ListItem;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAttendanceMonitorView : IView
    {
        new IAttendanceMonitorViewEvents EventsHandler { get; set; }
        string FormCaption { set; }
        string LayoutControlGroupPropretiesCaption { set; }
        string LayoutControlGroupWhenCaption { set; }
        string LayoutControlGroupWhoCaption { set; }
        string LayoutControlGroupResultsCaption { set; }
        string LayoutControlItemBackwardObservationTimeCaption { set; }
        string LayoutControlItemSelectedGroupCaption { set; }
        string ButtonGetResultsCaption { set; }
        /// <summary>
        /// These three captions can also be read back, unlike the set-only ones around them.
        /// </summary>
        string LabelControlInfoCaption { get; set; }
        string RadioGroupWhoItemAllEmployessCaption { get; set; }
        string RadioGroupWhoItemGroupCaption { get; set; }
        string GridColumnOrdinalNumberCaption { set; }
        string GridColumnEmployeeLastNameCaption { set; }
        string GridColumnEmployeeFirstNameCaption { set; }
        string GridColumnStatusCaption { set; }
        string GridColumnLoggedDateCaption { set; }
        string GridColumnLoggedTimeCaption { set; }
        string GridColumnEventTypeNameCaption { set; }
        string GridColumnAttendanceTypeNameCaption { set; }
        string GridColumnTerminalCaption { set; }
        string GridColumnGroupCaption { set; }
        string GridColumnRepositoryNullText { set; }
        string ButtonReportGeneratorCaption { set; }
        string LayoutControlGroupSummaryInformationsCaption { set; }
        string LayoutControlItemCountOfPresentCaption { set; }
        string LayoutControlItemCountOfAbsenteesCaption { set; }
        string LayoutControlItemExitOnDutyCaption { set; }
        string LayoutControlItemEmployeeCountCaption { set; }
        void FillResult(List<AttendanceMonitorState> results);
        void SetBackwardObservationTime(int value);
        void FillGroups(List<Group> groups);
        /// <summary>
        /// Takes ids, matching the int list SelectedGroups returns.
        /// </summary>
        void CheckGroups(List<int> groups);
        /// <summary>
        /// Checks or clears every group at once, depending on the flag.
        /// </summary>
        void SelectUnselectGroups(Boolean selectedFlag);
        List<int> SelectedGroups { get; }
        void CreateGridColumns();
        void SetRadioGroupWho(int p);
        void SetInfo(string p);
        int RadioGroupWhoValue { get; }
        int BackwardObservationTimeValue { get; }
        /// <summary>
        /// Counts are passed as strings, not numbers, so formatting happens before the call.
        /// </summary>
        void SetEmployeeCountValue(string p);
        void SetCountOfPresentValue(string p);
        void SetCountOfAbsenteesValue(string p);
        void SetExitOnDutyValue(string p);
        /// <summary>
        /// ListItem resolves to the core entity through the alias above.
        /// </summary>
        void FillStatuses(IList<ListItem> statuses);
        IPrintable ReportGridControl { get; }
        void OnTestCommand();
    }
}
