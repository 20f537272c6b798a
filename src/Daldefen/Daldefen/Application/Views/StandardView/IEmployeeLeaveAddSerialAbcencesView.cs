using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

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
        void FillControls(List<AbsenceType> absenceTypes);
        AbsenceType AbsenceType { get; }
        int Year { get; }
        int CountOfDays { get; }
        int CountOfHours { get; }
        int ConverterNumberOfHoursPerDay { get; }
        bool UseConverter { get; }
    }
}
