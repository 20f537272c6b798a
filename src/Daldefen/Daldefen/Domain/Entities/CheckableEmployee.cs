/*
 * Adds a Selected flag to an employee.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public class CheckableEmployee : Employee
    {
        public bool Selected { get; set; }
    }
}
