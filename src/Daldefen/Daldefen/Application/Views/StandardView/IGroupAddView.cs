using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Adds a group of employees: its name and two comments.
    /// </summary>
    public interface IGroupAddView : IAddView
    {
        void SetDefaultValues(Group group);
        string FullName { get; }
        string Comment1 { get; }
        string Comment2 { get; }
    }
}
