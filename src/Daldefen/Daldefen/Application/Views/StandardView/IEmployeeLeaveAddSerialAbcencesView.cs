/*
 * Describes a view for entering one absence type, a year and a day or hour count, with an optional
 * hours-per-day converter. The presenter fills the absence types through FillControls, then reads
 * the entered values back from the get-only properties.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeLeaveAddSerialAbcencesView : IEditView
    {
        new IEmployeeLeaveAddSerialAbcencesViewEvents EventsHandler { get; set; }
        string LueAbsenceTypeCaption { get; set; }
        string LabelYear { set; }
        string LabelDayCount { set; }
        string LabelHourCount { set; }
        string ComboBoxLeaveTypeNullText { set; }
        string CheckUseConverterText { set; }
        string LabelOneDayIs { set; }
        string LabelHours { set; }
        /// <summary>
        /// Takes a concrete List rather than IList, unlike the other leave views.
        /// </summary>
        void FillControls(List<AbsenceType> absenceTypes);
        AbsenceType AbsenceType { get; }
        int Year { get; }
        int CountOfDays { get; }
        int CountOfHours { get; }
        int ConverterNumberOfHoursPerDay { get; }
        bool UseConverter { get; }
    }
}
