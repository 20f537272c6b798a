// Stand-in for DevExpress.XtraGrid.GridSummaryItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;

        public string FieldName { get; set; }

        public string DisplayFormat { get; set; }

        public object Tag { get; set; }

        public object SummaryValue { get; internal set; }

        /// <summary>The value formatted with DisplayFormat.</summary>
        public string SummaryText
        {
            get
            {
                if (SummaryType == SummaryItemType.None || SummaryValue == null)
                {
                    return string.Empty;
                }
                if (!string.IsNullOrEmpty(DisplayFormat) && DisplayFormat.Contains("{"))
                {
                    try
                    {
                        return string.Format(DisplayFormat, SummaryValue);
                    }
                    catch (FormatException)
                    {
                    }
                }
                return SummaryValue.ToString();
            }
        }

    }
}
