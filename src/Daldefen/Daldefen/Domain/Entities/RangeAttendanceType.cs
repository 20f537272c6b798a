/*
 * An attendance type with a role and a state; IsBreake is true for Brake, and therefore also for
 * its alias Break, and false for None.
 */
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class RangeAttendanceType : AttendanceTypeBase
    {
        public AttendanceTypeRole Role { get; set; }
        public byte State { get; set; }

        /// <summary>Whether the type marks a break.</summary>
        public bool IsBreake => Role == AttendanceTypeRole.Brake;
    }
}
