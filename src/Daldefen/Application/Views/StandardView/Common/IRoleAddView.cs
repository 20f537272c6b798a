using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Adds an operator role: its name and description.
    /// </summary>
    public interface IRoleAddView : IAddView
    {
        void SetDefaultValues(Role role);
        string FullName { get; }
        string Description { get; }
    }
}
