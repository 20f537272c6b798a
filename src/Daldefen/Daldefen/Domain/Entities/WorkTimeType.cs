/*
 * Lists the work time schemes, each stored in a single byte.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public enum WorkTimeType : byte
    {
        Fixed = 0,
        Continuous = 1,
        Flexible = 2,
        Shifts = 3
    }
}
