/*
 * An attendance type for overtime that adds only a byte State.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public class OvertimeType : AttendanceTypeBase
    {
        public byte State { get; set; }
    }
}
