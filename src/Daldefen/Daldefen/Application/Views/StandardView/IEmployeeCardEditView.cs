/*
 * Contract for editing an employee card: FillControls loads the card, FillCardNumber sets the
 * number alone, and the number and description are read back.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCardEditView : IEditView
    {
        new IEmployeeCardEditViewEvents EventsHandler { get; set; }
        void FillControls(EmployeeCard employeeCard);
        void FillCardNumber(string cardNumber);
        string CardNumber { get; }
        string Description { get; }
        string LabelCardNumber { set; }
        string LabelDescription { set; }
        string ButtonReadText { set; }
    }
}
