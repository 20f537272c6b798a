/*
 * Entity that holds a string value linked to an employee through EmployeeID.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class AlphaNumericAuthenticationFactor : EntityBase
    {
        public int EmployeeID { get; set; }
        public string Value { get; set; }
    }
}
