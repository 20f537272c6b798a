/*
 * Declares the contract for a work-history test case: a name, plus a check method and a settable
 * Is…OK flag for each checked quantity (work time, total time, attendance, night time, overtime
 * and its N1–N5 levels, Sundays and holidays, delays, early exits).
 */
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    public interface ITest
    {
        string TestName { get; }
        /// <summary>
        /// Checks return void, so no result comes back from the call itself; the paired Is…OK
        /// property is where a result can be kept.
        /// </summary>
        void WorkTimeOK();
        bool IsWorkTimeOK { get; set; }

        void TotalTimeOK();
        bool IsTotalTimeOK { get; set; }

        void WorkTimeAttendanceOK();
        bool IsWorkTimeAttendanceOK { get; set; }

        void NightTimeOK(); 
        bool IsNightTimeOK { get; set; }

        void OvertimeOK();
        bool IsOvertimeOK { get; set; }

        void OvertimeN1OK();
        bool IsOvertimeN1OK { get; set; }

        void OvertimeN2OK();
        bool IsOvertimeN2OK { get; set; }

        void OvertimeN3OK();
        bool IsOvertimeN3OK { get; set; }

        void OvertimeN4OK();
        bool IsOvertimeN4OK { get; set; }

        void OvertimeN5OK();
        bool IsOvertimeN5OK { get; set; }

        void SunAndholidayOK();
        bool IsSunAndholidayOK { get; set; }

        void DelaysOK();
        bool IsDelaysOK { get; set; }

        void EarlierExitsOK();
        bool IsEarlierExitsOK { get; set; }
    }
}
