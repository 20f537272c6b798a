using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeLeaveAddView : IAddView
    {
        new IEmployeeLeaveAddViewEvents EventsHandler { get; set; }
        void FillAbsenceTypes(IList<AbsenceType> absenceTypes);
        int? AbsenceTypeId { get; }
        int DayCount { get; }
        int HourCount { get; }
        int ConverterNumberOfHoursPerDay { get; }
        bool UseConverter { get; }
        string LabelLeaveType { set; }
        string LabelColorInCalendar { set; }
        string LabelDayCount { set; }
        string LabelHourCount { set; }
        string ComboBoxLeaveTypeNullText { set; }
        string CheckUseConverterText { set; }
        string LabelOneDayIs { set; }
        string LabelHours { set; }
    }
}
