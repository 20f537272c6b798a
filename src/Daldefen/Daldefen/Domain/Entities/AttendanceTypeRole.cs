/*
 * Gives the role of an attendance type; Break is an alias with the same value as Brake.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public enum AttendanceTypeRole
    {
        None,
        Brake,
        Break = Brake
    }
}
