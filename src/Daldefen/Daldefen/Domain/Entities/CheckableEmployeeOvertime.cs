/*
 * Adds Selected and Incompatible flags to an overtime entry.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public class CheckableEmployeeOvertime : EmployeeOvertime
    {
        public bool Selected { get; set; }
        public bool Incompatible { get; set; }
    }
}
