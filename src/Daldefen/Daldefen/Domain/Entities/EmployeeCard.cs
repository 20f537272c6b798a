/*
 * Links a card number to an employee, with a description, a state, an authentication factor ID and
 * an optional factor type.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EmployeeCard : EntityBase
    {
        public int EmployeeID { get; set; }
        public string EmployeeTAID { get; set; }
        public string CardNumber { get; set; }
        public string Description { get; set; }
        public byte State { get; set; }
        public int AuthenticationFactorID { get; set; }
        public int? FactorTypeID { get; set; }
    }
}
