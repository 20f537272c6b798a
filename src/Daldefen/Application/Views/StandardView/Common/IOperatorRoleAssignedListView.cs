using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Its view comes later, with its presenter.
    /// </summary>
    public interface IOperatorRoleAssignedListView : IAssignedListView
    {
        void FillControls(Role[] roles);
        string GridColumnNameCaption { get; set; }
        string GridColumnDescriptionCaption { get; set; }
    }
}
