using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.Utils;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeLeaveEditView : IEditView
    {
        new IEmployeeLeaveEditViewEvents EventsHandler { get; set; }
        void FillControls(EmployeeLeave employeeLeave);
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
