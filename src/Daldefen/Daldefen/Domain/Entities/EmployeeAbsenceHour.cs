/*
 * Marks part of a day as absent, From–To as TimeValues, with the absence type and whether it is
 * still waiting to be accepted.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public class EmployeeAbsenceHour : DayBase
    {
        public int EmployeeID { get; set; }
        public int AbsenceTypeID { get; set; }
        public AbsenceType AbsenceType { get; set; }
        public TimeValue From { get; set; }
        public TimeValue To { get; set; }
        public bool IsWaitingToAccept { get; set; }
    }
}
