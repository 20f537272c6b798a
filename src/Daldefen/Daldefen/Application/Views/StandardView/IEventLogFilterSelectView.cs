/*
 * Defines the dialog that edits an event log filter. The presenter hands over the existing
 * EventLogFilter, fills each choice list, and reads the result back. Multi-choice fields such as
 * Employees and Statuses come back as single strings, and IsAdded and IsDeleted as nullable
 * booleans. The time range comes back as a byte type with nullable start and end.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogFilterSelectView : IAddView
    {
        /// <summary>
        /// Time ranges, flags, statuses and limits arrive as generic ListItem lists, while
        /// employees, groups, terminals and event types use domain entities.
        /// </summary>
        void FillTimeRangeTypes(IList<ListItem> timeRangeTypes);
        void FillEmployees(IList<Employee> employees);
        void FillGroups(IList<Group> groups);
        void FillTerminals(IList<Domain.Entities.Terminal> terminals);
        void FillEventTypes(IList<EventType> eventTypes);
        void FillIsAdded(IList<ListItem> added);
        void FillIsDeleted(IList<ListItem> deleted);
        void FillStatuses(IList<ListItem> statuses);
        void FillResultLimits(IList<ListItem> resultLimits);
        void FinishSettingViewAfterFilling();
        void EnableTimeRangeTypes(bool enable);
        byte TimeRangeType { get; }
        DateTime? TimeRangeStart { get; }
        DateTime? TimeRangeEnd { get; }
        /// <summary>
        /// ResultLimit is a plain int, so a value always comes back, unlike the nullable flags and
        /// range bounds.
        /// </summary>
        int ResultLimit { get; }
        string Employees { get; }
        string Groups { get; }
        string Terminals { get; }
        string EventTypes { get; }
        bool? IsAdded { get; }
        bool? IsDeleted { get; }
        string Statuses { get; }
        /// <summary>
        /// These texts match IEventLogFilterDefiningControlLocalizableElements member for member
        /// but are declared here directly, so the two interfaces stay independent.
        /// </summary>
        string LabelLoggedOn { set; }
        string LabelEmployees { set; }
        string LabelGroups { set; }
        string LabelTerminals { set; }
        string LabelEventTypes { set; }
        string LabelIsAdded { set; }
        string LabelIsDeleted { set; }
        string LabelStatus { set; }
        string LabelResultLimit { set; }
        string TimeRangeFormaterAllToText { set; }
        string TimeRangeFormaterAnyTimeText { set; }
        string TimeRangeFormaterFromToLastText { set; }
        string TimeRangeFormaterFromToText { set; }
        string AnyText { set; }
        string SearchText { set; }
        string ButtonSelectAllText { set; }
        string ButtonUnselectAllText { set; }
        string QuestionSwitchToAnyFilterTitleText { set; }
        string QuestionSwitchToAnyText { set; }
        void SaveFilterBeforeFilling(EventLogFilter filter);
    }
}
