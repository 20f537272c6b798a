/*
 * Add-style view for entering a factor value to find a card. The presenter sets the factor type
 * control, can clear or fill the value and its additional bytes, and reads back the type, value
 * and index.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCardFindView : IAddView
    {
        new IEmployeeCardFindViewEvents EventsHandler { get; set; }
        void SetFactorTypeEditControl(EmployeeCard factorType);
        void ClearCurrentValue();
        EmployeeCard FactorType { get; }
        string Value { get; }
        int Index { get; }
        void FillValue(string value);
        void FillAdditionalData(byte[] additionalData);
        string LabelValue { set; }
        string LabelHexValue { set; }
        string GroupHeaderFactorValueCaption { set; }
        string InvalidFactorValueMessage { set; }
        string ButtonReadFromReaderText { set; }
    }
}
