/*
 * Shows a conflict between three versions of a calendar day type break (original, current and
 * stored) as a three-row grid, using the columns set up in the designer part. Each version is
 * tagged with its concurrency state before binding. Attendance types feed the lookup that displays
 * the attendance type column, and test commands go to the typed events handler.
 */
#region Using Directives
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using System.Collections.Generic;
#endregion

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class CalendarDayTypeBreakOptimisticConcurrencyView : OptimisticConcurrencyView, ICalendarDayTypeBreakOptimisticConcurrencyView
    {
        #region ICalendarDayTypeBreakOptimisticConcurrencyView Members

        /// <summary>
        /// The getter casts the base handler, so a handler of another type set through the base
        /// throws here.
        /// </summary>
        public ICalendarDayTypeBreakOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (ICalendarDayTypeBreakOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// None of the arguments may be null, because each one is dereferenced when its state is
        /// tagged.
        /// </summary>
        public void FillControls(CalendarDayTypeBreak orginal, CalendarDayTypeBreak current, CalendarDayTypeBreak stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Stored;

            // Grid rows appear in the order original, current, stored.
            DataSource = new List<CalendarDayTypeBreak> { (CalendarDayTypeBreak)Orginal, (CalendarDayTypeBreak)Current, (CalendarDayTypeBreak)Stored };
            ControlsAreFiled = true;
        }


        /// <summary>
        /// Relies on InitGridColumns having created the repository; before that the field is null.
        /// </summary>
        public void FillAttendanceTypes(IList<RangeAttendanceType> attendanceTypes)
        {
            _attendanceTypeRepository.DataSource = attendanceTypes;
        }

        /// <summary>
        /// If no handler is set, the command is silently ignored.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region ICalendarDayTypeBreakOptimisticConcurrencyViewLocalizableElements

        /// <summary>
        /// GridColumnFromCaption
        /// </summary>
        public string GridColumnFromCaption { get; set; }

        /// <summary>
        /// GridColumnToCaption
        /// </summary>
        public string GridColumnToCaption { get; set; }

        /// <summary>
        /// GridColumnAttendanceTypeCaption
        /// </summary>
        public string GridColumnAttendanceTypeCaption { get; set; }
        #endregion
    }
}
