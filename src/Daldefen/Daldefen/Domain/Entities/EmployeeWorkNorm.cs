using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EmployeeWorkNorm : EntityBase
    {
        public int EmployeeID { get; set; }
    }
}
