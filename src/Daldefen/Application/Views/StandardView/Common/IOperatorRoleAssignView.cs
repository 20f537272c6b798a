/*
 * Assign view filled with a list of checkable roles.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorRoleAssignView : IAssignView
    {
        void FillControls(System.Collections.Generic.IList<Dratara.Domain.Security.Entities.CheckableRole> roles);
    }
}
