using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Adds a card to an employee: its number and description (the fields of the card edit view).
    /// </summary>
    public interface IEmployeeCardAddView : IAddView
    {
        void SetDefaultValues(EmployeeCard employeeCard);
        string CardNumber { get; }
        string Description { get; }
    }
}
