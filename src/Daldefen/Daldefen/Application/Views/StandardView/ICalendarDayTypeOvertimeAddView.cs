/*
 * Declares the add view for an overtime rule of a day type. A caller fills three look-ups, picks
 * one of two control layouts, and reads back the attendance type IDs, count type, acceptability
 * and the From/To time range that were entered. The field texts come from
 * ICalendarDayTypeOvertimeFieldTexts.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeOvertimeAddView : IAddView, ICalendarDayTypeOvertimeFieldTexts
    {
        new ICalendarDayTypeOvertimeAddViewEvents EventsHandler { get; set; }
        void FillAttendanceTypes(IList<Dratara.Daldefen.Domain.Entities.OvertimeType> types);
        void FillOvertimeCountTypes(IList<Dratara.Domain.Core.Entities.ListItem> overtimeCountTypes);
        void FillRejectedAttendanceTypes(IList<Dratara.Daldefen.Domain.Entities.RangeAttendanceType> types);
        /// <summary>
        /// These two methods give alternative control layouts, one for each overtime count type.
        /// The caller decides which one to apply.
        /// </summary>
        void CustomizeControlsForStandardOvertimeCountTime();
        void CustomizeControlsForAcceptOvertimeCountType();
        /// <summary>
        /// Nullable, so a caller must handle the case where no type is chosen.
        /// </summary>
        int? RejectedAttendanceTypeID { get; }
        int? AttendanceTypeID { get; }
        byte OvertimeCountType { get; }
        bool IsAcceptable { get; }
        /// <summary>
        /// Set-only, unlike the read-back properties around it: the calculation type is pushed into
        /// the view, not taken from it.
        /// </summary>
        int? TypeOfOvertimeCalculation { set; }
        Dratara.Daldefen.Domain.Entities.TimeValue From { get; }
        Dratara.Daldefen.Domain.Entities.TimeValue To { get; }
    }
}
