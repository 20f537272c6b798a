using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Helpers;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Daldefen.Application.Services.Report.GroupReport.Grid
{
    /// <summary>
    /// The group report's grid: one column per report column plus the "lp" (ordinal number) column,
    /// summaries of time and number columns, and the layout a report template keeps.
    /// </summary>
    public class GroupReportGridView : GridView
    {
        /// <summary>The field of the ordinal number ("Lp.") column.</summary>
        public const string OrdinalNumberFieldName = "lp";

        /// <summary>Ordinal numbers by data source row index, as CalculateColumnOrdinalNumber counted them.</summary>
        private readonly Dictionary<int, int> _ordinalNumbers = new Dictionary<int, int>();

        private Type _summaryDataType;
        private double _summaryTotal;

        public GroupReportGridView()
        {
            OptionsBehavior.Editable = false;
            OptionsView.ShowGroupPanel = true;
            OptionsView.ShowFooter = true;
            OptionsView.ColumnAutoWidth = false;
            OptionsPrint.AutoWidth = false;
            OptionsPrint.PrintGroupFooter = true;
            OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            CustomUnboundColumnData += OnCustomUnboundColumnData;
            CustomSummaryCalculate += OnCustomSummaryCalculate;
        }

        /// <summary>
        /// Builds the columns in the given order, all visible, with the "lp" column first when the
        /// list lacks it. Columns flagged as summary columns get a custom group summary.
        /// </summary>
        public void InitGridReportDetailsColumns(List<DaldefenColumnInfo> columns)
        {
            BeginUpdate();
            Columns.Clear();
            GroupSummary.Clear();
            if (columns.All(c => c.FieldName != OrdinalNumberFieldName))
                AddColumn(new DaldefenColumnInfo { FieldName = OrdinalNumberFieldName, Caption = "Lp.", Type = typeof(int) });
            foreach (DaldefenColumnInfo info in columns)
                AddColumn(info);
            EndUpdate();
        }

        private void AddColumn(DaldefenColumnInfo info)
        {
            GridColumn column = new GridColumn { FieldName = info.FieldName, Caption = info.Caption, Visible = true, VisibleIndex = Columns.Count };
            if (info.FieldName == OrdinalNumberFieldName)
                column.UnboundType = UnboundColumnType.Integer;
            else if (info.Type == typeof(TimeSpan) || info.Type == typeof(TimeSpan?))
            {
                // The view shows a zero duration of these columns as "00:00".
                column.UnboundType = UnboundColumnType.DateTime;
                column.DisplayFormat.FormatType = FormatType.Custom;
                column.DisplayFormat.FormatString = "hh\\:mm";
            }
            Columns.Add(column);
            if (info.IsSummaryColumn)
                GroupSummary.Add(new GridGroupSummaryItem { FieldName = info.FieldName, SummaryType = SummaryItemType.Custom, ShowInGroupColumnFooter = column });
        }

        public void FillReportData(ObservableCollection<object> tableWorkResult)
        {
            BeginInit();
            GridControl.DataSource = tableWorkResult;
            UpdateSummary();
            EndInit();
            CalculateColumnOrdinalNumber();
        }

        /// <summary>Numbers the data rows from 1 in the order they are shown.</summary>
        public void CalculateColumnOrdinalNumber()
        {
            _ordinalNumbers.Clear();
            int number = 0;
            for (int visibleIndex = 0; visibleIndex < RowCount; visibleIndex++)
            {
                int rowHandle = GetVisibleRowHandle(visibleIndex);
                if (IsDataRow(rowHandle))
                    _ordinalNumbers[GetDataSourceRowIndex(rowHandle)] = ++number;
            }
            Invalidate();
        }

        private void OnCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column.FieldName == OrdinalNumberFieldName && _ordinalNumbers.TryGetValue(e.ListSourceRowIndex, out int number))
                e.Value = number;
        }

        /// <summary>A column can show a summary when it has a group summary item.</summary>
        public bool IsSummaryColumn(string fieldName)
        {
            return GroupSummary.FirstOrDefault(f => f.FieldName.Equals(fieldName)) != null;
        }

        public void AddDisplaySummaryToColumn(GridColumn gridColumn)
        {
            SetSummaryType(gridColumn, SummaryItemType.Custom);
        }

        public void RemoveDisplaySummaryFromColumn(GridColumn gridColumn)
        {
            SetSummaryType(gridColumn, SummaryItemType.None);
        }

        private void SetSummaryType(GridColumn gridColumn, SummaryItemType summaryType)
        {
            gridColumn.SummaryItem.FieldName = gridColumn.FieldName;
            gridColumn.SummaryItem.SummaryType = summaryType;
            GridGroupSummaryItem summaryItem = GroupSummary.FirstOrDefault(f => f.FieldName.Equals(gridColumn.FieldName));
            if (summaryItem != null)
                summaryItem.SummaryType = summaryType;
            UpdateSummary();
        }

        /// <summary>
        /// Time cells add up in minutes and int cells as numbers; the type of the last non-null
        /// cell decides how the total is shown.
        /// </summary>
        private void OnCustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            switch (e.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    _summaryDataType = null;
                    _summaryTotal = 0;
                    break;
                case CustomSummaryProcess.Calculate:
                    if (e.FieldValue == null) return;
                    _summaryDataType = e.FieldValue.GetType();
                    if (e.FieldValue is TimeSpan time) _summaryTotal += time.TotalMinutes;
                    else if (e.FieldValue is int value) _summaryTotal += value;
                    break;
                case CustomSummaryProcess.Finalize:
                    if (_summaryDataType == typeof(TimeSpan)) e.TotalValue = TimeSpan.FromMinutes(_summaryTotal).ConvertToHoursAndMinutes(" ");
                    else if (_summaryDataType == typeof(int)) e.TotalValue = (int)_summaryTotal;
                    break;
            }
        }

        /// <summary>
        /// The layout of the columns (visibility, order, width, caption, grouping, sorting and
        /// summary) as the template keeps it.
        /// </summary>
        public byte[] GetLayout()
        {
            XElement layout = new XElement("Columns", Columns.Cast<GridColumn>().Select(c => new XElement("Column",
                new XAttribute("FieldName", c.FieldName), new XAttribute("Caption", c.Caption ?? string.Empty),
                new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width),
                new XAttribute("GroupIndex", c.GroupIndex), new XAttribute("SortOrder", c.SortOrder),
                new XAttribute("Summary", c.SummaryItem.SummaryType != SummaryItemType.None))));
            return Encoding.UTF8.GetBytes(layout.ToString());
        }

        /// <summary>
        /// Applies the template's layout; columns it does not list are hidden. When the template
        /// selected in the view is a built-in one, every column that can be summed shows its summary.
        /// </summary>
        public void RestoreTemplate(ReportGroupTemplate reportGroupTemplate, ReportGroupTemplate currentTemplate)
        {
            BeginUpdate();
            BeginSummaryUpdate();
            if (reportGroupTemplate?.Layout != null && reportGroupTemplate.Layout.Length > 0)
                RestoreLayout(XElement.Parse(Encoding.UTF8.GetString(reportGroupTemplate.Layout)).Elements("Column").ToList());
            if (currentTemplate != null && currentTemplate.IsDefaultTemplate())
            {
                foreach (GridColumn column in Columns)
                    if (IsSummaryColumn(column.FieldName)) AddDisplaySummaryToColumn(column);
            }
            EndSummaryUpdate();
            EndUpdate();
            ExpandAllGroups();
            CalculateColumnOrdinalNumber();
        }

        private void RestoreLayout(List<XElement> layout)
        {
            ClearGrouping();
            ClearSorting();
            foreach (GridColumn column in Columns)
                column.Visible = layout.Any(c => (string)c.Attribute("FieldName") == column.FieldName && (bool)c.Attribute("Visible"));
            foreach (XElement saved in layout.OrderBy(c => (int)c.Attribute("VisibleIndex")))
            {
                GridColumn column = Columns.ColumnByFieldName((string)saved.Attribute("FieldName"));
                if (column == null) continue;
                column.Caption = (string)saved.Attribute("Caption");
                column.Width = (int)saved.Attribute("Width");
                if (column.Visible) column.VisibleIndex = (int)saved.Attribute("VisibleIndex");
                if ((bool)saved.Attribute("Summary")) AddDisplaySummaryToColumn(column);
                else RemoveDisplaySummaryFromColumn(column);
            }
            foreach (XElement saved in layout.Where(c => (int)c.Attribute("GroupIndex") >= 0).OrderBy(c => (int)c.Attribute("GroupIndex")))
            {
                GridColumn column = Columns.ColumnByFieldName((string)saved.Attribute("FieldName"));
                if (column != null) column.GroupIndex = (int)saved.Attribute("GroupIndex");
            }
            foreach (XElement saved in layout)
            {
                GridColumn column = Columns.ColumnByFieldName((string)saved.Attribute("FieldName"));
                if (column != null) column.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)saved.Attribute("SortOrder"));
            }
        }
    }
}
