// Stand-in for DevExpress.XtraGrid.GridSummaryItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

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
