/*
 * One named text value attached to an automatic report.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class ReportAutomaticParameter : EntityBase
    {
        public int ReportAutomaticID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Leaves ReportAutomaticID at 0, so the parameter is linked to a report only once that ID
        /// is set.
        /// </summary>
        public static ReportAutomaticParameter CreateNew(string name, string value)
        {
            return new ReportAutomaticParameter { Name = name, Value = value };
        }
    }
}
