/*
 * Absence type entity that adds leave, limit and byte state fields to the shared attendance type
 * base.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public class AbsenceType : AttendanceTypeBase
    {
        public bool IsLeave { get; set; }
        public bool LimitEnabled { get; set; }
        public byte State { get; set; }
    }
}
