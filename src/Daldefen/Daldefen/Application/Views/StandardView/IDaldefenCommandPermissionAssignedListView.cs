/*
 * Extends the common assigned-permission list with a set-only button text and a narrower
 * EventsHandler.
 */
using Dratara.Application.Views.StandardView.Common;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenCommandPermissionAssignedListView : ICommandPermissionAssignedListView
    {
        new IDaldefenCommandPermissionAssignedListViewEvents EventsHandler { get; set; }
        string ButtonShowDaldefenWebPermissionsText { set; }
    }
}
