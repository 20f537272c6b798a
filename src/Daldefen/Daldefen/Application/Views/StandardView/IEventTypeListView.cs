/*
 * Defines the event type list. The presenter fills rows from an array, sets the work mode, and
 * sets captions for the comment, code, role and flag columns. The using alias names the work mode
 * type without its full namespace, which the details view spells out.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using DaldefenMasterWorkModeTypes = Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventTypeListView : IListView
    {
        new IEventTypeListViewEvents EventsHandler { get; set; }
        void FillWorkMode(DaldefenMasterWorkModeTypes workmode);
        void FillControls(EventType[] EventTypes);
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
        string GridColumnComment1Caption { get; set; }
        string GridColumnComment2Caption { get; set; }
        string GridColumnCodeCaption { get; set; }
        string GridColumnPredefinedRoleCaption { get; set; }
        string GridColumnNonStandardInputCaption { get; set; }
        string GridColumnNonStandardOutputCaption { get; set; }
        string GridColumnShowInWebAppCaption { get; set; }
    }
}
