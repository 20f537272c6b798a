/*
 * Every member is a plain settable property with no checks or defaults beyond the language's own.
 * Type holds the CLR type of the column's values, which is why System is imported. VisibleIndex
 * and the summary and editing flags are carried as given.
 */
using System;

namespace Dratara.Daldefen.Domain.Helpers
{
    /// <summary>The saved layout of one grid column of a report view.</summary>
    public class DaldefenColumnInfo
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string EditName { get; set; }
        public Type Type { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public bool IsSummaryColumn { get; set; }
        public bool ShowSummary { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
        public string Name { get; set; }
        public bool ReadOnly { get; set; }
    }
}
