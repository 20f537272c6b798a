/*
 * Marks one absent day for an employee: the absence type, an int acceptance status, whether the
 * day falls on a holiday, and whether it is still waiting to be accepted.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public class EmployeeAbsenceDay : DayBase
    {
        public int EmployeeID { get; set; }
        public int AcceptanceStatus { get; set; }
        public bool IsAboveHoliday { get; set; }
        public int AbsenceTypeID { get; set; }
        public AbsenceType AbsenceType { get; set; }
        public bool IsWaitingToAccept { get; set; }
    }
}
