/*
 * Defines an edit view that converts a leave's hours into days. FillControls receives the leave
 * and the hour count to convert. The presenter then reads back ConvertedHoursToDays, the absence
 * type id and the converter settings, while the three write-only labels caption the conversion
 * line.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeLeaveConverterHoursIntoDaysEditView : IEditView, IEmployeeLeaveFieldTexts
    {
        new IEmployeeLeaveConverterHoursIntoDaysEditViewEvents EventsHandler { get; set; }
        void FillControls(EmployeeLeave employeeLeave, int hourCount);
        void FillAbsenceTypes(IList<AbsenceType> absenceTypes);
        int? AbsenceTypeId { get; }
        int ConvertedHoursToDays { get; }
        int ConverterNumberOfHoursPerDay { get; }
        bool UseConverter { get; }
        string LabelDays { set; }
        string LabelConvert { set; }
        string LabelInto { set; }
    }
}
