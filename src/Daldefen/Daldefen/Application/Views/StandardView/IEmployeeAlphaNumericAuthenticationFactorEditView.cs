/*
 * Contract for editing a PIN: FillControls loads the EmployeeCard, FillPinNumber sets the digits,
 * and the number and its retype are read back as two values.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeAlphaNumericAuthenticationFactorEditView : IEditView
    {
        new IEmployeeAlphaNumericAuthenticationFactorEditViewEvents EventsHandler { get; set; }
        string LabelPinNumber { set; }
        string LabelRetypeNumber { set; }
        void FillControls(EmployeeCard employeeCard);
        void FillPinNumber(string pinNumber);
        string PinNumber { get; }
        string RetypePinNumber { get; }
        void OnTestCommand();
    }
}
