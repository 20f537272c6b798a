/*
 * Group list screen: it fills a grid of groups and carries the work mode both through a
 * FillWorkMode call and a readable property. It also captions the two comment columns and the
 * assign-employee toolbar item.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IGroupListView : IListView
    {
        new IGroupListViewEvents EventsHandler { get; set; }
        void FillControls(Group[] groups);
        void FillWorkMode(DaldefenMasterWorkModeTypes workmode);
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
        string GridColumnComment1Caption { get; set; }
        string GridColumnComment2Caption { get; set; }
        string ToolbarItemAssignEmployeeItemCaption { get; set; }
    }
}
