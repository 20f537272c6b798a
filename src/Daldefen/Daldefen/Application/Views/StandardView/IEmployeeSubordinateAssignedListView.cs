/*
 * Defines the subordinate list for the employee set in MasterEmployeeId. Unlike the manager list,
 * FillControls takes plain Employee entries rather than CheckableEmployee. CanAdd and
 * SetControlsAsDisabled govern editing.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeSubordinateAssignedListView : IAssignedListView
    {
        new IEmployeeSubordinateAssignedListViewEvents EventsHandler { get; set; }
        bool CanAdd { get; set; }
        int MasterEmployeeId { get; set; }
        void AddButtonClickEventHandlerExecute();
        void FillControls(Employee[] subordinates);
        void SetControlsAsDisabled();
        string GridColumnFirstNameCaption { get; set; }
        string GridColumnLastNameCaption { get; set; }
        string GridColumnGroupNameCaption { get; set; }
    }
}
