/*
 * Assigned-list view filled with an array of role permissions to show.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface ICommandPermissionAssignedListView : IAssignedListView
    {
        void FillControls(Dratara.Domain.Security.Entities.RolePermission[] permissions);
    }
}
