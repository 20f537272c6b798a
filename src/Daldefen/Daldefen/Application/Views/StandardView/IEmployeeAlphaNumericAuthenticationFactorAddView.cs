/*
 * Contract for entering a PIN: labels are set, FillPinNumber prefills a value, and the number and
 * its retype are read back as two separate values.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeAlphaNumericAuthenticationFactorAddView : IAddView
    {
        new IEmployeeAlphaNumericAuthenticationFactorAddViewEvents EventsHandler { get; set; }
        string LabelPinNumber { set; }
        string LabelRetypeNumber { set; }
        void FillPinNumber(string pinNumber);
        string PinNumber { get; }
        string RetypePinNumber { get; }
        void OnTestCommand();
    }
}
