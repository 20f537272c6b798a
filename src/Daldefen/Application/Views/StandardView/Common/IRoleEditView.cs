using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Edits an operator role: its name and description.
    /// </summary>
    public interface IRoleEditView : IEditView
    {
        void FillControls(Role role);
        string FullName { get; }
        string Description { get; }
    }
}
