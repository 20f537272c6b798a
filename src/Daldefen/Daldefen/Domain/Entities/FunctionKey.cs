/*
 * A plain data entity: a named key tied to its terminal by TerminalID, with two ids that may stay
 * null.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    /// <summary>An additional function key of a terminal.</summary>
    public class FunctionKey : EntityBase
    {
        public int TerminalID { get; set; }
        public string Name { get; set; }
        public int? FunctionTypeId { get; set; }
        public int? AttendanceTypeBaseId { get; set; }
    }
}
