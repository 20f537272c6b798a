/*
 * Builds a fixed A4 table report whose columns come from the subclass. DefineColumns is called in
 * the constructor, and each column yields one header cell and one data cell. The page header holds
 * a bold title and the grey header table, and the detail band repeats the one-row data table for
 * each item. SetRows later binds each data cell to its field, swaps header captions for
 * language-pack texts where the key is found, and writes the title. ReportFooter starts empty at
 * zero height for subclasses to fill.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    /// <summary>
    /// Base of the work-history subreports that print a list as a table: a title (employee, report
    /// name, date range) and a header row above one table row per item. Texts come from the
    /// language pack where it holds their keys.
    /// </summary>
    public abstract class TabularWorkHistoryReport : XtraReport
    {
        /// <summary>
        /// Shared by the title and both tables. It equals the page width 827 minus the left and
        /// right margins of 50 each: 827 - 100 = 727.
        /// </summary>
        private const float TableWidth = 727f;

        private readonly XRLabel xrLabelReport;
        private readonly XRTableRow xrTableRowHeader;
        private readonly XRTableRow xrTableRowData;
        private readonly List<Column> _columns;
        /// <summary>
        /// Stays at zero height until a subclass adds controls and sets its height.
        /// </summary>
        protected readonly ReportFooterBand ReportFooter;

        protected TabularWorkHistoryReport()
        {
            // This virtual call runs before the subclass constructor body, so DefineColumns must
            // not rely on fields that the subclass constructor sets.
            _columns = DefineColumns().ToList();
            var detail = new DetailBand { Name = "Detail", HeightF = 20f };
            var pageHeader = new PageHeaderBand { Name = "PageHeader", HeightF = 36f };
            ReportFooter = new ReportFooterBand { Name = "ReportFooter", HeightF = 0f };
            xrLabelReport = new XRLabel
            {
                Name = "xrLabelReport",
                Font = new DXFont("Arial", 9f, DXFontStyle.Bold),
                LocationFloat = new PointFloat(0f, 0f),
                SizeF = new SizeF(TableWidth, 20f)
            };
            xrTableRowHeader = new XRTableRow { Name = "xrTableRowHeader", Weight = 1d };
            xrTableRowData = new XRTableRow { Name = "xrTableRowData", Weight = 1d };
            // Every cell has weight 1, so each column gets an equal share of the width. For eight
            // columns that is 727 / 8, about 90.9 each.
            foreach (var column in _columns)
            {
                xrTableRowHeader.Cells.Add(new XRTableCell { Text = column.Caption, TextAlignment = TextAlignment.MiddleCenter, Weight = 1d });
                xrTableRowData.Cells.Add(new XRTableCell { TextAlignment = TextAlignment.MiddleCenter, Weight = 1d });
            }
            // Placed at 21, one unit below the 20-high title. 21 + 15 = 36 fills the 36-high page
            // header exactly.
            var xrTableHeader = new XRTable
            {
                Name = "xrTableHeader",
                BackColor = Color.FromArgb(221, 221, 221),
                Borders = BorderSide.All,
                Font = new DXFont("Arial", 8f, DXFontStyle.Bold),
                LocationFloat = new PointFloat(0f, 21f),
                SizeF = new SizeF(TableWidth, 15f)
            };
            xrTableHeader.Rows.Add(xrTableRowHeader);
            // The data table has no top border, so each row meets the bottom line of the header or
            // of the previous row without doubling it.
            var xrTableData = new XRTable
            {
                Name = "xrTableData",
                Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom,
                Font = new DXFont("Arial", 8f),
                LocationFloat = new PointFloat(0f, 0f),
                SizeF = new SizeF(TableWidth, 20f)
            };
            xrTableData.Rows.Add(xrTableRowData);
            pageHeader.Controls.AddRange(new XRControl[] { xrLabelReport, xrTableHeader });
            detail.Controls.Add(xrTableData);
            Bands.AddRange(new Band[]
            {
                detail, pageHeader, ReportFooter,
                new TopMarginBand { Name = "TopMargin", HeightF = 50f },
                new BottomMarginBand { Name = "BottomMargin", HeightF = 50f }
            });
            // The margins match the 50-high margin bands. 827 by 1169 hundredths of an inch is the
            // A4 page size.
            Margins = new DXMargins(50f, 50f, 50f, 50f);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DXPaperKind.A4;
        }

        /// <summary>
        /// The report's name when the language pack lacks <see cref="HeaderCaptionKey"/>.
        /// </summary>
        protected abstract string DefaultReportName { get; }

        protected abstract string HeaderCaptionKey { get; }

        protected abstract IEnumerable<Column> DefineColumns();

        /// <summary>
        /// Binds the rows and sets the title and the column headers. Call once per instance.
        /// </summary>
        protected void SetRows(IList rows, string employeeName, string reportDateRange, Dictionary<string, string> languagePack)
        {
            var texts = languagePack ?? new Dictionary<string, string>();
            for (var i = 0; i < _columns.Count; i++)
            {
                // A column with a null key, or with a key missing from the pack, keeps the default
                // caption set in the constructor.
                if (_columns[i].LanguageKey != null && texts.TryGetValue(_columns[i].LanguageKey, out var caption))
                    xrTableRowHeader.Cells[i].Text = caption;
                // Each call adds another binding to every data cell, which is why the method runs
                // once per instance. FieldName must name a property of the items in rows.
                xrTableRowData.Cells[i].DataBindings.Add("Text", rows, _columns[i].FieldName);
            }
            // HeaderCaptionKey must not be null, because Dictionary.TryGetValue throws on a null
            // key.
            var reportName = texts.TryGetValue(HeaderCaptionKey, out var name) ? name : DefaultReportName;
            // Example: employee "E", name "Summary", range "R" gives "E Summary R". string.Format
            // prints a null argument as empty, which leaves a stray space.
            xrLabelReport.Text = string.Format("{0} {1} {2}", employeeName, reportName, reportDateRange);
            // Set after the bindings, so the detail band prints one row per item in rows; an empty
            // list prints no detail rows.
            DataSource = rows;
        }

        /// <summary>
        /// One printed column: the item's property, the header text and its language pack key.
        /// </summary>
        protected class Column
        {
            /// <summary>
            /// No argument is checked; a null languageKey means the caption is never replaced.
            /// </summary>
            public Column(string fieldName, string caption, string languageKey)
            {
                FieldName = fieldName;
                Caption = caption;
                LanguageKey = languageKey;
            }

            public string FieldName { get; }

            public string Caption { get; }

            public string LanguageKey { get; }
        }
    }
}
