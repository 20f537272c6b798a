/*
 * Edit screen for transforming overtime: it takes the attendance type list and an
 * EmployeeOvertime, and it returns the chosen attendance type id and a comment.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOvertimeTransformView : IEditView
    {
        new IOvertimeTransformViewEvents EventsHandler { get; set; }
        void FillAttendanceTypes(IList<AttendanceTypeBase> attendanceTypes);
        void FillControls(EmployeeOvertime overtime);
        /// <summary>
        /// CustomizeViewForMultiSelected lets the same screen also serve a selection of several
        /// rows.
        /// </summary>
        void CustomizeViewForMultiSelected();
        int CurrentAttendanceTypeID { get; }
        string Comment { get; }
        string LabelWho { set; }
        string LabelGroup { set; }
        string LabelCurrentAttendanceType { set; }
        string LabelDayDate { set; }
        string LabelStartDate { set; }
        string LabelEndDate { set; }
        string LabelComment { set; }
    }
}
