/*
 * Groups write-only texts for a filter-defining control: field labels, the wording of time range
 * displays, the any and search texts, a prompt asked before switching a filter to any, and
 * select-all buttons. IEventLogFilterSelectView declares the same members on its own rather than
 * inheriting this interface.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogFilterDefiningControlLocalizableElements
    {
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
        string QuestionSwitchToAnyFilterTitleText { set; }
        string QuestionSwitchToAnyText { set; }
        string ButtonSelectAllText { set; }
        string ButtonUnselectAllText { set; }
    }
}
