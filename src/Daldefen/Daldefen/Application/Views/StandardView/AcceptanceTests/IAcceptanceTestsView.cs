/*
 * Screen that searches work-day results for the checked groups over a chosen date range and lists
 * them as TaDaysListItem rows. It can also open a row's work history and print the result grid.
 * Captions are write-only, and search and print requests go out through the typed EventsHandler.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView.AcceptanceTests
{
    public interface IAcceptanceTestsView : IView
    {
        new IAcceptanceTestsViewEvents EventsHandler { get; set; }
        void SetCheckedAllGroups();
        void SetUnCheckedAllGroups();
        void CreateGridColumns();
        string FormCaption { set; }
        string LabelControlGroupDateRange { set; }
        string LabelButtonSearch { set; }
        string LabelButtonPrint { set; }
        string LabelButtonSelectAllGroups { set; }
        string LabelButtonUnSelectAllGroups { set; }
        string LabelControlGroupSearchFilter { set; }
        string LabelControlGroupGroupList { set; }
        string LabelControlGroupResultGrid { set; }
        string CaptionGridColumnTypeCaption { set; }
        string CaptionGridColumnDateCaption { set; }
        string CaptionGridColumnInformationCaption { set; }
        string CaptionGridColumnNullTextCaption { set; }
        string CaptionGridColumnEmployeeNameCaption { set; }
        string CaptionGridColumnWorkDayNameCaption { set; }
        /// <summary>
        /// One overload takes no arguments; the other takes whole-month mode along with explicit
        /// start and end dates.
        /// </summary>
        void SetDateRange();
        void SetDateRange(bool isMonth, DateTime from, DateTime to);
        void FillGroups(List<Group> groups);
        void FillEmployees(List<Domain.Entities.Employee> employees);
        void FillResultData(List<TaDaysListItem> input);
        void FillListOfMonths();
        int LastSelectedRowToOpen { get; }
        /// <summary>
        /// Ids of the checked groups; CheckGroups takes ids to tick in the same list.
        /// </summary>
        List<int> SelectedGroups { get; }
        TaDaysListItem GetSelectedResultRow { get; }
        /// <summary>
        /// The grid exposed as a DevExpress printable object, for the print command.
        /// </summary>
        DevExpress.XtraPrinting.IPrintable PrintableGridControl { get; }
        void CheckGroups(List<int> groups);
        void OnTestCommand();
        void OnOpenWorkHistoryInEmployeeCard();
        void OnSelectAllGroups();
        void OnUnSelectAllGroups();
    }
}
