using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Edits a group of employees: its name and two comments.
    /// </summary>
    public interface IGroupEditView : IEditView
    {
        void FillControls(Group group);
        string FullName { get; }
        string Comment1 { get; }
        string Comment2 { get; }
    }
}
