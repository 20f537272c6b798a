/*
 * One item of an export format, placed by OrderIndex, with a type, a name for display and a value;
 * ToString returns null when DynamicName is null.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class ExportEntryFormatItem : EntityBase
    {
        public int ExportEntryFormatID { get; set; }
        public string Type { get; set; }
        public int OrderIndex { get; set; }
        public string DynamicName { get; set; }
        public string Value { get; set; }

        /// <summary>The name the format's item lists show.</summary>
        public override string ToString() => DynamicName;

        /// <summary>
        /// Leaves ExportEntryFormatID at 0, so the item is linked to a format only once that ID is
        /// set.
        /// </summary>
        public static ExportEntryFormatItem CreateNew(string type, int orderIndex, string dynamicName, string value)
        {
            return new ExportEntryFormatItem { Type = type, OrderIndex = orderIndex, DynamicName = dynamicName, Value = value };
        }
    }
}
