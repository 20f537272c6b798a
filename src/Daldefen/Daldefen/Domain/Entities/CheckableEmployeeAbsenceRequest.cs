/*
 * Adds a Selected flag to an absence request.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public class CheckableEmployeeAbsenceRequest : EmployeeAbsenceRequest
    {
        public bool Selected { get; set; }
    }
}
