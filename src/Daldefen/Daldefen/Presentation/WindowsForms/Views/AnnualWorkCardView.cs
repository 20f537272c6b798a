/*
 * Implements the annual work card screen: a report grid filled by FillReportData that can be
 * grouped and summed, an employee list whose focused row narrows that report, and toolbar menus
 * for saved templates and filters. The presenter shapes the grid through calls such as
 * InitGridReportDetailsColumns, FillTemplates, FillFilters and RestoreTemplate. Toolbar and grid
 * events go back to it as On...Command calls on EventsHandler. Fields hold state shared across
 * calls: the selected template id, the last selected filter id, column edits with their summary
 * flags, and the running totals of the custom summary. Columns must exist, created by
 * InitGridReportDetailsColumns, before a template, a filter or the employee filter can find them
 * by field name. ShowReport builds a landscape print preview from the same grid, adding header and
 * footer texts that it keeps in fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Printing;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Helpers;
using Dratara.Daldefen.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Daldefen.Presentation.WindowsForms.Views.MessageBox;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter;
using Dratara.Presentation.WindowsForms.Core;
using View = Dratara.Presentation.WindowsForms.Core.View;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Daldefen.Presentation.Utils.Helpers;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class AnnualWorkCardView : View, IAnnualWorkCardView
    {
        /// <summary>
        /// Field name of the id column in the employee grid; the designer binds the daldefenId
        /// column to it, and SetFilterByEmployeeDaldefenId reads the focused row's value through
        /// it.
        /// </summary>
        private const string GRID_EMPLOYEES_COLUMN_FIELD_NAME_DALDEFEN_ID = "DaldefenID";
        /// <summary>
        /// Arms the employee focus handler. While it is false, a focus change in the employee grid
        /// only sets it to true; once it is true, each change resets the filter menu and filters
        /// the report to the focused employee. SetSettingsGridViewEmployees and
        /// OnGenerateResultCommand set it back to false.
        /// </summary>
        private bool _flagFocusedRowChanged;
        /// <summary>
        /// Filters last passed to FillFilters; AdjustViewToFilter looks up LastSelectedFilterId in
        /// this list, so it must be filled before any filter item is clicked.
        /// </summary>
        private List<OperatorViewFilter> _operatorViewFilters;

        /// <summary>
        /// Deepest GroupIndex among the grouped report columns, recomputed in
        /// GridViewReportDetails_EndGrouping and used by FullCollapse as the level to collapse.
        /// </summary>
        private int _collapseGroupLevel;
        /// <summary>
        /// Column edits kept across calls: caption renames from the column menu add or update
        /// entries here, GetCurrentColumnsInfo appends summary flags, and the list itself is what
        /// GetCurrentColumnsInfo returns.
        /// </summary>
        private readonly List<DaldefenColumnInfo> _currentColumnInfos = new List<DaldefenColumnInfo>();
        /// <summary>
        /// One small font shared by the screen and print appearances of the report grid and by the
        /// employee grid.
        /// </summary>
        private Font _font = new Font(FontFamily.GenericSansSerif, 6.75f);
        /// <summary>
        /// Running total of the custom summary being computed: TimeSpan cells add their
        /// TotalMinutes and int cells add their value. SummaryProcessStart resets it.
        /// </summary>
        private double _summaryCalculateTotalSum;
        /// <summary>
        /// Type of the last non-null cell seen by the current summary; SummaryProcessFinalize uses
        /// it to show the total as hours and minutes, as a number, or not at all.
        /// </summary>
        private Type _summaryCalculateDataType;
        /// <summary>
        /// Templates last passed to FillTemplates; used to find out whether the selected template
        /// is built in.
        /// </summary>
        private List<OperatorViewTemplate> _templates;
        /// <summary>
        /// Id of the selected template, set by FillTemplates when an id matches and by a click on a
        /// template item; read by AdjustButtonsSelectedTemplate and SetGridSummaryItems.
        /// </summary>
        private int _selectedTemplate;
        /// <summary>
        /// Height of the report grid's column header panel, leaving room for long captions,
        /// including those of the columns passed to SetVerticalCaptionColumns.
        /// </summary>
        private const int HEIGHT_COLUMNS = 160;
        /// <summary>
        /// Fixed height that GridViewReportDetails_CalcRowHeight gives to every row that is not a
        /// group row.
        /// </summary>
        private const int ROW_HEIGHT = 30;
        /// <summary>
        /// Widths applied by GetDefaultMinWidth when a template is restored: day columns get 20 for
        /// days 1 to 9 and also 20 from day 10 on, the Month column gets 35 and every other column
        /// 30.
        /// </summary>
        private const int COLUMN_WIDTH_MONTH_DAY_TO_9TH_DAY = 20;
        private const int COLUMN_WIDTH_MONTH_DAY_FROM_10TH_DAY = 20;
        private const int COLUMN_WIDTH_MONTH = 35;
        private const int COLUMN_WIDTH = 30;
        /// <summary>
        /// Texts stored by ShowReport and read by the marginal header and footer handlers while the
        /// print document is being created.
        /// </summary>
        private string _reportHeader;
        private string _reportFooter;
        private string _reportCreatedBy;
        private string _reportDateText;

        public AnnualWorkCardView()
        {
            // Must run first, because every later step touches controls and grids that the
            // designer code creates.
            InitializeComponent();
            InitializeEventHandlers();
            InitializeSettings();
            InitializeSettingsGrids();
        }

        /// <summary>
        /// Attaches the handlers for the two print items, the expand and collapse items, and the
        /// events of the report and employee grids; the other toolbar and button handlers are
        /// attached in the designer code.
        /// </summary>
        private void InitializeEventHandlers()
        {
            reportPrintButtonClick.ItemClick += BtnReportPrint_ItemClick;
            reportPrint4SelectedEmplBtnClick.ItemClick += BtnReportPrintForSelectedEmployees_ItemClick;
            
            btnFullExpand.ItemClick += BtnFullExpand_ItemClick;
            btnFullCollapse.ItemClick += BtnFullCollapse_ItemClick;
            gridViewReportDetails.CustomSummaryCalculate += GridViewReportDetails_CustomSummaryCalculate;
            gridViewReportDetails.PopupMenuShowing += GridViewReportDetails_PopupMenuShowing;
            gridViewReportDetails.AfterPrintRow += GridViewReportDetails_AfterPrintRow;
            gridViewReportDetails.CalcRowHeight += GridViewReportDetails_CalcRowHeight;
            gridViewReportDetails.CustomDrawRowIndicator += GridViewReportDetails_CustomDrawRowIndicator;
            gridViewReportDetails.EndGrouping += GridViewReportDetails_EndGrouping;
            gridViewReportDetails.CustomDrawCell += GridViewReportDetails_CustomDrawCell;
            gridViewReportDetails.CustomColumnSort += GridViewReportDetails_CustomColumnSort;
            gridViewReportDetails.FilterPopupExcelData += GridViewReportDetails_FilterPopupExcelData;
            gridViewReportDetails.PrintInitialize += GridViewReportDetails_PrintInitialize;
            gridViewEmployeeList.FocusedRowChanged += GridViewEmployees_FocusedRowChanged;
        }

        /// <summary>
        /// Runs when the report grid starts printing. Setting LevelIndent to 0 removes the indent
        /// for each group level, and the value is not restored afterwards, so the grid on screen
        /// keeps the zero indent as well.
        /// </summary>
        private void GridViewReportDetails_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            gridViewReportDetails.LevelIndent = 0;
        }

        private void InitializeSettings()
        {
            // With visibility Never the item stays hidden, whatever SetCommandState later does to
            // its Enabled flag.
            reportPrint4SelectedEmplBtnClick.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Limits the period selector to whole years; DateStartOfPeriod and DateEndOfPeriod
            // then cover the chosen year from January 1 to December 31.
            TimeRangeSelector.HideSelectorByMonth();
            TimeRangeSelector.ShowSelectorByYear();
        }

        private void InitializeSettingsGrids()
        {
            // BeginUpdate and EndUpdate bracket the changes so the report grid redraws once; the
            // employee grid is set up inside the same bracket, though it is a separate view.
            gridViewReportDetails.BeginUpdate();
            SetSettingsGridViewReportDetails();
            SetSettingsGridViewEmployees();
            gridViewReportDetails.EndUpdate();
        }

        private void SetSettingsGridViewReportDetails()
        {
            gridViewReportDetails.GroupFooterHeight = 40;

            // print layout
            gridViewReportDetails.OptionsPrint.UsePrintStyles = true;
            // Group footers, and with them the per-group summaries, are printed;
            // GridViewReportDetails_AfterPrintRow relies on these footers to insert page breaks.
            gridViewReportDetails.OptionsPrint.PrintGroupFooter = true;
            // Automatic width is off both in print and on screen, so each column keeps the width
            // it was given, such as the ones from GetDefaultMinWidth.
            gridViewReportDetails.OptionsPrint.AutoWidth = false;
            gridViewReportDetails.OptionsView.ColumnAutoWidth = false;
            // Printed headers neither trim nor wrap and are left-aligned, while the screen headers
            // get their own alignment per column from SetColumnHorizontalAlignment.
            gridViewReportDetails.AppearancePrint.HeaderPanel.TextOptions.Trimming = Trimming.None;
            gridViewReportDetails.AppearancePrint.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;
            gridViewReportDetails.AppearancePrint.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Near;
            gridViewReportDetails.AppearancePrint.Row.Font = _font;
            gridViewReportDetails.AppearancePrint.HeaderPanel.Font = _font;
            gridViewReportDetails.AppearancePrint.GroupRow.Font = _font;
            gridViewReportDetails.AppearancePrint.GroupFooter.TextOptions.HAlignment = HorzAlignment.Center;
            gridViewReportDetails.AppearancePrint.GroupFooter.Font = _font;

            // normal layout
            gridViewReportDetails.Appearance.GroupFooter.TextOptions.HAlignment = HorzAlignment.Center;
            gridViewReportDetails.Appearance.GroupFooter.Font = _font;
            gridViewReportDetails.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;
            gridViewReportDetails.Appearance.HeaderPanel.Font = _font;
            gridViewReportDetails.Appearance.Row.Font = _font;
            // Headers may contain HTML markup and grow in height to fit their text within the
            // header panel height.
            gridViewReportDetails.OptionsView.AllowHtmlDrawHeaders = true;
            // RowAutoHeight is on, but GridViewReportDetails_CalcRowHeight sets every data row to
            // ROW_HEIGHT, so only group rows keep a computed height.
            gridViewReportDetails.OptionsView.RowAutoHeight = true;
            gridViewReportDetails.ColumnPanelRowHeight = HEIGHT_COLUMNS;
            gridViewReportDetails.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            gridViewReportDetails.GroupRowHeight = 15;
            gridViewReportDetails.FooterPanelHeight = 10;
            gridViewReportDetails.OptionsView.ShowGroupPanel = true;
            gridViewReportDetails.OptionsBehavior.Editable = false;
            // Group footers are shown for every group, collapsed ones included, so group summaries
            // stay visible after FullCollapse.
            gridViewReportDetails.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            // Saving the view's layout then includes every column option, the column layout and
            // the appearance, such as captions, widths and alignment.
            gridViewReportDetails.OptionsLayout.Columns.StoreAllOptions = true;
            gridViewReportDetails.OptionsLayout.Columns.StoreLayout = true;
            gridViewReportDetails.OptionsLayout.Columns.StoreAppearance = true;


            // Customization form
            gridViewReportDetails.ShowCustomization(panel1);

            // The grid starts with nothing grouped, so the total footer is shown and printed until
            // a column is grouped.
            AdjustGridReportDetailFooter();
        }

        private void SetSettingsGridViewEmployees()
        {
            gridViewEmployeeList.Appearance.Row.Font = _font;
            gridViewEmployeeList.Appearance.HeaderPanel.Font = _font;
            gridViewEmployeeList.OptionsBehavior.Editable = false;
            gridViewEmployeeList.OptionsView.ShowGroupPanel = false;
            // Gives the employee layout its own binding context, so moving focus in the employee
            // grid does not move the current position of other controls bound to the same list.
            layoutControl2.UseLocalBindingContext = true;
            // Starts disarmed: the first focus change only arms
            // GridViewEmployees_FocusedRowChanged.
            _flagFocusedRowChanged = false;
        }

        private void AnnualWorkCardView_Load(object sender, EventArgs e)
        {
        }

        #region Buttons handling                  
        private void BtnReportPrintForSelectedEmployees_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnPrintReportForSelectedEmployeesCommand();
        }

        private void BtnReportPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null-conditional call: with no events handler attached, clicking Print does
            // nothing.
            EventsHandler?.OnReportCommand();
        }  

        private void BtnFullExpand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FullExpand();
        }

        private void BtnFullCollapse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FullCollapse();
        }

        /// <summary>
        /// A single handler serves every custom group and total summary. The grid calls it with
        /// Start, then with Calculate once for each row, then with Finalize, and the three steps
        /// share the running total and type fields.
        /// </summary>
        private void GridViewReportDetails_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Summaries of any other kind are left to the grid.
            if (!e.IsTotalSummary && !e.IsGroupSummary) return;

            switch (e.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    SummaryProcessStart();
                    break;
                case CustomSummaryProcess.Calculate:
                    SummaryProcessCalculate(e);
                    break;
                case CustomSummaryProcess.Finalize:
                    SummaryProcessFinalize(e);
                    break;
            }
        }

        private void SummaryProcessStart()
        {
            _summaryCalculateDataType = null;
            _summaryCalculateTotalSum = 0;
        }

        private void SummaryProcessCalculate(CustomSummaryEventArgs e)
        {
            var currentCellValue = e.FieldValue;
            // Null cells add nothing and leave the remembered type alone, so a column whose cells
            // are all null produces no total.
            if (currentCellValue == null) return;
            // The type is overwritten at each non-null cell, so the last non-null value decides
            // how the total is formatted. Example: TimeSpan cells of 1:30 and 2:15 add 90 and 135,
            // a total of 225 minutes.
            _summaryCalculateDataType = currentCellValue.GetType();

            switch (currentCellValue)
            {
                case TimeSpan timeSpanValue:
                    _summaryCalculateTotalSum += timeSpanValue.TotalMinutes;
                    return;
                case int intValue:
                    _summaryCalculateTotalSum += intValue;
                    return;
                // A value of any other type changes only the remembered type and adds nothing;
                // Finalize then leaves the total unset.
                default:
                    return;
            }
        }

        /// <summary>
        /// Turns the running total back into a value: for TimeSpan the minutes become a TimeSpan
        /// and then text, for int the double sum is used as it is, so int cells of 3 and 4 give 7.
        /// </summary>
        private void SummaryProcessFinalize(CustomSummaryEventArgs e)
        {
            if (_summaryCalculateDataType == null) return;

            if (_summaryCalculateDataType == typeof(TimeSpan))
            {
                // Example: 225 minutes become a TimeSpan of 3:45, which ConvertToHoursAndMinutes
                // turns into text, with Environment.NewLine passed as its separator.
                var timeSpanValue = TimeSpan.FromMinutes(_summaryCalculateTotalSum);
                e.TotalValue = timeSpanValue.ConvertToHoursAndMinutes(Environment.NewLine);
            }
            else if (_summaryCalculateDataType == typeof(int))
                e.TotalValue = _summaryCalculateTotalSum;
        }

        /// <summary>
        /// The column header menu is replaced; the group panel menu keeps its own items but gets an
        /// extra handler. Menus of other types are left unchanged.
        /// </summary>
        private void GridViewReportDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            switch (e.MenuType)
            {
                case GridMenuType.Column:
                    ShowPopupMenuForColumn(e);
                    break;
                case GridMenuType.Group:
                    ShowPopupMenuForGroup(e);
                    break;
            }
        }

        private void ShowPopupMenuForColumn(PopupMenuShowingEventArgs e)
        {
            if (!(e.Menu is GridViewColumnMenu menu)) return;

            // Removes every built-in item, so the column menu offers only the items added below.
            menu.Items.Clear();
            // When the menu has no column, it stays empty.
            if (menu.Column != null)
            {
                // Both summary items use this flag as their enabled state, so they work only for
                // columns that have a group summary item, which InitGridReportDetailsColumns adds
                // for summary columns.
                var isSumColumn = IsSummaryColumn(menu.Column.FieldName);

                menu.Items.Add(CreateMenuItem(CaptionBarButtonItemEditColumnName, menu.Column, Resources.edit_16x16, OnPopupMenuChangeColumnName_ItemClick));
                menu.Items.Add(CreateMenuItem(CaptionBarButtonItemTextToCenter, menu.Column, Resources.text_center_16x16, OnPopupMenuMoveTextToCenter_ItemClick));
                menu.Items.Add(CreateMenuItem(CaptionBarButtonItemTextToLeft, menu.Column, Resources.text_left_16x16, OnPopupMenuMoveTextToLeft_ItemClick));
                menu.Items.Add(CreateMenuItem(CaptionBarButtonItemTextToRight, menu.Column, Resources.text_right_16x16, OnPopupMenuMoveTextToRight_ItemClick));
                menu.Items.Add(CreateMenuItem(CaptionBarButtonItemHideColumn, menu.Column, Resources.hide_table_column_16x16, OnPopupMenuHideColumn_ItemClick));
                // The check item starts checked when the column may be moved, and
                // OnPopupMenuCanMoved_ItemClick copies its check state into AllowMove.
                menu.Items.Add(CreateMenuCheckItem(CaptionBarButtonItemCanColumnMove, menu.Column, null, menu.Column.OptionsColumn.AllowMove, OnPopupMenuCanMoved_ItemClick));
                
                menu.Items.Add(CreateMenuItem(CaptionBarButtonItemAddSummary, menu.Column, Resources.sum_cells16x16, OnPopupMenuAddColumnSum_ItemClick, isSumColumn));
                menu.Items.Add(CreateMenuItem(CaptionBarButtonItemRemoveSummary, menu.Column, Resources.unsum_cells16x16, OnPopupMenuRemoveColumnSum_ItemClick, isSumColumn));
            }
        }

        /// <summary>
        /// Looks in the group summary collection, not at the column's footer summary; a column
        /// counts as a summary column as soon as a group summary item exists for its field,
        /// whatever that item's SummaryType is.
        /// </summary>
        private bool IsSummaryColumn(string fieldName)
        {
            return gridViewReportDetails.GroupSummary.FirstOrDefault(f => f.FieldName.Equals(fieldName)) != null;
        }

        private void OnPopupMenuChangeColumnName_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem)
            {
                var column = menuItem.Tag as GridColumn;
                if (column == null) return;
                var grid = (GridView)column.View;
                // Returns without opening a dialog when the column has no header view info, for
                // example when it is not visible.
                if (((GridViewInfo)grid.GetViewInfo()).ColumnsInfo[column] == null) return;

                // The bottom-left corner of the header, converted to screen coordinates, so the
                // rename dialog opens just below the clicked header.
                var columnPanelPosition = ((GridViewInfo)grid.GetViewInfo()).ColumnsInfo[column].Bounds;

                var captionPosition = new Point(columnPanelPosition.Left, columnPanelPosition.Bottom);
                captionPosition = grid.GridControl.PointToScreen(captionPosition);

                var captionOfColumnName = new ChangeCaptionDialog(column, captionPosition);
                var dialogResult = captionOfColumnName.ShowDialog(this);
                // Only an OK result is recorded, and the stored name is read from the column's
                // Caption after the dialog closes.
                if (dialogResult == DialogResult.OK)
                    SaveColumnEditNameInColumnInfos(column);
            }
        }

        /// <summary>
        /// Records a renamed caption as EditName, updating the field's entry if one exists and
        /// appending a new one if not; AdjustGridReportDetailsColumns puts EditName back into the
        /// caption when a template is restored.
        /// </summary>
        private void SaveColumnEditNameInColumnInfos(GridColumn gridColumn)
        {
            var editName = gridColumn.Caption;
            var columnInfo = GetColumnInfo(gridColumn.FieldName);
            if (columnInfo != null)
                columnInfo.EditName = editName;
            else
            {
                _currentColumnInfos.Add(new DaldefenColumnInfo
                {
                    FieldName = gridColumn.FieldName,
                    EditName = editName
                });
            }
        }

        /// <summary>
        /// Each menu item carries its column in Tag (see CreateMenuItem), so the handlers read the
        /// column from there rather than from the menu.
        /// </summary>
        private void OnPopupMenuMoveTextToCenter_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem)
            {
                var column = menuItem.Tag as GridColumn;
                if (column == null) return;
                SetColumnHorizontalAlignment(column, HorzAlignment.Center);
            }
        }

        private void OnPopupMenuMoveTextToLeft_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem)
            {
                var column = menuItem.Tag as GridColumn;
                if (column == null) return;
                SetColumnHorizontalAlignment(column, HorzAlignment.Near);
            }
        }

        private void OnPopupMenuMoveTextToRight_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem)
            {
                var column = menuItem.Tag as GridColumn;
                if (column == null) return;
                SetColumnHorizontalAlignment(column, HorzAlignment.Far);
            }
        }

        private void OnPopupMenuHideColumn_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem)
            {
                var column = menuItem.Tag as GridColumn;
                if (column == null) return;
                // A hidden column stays in the grid and can be shown again from the customization
                // panel or with the All button.
                column.Visible = false;
            }
        }

        private void OnPopupMenuCanMoved_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuCheckItem menuItem)
            {
                var column = menuItem.Tag as GridColumn;
                if (column == null) return;
                column.OptionsColumn.AllowMove = menuItem.Checked;
            }
        }

        private void OnPopupMenuAddColumnSum_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem)
            {
                var column = menuItem.Tag as GridColumn;
                if (column == null) return;
                AddDisplaySummaryToColumn(column);
            }
        }

        /// <summary>
        /// Makes both the column's footer summary and its group summary use the custom calculation
        /// in GridViewReportDetails_CustomSummaryCalculate. The group summary item is changed only
        /// when it exists; none is created here.
        /// </summary>
        private void AddDisplaySummaryToColumn(GridColumn gridColumn)
        {
	        gridColumn.SummaryItem.FieldName = gridColumn.FieldName;
            gridColumn.SummaryItem.SummaryType = SummaryItemType.Custom;
            var summaryItem = gridViewReportDetails.GroupSummary.FirstOrDefault(f => f.FieldName.Equals(gridColumn.FieldName));
            if (summaryItem != null)
		        summaryItem.SummaryType = SummaryItemType.Custom;
        }

        private void OnPopupMenuRemoveColumnSum_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem)
            {
                var column = menuItem.Tag as GridColumn;
                if (column == null) return;
	            RemoveDisplaySummaryFromColumn(column);
            }
        }

        /// <summary>
        /// Counterpart of AddDisplaySummaryToColumn: sets the footer summary and any group summary
        /// for the field to None. The value is hidden but the group summary item stays, so
        /// IsSummaryColumn still returns true.
        /// </summary>
        private void RemoveDisplaySummaryFromColumn(GridColumn gridColumn)
        {
	        gridColumn.SummaryItem.FieldName = gridColumn.FieldName;
            gridColumn.SummaryItem.SummaryType = SummaryItemType.None;
            var summaryItem = gridViewReportDetails.GroupSummary.FirstOrDefault(f => f.FieldName.Equals(gridColumn.FieldName));
            if (summaryItem != null)
		        summaryItem.SummaryType = SummaryItemType.None;
        }

        /// <summary>
        /// Used both by the column menu items and for every new column. Besides the horizontal
        /// alignment it centres text vertically, lets headers and cells wrap, and trims cells at
        /// word boundaries.
        /// </summary>
        private void SetColumnHorizontalAlignment(GridColumn column, HorzAlignment horizontalAlignment)
        {
            column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            column.AppearanceHeader.TextOptions.HAlignment = horizontalAlignment;
            column.AppearanceHeader.TextOptions.Trimming = Trimming.None;
            column.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            column.AppearanceCell.TextOptions.WordWrap = WordWrap.Wrap;
            column.AppearanceCell.TextOptions.Trimming = Trimming.Word;
            column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            column.AppearanceCell.TextOptions.HAlignment = horizontalAlignment;
        }

        /// <summary>
        /// Stores the column in Tag so the click handler knows which column the menu was opened
        /// for; enabled defaults to true.
        /// </summary>
        private DXMenuItem CreateMenuItem(string caption, GridColumn column, Image image, EventHandler onEventHandler, bool enabled = true)
        {
            var menuItem = new DXMenuItem(caption, onEventHandler)
            {
                Tag = column,
                Image = image,
                Enabled = enabled
            };
            return menuItem;
        }

        private DXMenuCheckItem CreateMenuCheckItem(string caption, GridColumn column, Image image, bool check, EventHandler onEventHandler)
        {
            var menuItem = new DXMenuCheckItem(caption, check, image, onEventHandler)
            {
                Tag = column
            };
            return menuItem;
        }

        /// <summary>
        /// The built-in full-collapse item gets an extra Click handler that also runs FullCollapse,
        /// which re-expands the groups and collapses only the deepest level.
        /// </summary>
        private void ShowPopupMenuForGroup(PopupMenuShowingEventArgs e)
        {
            if (!(e.Menu is GridViewGroupPanelMenu menu)) return;

            // Walks the items from the end and matches the item by its GridStringId tag rather
            // than by its caption, so a localized caption makes no difference.
            for (int i = menu.Items.Count - 1; i >= 0; i--)
            {
                var menuItem = menu.Items[i];
                if (GridStringId.MenuGroupPanelFullCollapse.Equals(menuItem.Tag))
                    menu.Items[i].Click += OnPopupMenuGroupPanelFullCollapse_ItemClick;
            }
        }

        private void OnPopupMenuGroupPanelFullCollapse_ItemClick(object sender, EventArgs e)
        {
            FullCollapse();
        }

        /// <summary>
        /// Expands every group, then collapses only the deepest level. Example: with two grouped
        /// columns at GroupIndex 0 and 1, _collapseGroupLevel is 1, so outer groups stay open and
        /// only the inner groups close.
        /// </summary>
        private void FullCollapse()
        {
            gridViewReportDetails.ExpandAllGroups();
            gridViewReportDetails.CollapseGroupLevel(_collapseGroupLevel);
        }

        private void FullExpand()
        {
            gridViewReportDetails.ExpandAllGroups();
        }

        /// <summary>
        /// When the printed row has a footer, a page break is inserted at its bottom, so with
        /// grouping each group's footer ends a printed page.
        /// </summary>
        private void GridViewReportDetails_AfterPrintRow(object sender, PrintRowEventArgs e)
        {
            if (e.HasFooter)
                e.PS.InsertPageBreak(e.Y);
        }

        private void GridViewReportDetails_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            var gridView = sender as GridView;
            // Group rows keep their own height, and every data row gets ROW_HEIGHT whatever its
            // content.
            if (gridView != null && !gridView.IsGroupRow(e.RowHandle))
                e.RowHeight = ROW_HEIGHT;
        }

        /// <summary>
        /// Shows the row handle as the indicator text; group rows have negative handles and keep
        /// the default text.
        /// </summary>
        private void GridViewReportDetails_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
                e.Info.DisplayText = e.RowHandle.ToString();
        }

        /// <summary>
        /// Runs after every change of grouping.
        /// </summary>
        private void GridViewReportDetails_EndGrouping(object sender, EventArgs e)
        {
            _collapseGroupLevel = 0;
            // Keeps the highest GroupIndex. With no grouped column, and with a single grouped
            // column, the level comes out as 0 both times.
            for (int i = 0; i < gridViewReportDetails.GroupedColumns.Count; i++)
            {
                if (gridViewReportDetails.GroupedColumns[i].GroupIndex >= _collapseGroupLevel)
                    _collapseGroupLevel = gridViewReportDetails.GroupedColumns[i].GroupIndex;
            }

            // Switches the total footer on or off to match the new grouping.
            AdjustGridReportDetailFooter();
        }

        private void AdjustGridReportDetailFooter()
        {
            // A chained assignment: the total footer is both shown and printed only when nothing
            // is grouped, while grouped views rely on group footers.
            gridViewReportDetails.OptionsView.ShowFooter = gridViewReportDetails.OptionsPrint.PrintFooter = gridViewReportDetails.GroupedColumns.Count == 0;
        }

        /// <summary>
        /// Order matters: DisplayTimeSpanZero sets the display text that EnableMultilineRowCell
        /// then draws.
        /// </summary>
        private void GridViewReportDetails_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DisplayTimeSpanZero(e);
            EnableMultilineRowCell(e);
        }

        private void DisplayTimeSpanZero(RowCellCustomDrawEventArgs args)
        {
            // UnboundType DateTime marks the columns set up by ToTimeColumn; a zero TimeSpan in
            // such a column is shown as 00:00.
            if (args.Column.UnboundType == UnboundColumnType.DateTime && args.CellValue is TimeSpan time && time == TimeSpan.Zero)
                args.DisplayText = "00:00";
        }
        
        /// <summary>
        /// Takes over the painting of the cell. It fills the background and draws the display text
        /// with the appearance's multi-line string format, so line breaks in the text start new
        /// lines. Setting Handled stops the grid from painting the cell again.
        /// </summary>
        private void EnableMultilineRowCell(RowCellCustomDrawEventArgs e)
        {
            var cellInfo = e.Cell as GridCellInfo;
            // Cells that are not grid cells are left to the default painting.
            if (cellInfo == null) return;

            e.Appearance.FillRectangle(e.Cache, e.Bounds);
            var stringFormat = cellInfo.ViewInfo.PaintAppearance.GetStringFormat(TextOptions.DefaultOptionsMultiLine);
            e.Graphics.DrawString(e.DisplayText, cellInfo.ViewInfo.PaintAppearance.Font, cellInfo.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), e.Bounds, stringFormat);
            e.Handled = true;
        }
                
        private void GridViewReportDetails_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Month values are read as Roman numerals and compared by value, and text that does
            // not convert counts as 0. Example: as text "IX" sorts before "V", but by value 5
            // comes before 9.
            if (e.Column.FieldName == "Month")
            {
                var value1Int = ConversionHelper.RomanNumberToInt(e.Value1.ToString(), 0);
                var value2Int = ConversionHelper.RomanNumberToInt(e.Value2.ToString(), 0);
                e.Result = Comparer.Default.Compare(value1Int, value2Int);
                e.Handled = true;
            }
        }
                
        /// <summary>
        /// Sorts the value list of the Excel-style filter popup for the Month column by the same
        /// Roman numeral value, so the choices appear in numeric order.
        /// </summary>
        private void GridViewReportDetails_FilterPopupExcelData(object sender, FilterPopupExcelDataEventArgs e)
        {
            if (e.Column.FieldName == "Month")
                e.DataItems.Sort(((x, y) =>
                {
                    var valueXInt = ConversionHelper.RomanNumberToInt(x.Text, 0);
                    var valueYInt = ConversionHelper.RomanNumberToInt(y.Text, 0);
                    return Comparer.Default.Compare(valueXInt, valueYInt);
                }));
        }
        #endregion

        #region GridViewEmployees handling
        private void GridViewEmployees_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The first focus change after the flag is cleared only arms the handler; each later
            // change resets the filter menu, filters the report to the newly focused employee and
            // expands every group.
            if (_flagFocusedRowChanged)
            {
                // SetNoFilter already applies the employee filter for the focused row, and the
                // next call applies the same filter once more.
                SetNoFilter();
                SetFilterByEmployeeDaldefenId(null);
                FullExpand();
            }
            else
            {
                _flagFocusedRowChanged = true;
            }
        }
        #endregion
        #region Commands handling
        private void BtnGenerateResultOnClick(object sender, EventArgs e)
        {
            OnGenerateResultCommand();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 2039:
                    btnGenerate.Enabled = IsEnabled(commandState); // Show report command button
                    break;
                // Both print items follow the same command state.
                case 7:
                    reportPrintButtonClick.Enabled = IsEnabled(commandState);
                    reportPrint4SelectedEmplBtnClick.Enabled = IsEnabled(commandState);
                    break;

            }
        }
        #endregion
        #region IView Members
        public override void ClearControls()
        {
        }
        #endregion
        #region IAnnualWorkCardView Members
        /// <summary>
        /// Hides the base property behind the typed events interface; the getter casts
        /// base.EventsHandler, so any handler set through the base class must implement
        /// IAnnualWorkCardViewEvents.
        /// </summary>
        public new IAnnualWorkCardViewEvents EventsHandler
        {
            get => (IAnnualWorkCardViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillTemplates(List<OperatorViewTemplate> templates, int currentTemplateId)
        {
            _templates = templates;
            // The template submenu is rebuilt from scratch on each call.
            barSubItemTemplates.ClearLinks();
            barSubItemTemplates.BeginUpdate();
            foreach (var template in templates)
            {
                // Each item keeps its template id in Tag, which BtnReportTemplateItemClick reads
                // back.
                var templateItem = new DevExpress.XtraBars.BarButtonItem(barSubItemTemplates.Manager, template.Name)
                {
                    Tag = template.ID,
                    Glyph = Resources.report_template_16x16
                };
                templateItem.ItemClick += BtnReportTemplateItemClick;
                barSubItemTemplates.AddItem(templateItem);
                // When no template matches currentTemplateId, _selectedTemplate and the submenu
                // caption keep their earlier values.
                if (template.ID == currentTemplateId)
                {
                    _selectedTemplate = currentTemplateId;
                    ChangeSelectedReportTemplate(template.Name, template.ID);
                }
            }

            barSubItemTemplates.EndUpdate();
            AdjustButtonsSelectedTemplate();
        }

        private void BtnReportTemplateItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item is DevExpress.XtraBars.BarButtonItem item)
            {
                // The submenu Tag is updated before the command is raised, so
                // LastSelectedTemplateId already returns the clicked template's id when the events
                // handler runs.
                _selectedTemplate = item.Tag.ToIntValue();
                ChangeSelectedReportTemplate(item.Caption, item.Tag);
                OnChangeReportTemplateCommand();
                AdjustButtonsSelectedTemplate();
            }
        }

        /// <summary>
        /// Edit, delete and save are enabled only for a template that is in _templates and not
        /// built in. Example: a built-in template, or an id missing from the list, disables all
        /// three.
        /// </summary>
        private void AdjustButtonsSelectedTemplate()
        {
            var template = _templates?.FirstOrDefault(f => f.ID.Equals(_selectedTemplate));
            var enable = template != null && !template.IsInBuild;
            AdjustButtonsTemplate(enable);
        }

        private void AdjustButtonsTemplate(bool enable)
        {
            btnEditTemplate.Enabled = enable;
            btnDeleteTemplate.Enabled = enable;
            btnSaveTemplate.Enabled = enable;
        }
        public void FillFilters(List<OperatorViewFilter> operatorViewFilters, int selectFilter = 0)
        {
            _operatorViewFilters = operatorViewFilters;
            barSubItemFilters.ClearLinks();
            barSubItemFilters.BeginUpdate();
            foreach (var filter in _operatorViewFilters)
            {
                // Each filter item keeps the filter id in the bar item's Id and the filter string
                // in Tag, and FilterButtonItemClick reads both.
                var buttonItem = new DevExpress.XtraBars.BarButtonItem(barSubItemFilters.Manager, filter.Name)
                {
                    Id = filter.ID,
                    Tag = filter.Filter,
                    Glyph = Resources.report_template_16x16
                };
                buttonItem.ItemClick += FilterButtonItemClick;
                barSubItemFilters.AddItem(buttonItem);
            }

            barSubItemFilters.EndUpdate();


            // 0 means no filter: the caption is reset and the report is narrowed only to the
            // focused employee. Any other id sets only the caption and LastSelectedFilterId,
            // without changing the grid's filter string. An id that is not found falls back to no
            // filter.
            if (selectFilter == 0)
                SetNoFilter();
            else
                SelectFilter(_operatorViewFilters.FirstOrDefault(f => f.ID == selectFilter));
            AdjustButtonToChangedFilters();
        }

        private void FilterButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(e.Item is DevExpress.XtraBars.BarButtonItem)) return;

            var item = e.Item as DevExpress.XtraBars.BarButtonItem;
            // The id is recorded even when the item has no filter string, so the save, edit and
            // delete buttons become enabled for it.
            LastSelectedFilterId = item.Id;
            if (item.Tag != null)
            {
                // Errors from applying the filter, such as a malformed filter string or a sort
                // column the grid lacks, are shown in a message box; the caption still switches to
                // the clicked filter.
                try
                {
	                AdjustViewToFilter();
                }
                catch (Exception exception)
                {
                    System.Windows.Forms.MessageBox.Show(exception.Message, StandardMessageBoxTitles.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                barSubItemFilters.Caption = item.Caption;
            }

            AdjustButtonToChangedFilters();
        }

        private void SelectFilter(OperatorViewFilter filter)
        {
            if (filter == null)
            {
                SetNoFilter();
                return;
            }
            barSubItemFilters.Caption = filter.Name;
            LastSelectedFilterId = filter.ID;
        }

        /// <summary>
        /// Applies the stored filter string and, when the filter names a sort column, sorts by that
        /// column alone; a filter without a sort column clears all sorting. Nothing changes when
        /// LastSelectedFilterId is not in the list.
        /// </summary>
        private void AdjustViewToFilter()
        {
	        var currFilter = _operatorViewFilters.FirstOrDefault(f => f.ID == LastSelectedFilterId);
	        if (currFilter != null)
	        {
		        gridViewReportDetails.ActiveFilterString = currFilter.Filter;
		        if (!currFilter.SortColumnName.IsNullOrEmpty())
		        {
			        // The stored short becomes a ColumnSortOrder again, with Ascending given as
			        // the fallback; GetCurrentFilter saves 1 for Ascending and 2 for Descending.
			        var sortOrder = currFilter.SortColumnOrder.ToEnumValue(ColumnSortOrder.Ascending);
			        SetSortOrderToColumn(currFilter.SortColumnName, sortOrder);
		        }
		        else
		        {
			        gridViewReportDetails.ClearSorting();
		        }
	        }
        }

        /// <summary>
        /// "No filter" still narrows the report to the focused employee when there is one; here the
        /// grid's filter string is only ever replaced, never cleared.
        /// </summary>
        private void SetNoFilter()
        {
            ClearFilter();
            SetFilterByEmployeeDaldefenId();
        }

        /// <summary>
        /// Resets only the menu caption and the id; if LabelNoFilter has not been set, the caption
        /// becomes null.
        /// </summary>
        private void ClearFilter()
        {
            barSubItemFilters.Caption = LabelNoFilter;
            LastSelectedFilterId = 0;
        }

        /// <summary>
        /// Add is always enabled, while save, edit and delete need a selected filter, that is, a
        /// LastSelectedFilterId other than 0.
        /// </summary>
        private void AdjustButtonToChangedFilters()
        {
            if (LastSelectedFilterId == 0)
            {
                barButtonItemAddFilter.Enabled = true;
                barButtonItemSaveFilter.Enabled = false;
                barButtonItemEditFilter.Enabled = false;
                barButtonItemDeleteFilter.Enabled = false;
            }
            else
            {
                barButtonItemAddFilter.Enabled = true;
                barButtonItemSaveFilter.Enabled = true;
                barButtonItemEditFilter.Enabled = true;
                barButtonItemDeleteFilter.Enabled = true;
            }
        }

        /// <summary>
        /// 0 stands for no filter; otherwise it holds the id of the filter that was last clicked or
        /// selected.
        /// </summary>
        public int LastSelectedFilterId { get; set; }

        /// <summary>
        /// Builds an unsaved filter from the grid: its active filter string plus the first sorted
        /// column in column order.
        /// </summary>
        public OperatorViewFilter GetCurrentFilter
        {
            get
            {
                var sortColumnName = string.Empty;
                short sortColumnOrder = 0;

                // Only one sort column is kept; when no column is sorted, the name stays empty and
                // the order stays 0.
                var col = GetColumnWhichIsSort(gridViewReportDetails);
                if (col != null)
                {
                    sortColumnName = col.FieldName;
                    // Casts ColumnSortOrder to short, so Ascending becomes 1 and Descending 2.
                    sortColumnOrder = (short)col.SortOrder;
                }

                var operatorViewFilter = new OperatorViewFilter
                {
                    Filter = gridViewReportDetails.ActiveFilterString,
                    SortColumnName = sortColumnName,
                    SortColumnOrder = sortColumnOrder
                };
                return operatorViewFilter;
            }
        }

        /// <summary>
        /// Adds one report column for each column info. Every later lookup by field name, from
        /// templates, filters and the employee filter, relies on the columns created here.
        /// </summary>
        public void InitGridReportDetailsColumns(List<DaldefenColumnInfo> columns)
        {
            gridViewReportDetails.BeginUpdate();
            // Every column whose field is neither a day column nor contains Month goes to the
            // custom view as a vertical-caption column. Example: SumCalculatedTime is passed on,
            // while SumCalculatedTime12 and Month are not.
            gridViewReportDetails.SetVerticalCaptionColumns(GetVerticalCaptionColumns(columns));
            foreach (var column in columns)
            {
                var sColumn = CreateGridColumn(column.FieldName, column.Caption);
                // Nullable TimeSpan columns become time columns and int columns get custom sorting
                // with numeric display; every other column loses any display and group format.
                if (column.Type == typeof(TimeSpan?))
                    ToTimeColumn(sColumn);
                else if (column.Type == typeof(int))
                {
                    // Custom sort mode makes the grid raise CustomColumnSort for this column,
                    // where the Month field is sorted by its Roman numeral value.
                    sColumn.SortMode = ColumnSortMode.Custom;
                    sColumn.DisplayFormat.FormatType = FormatType.Numeric;
                }
                else
                    ToStandardColumn(sColumn);

                gridViewReportDetails.Columns.Add(sColumn);

                // Only flagged columns get a group summary item, and having one also enables the
                // add and remove summary items in the column menu.
                if (column.IsSummaryColumn)
                {
                    var summaryItem = CreateGroupSummaryItem(column.FieldName, sColumn);
                    gridViewReportDetails.GroupSummary.Add(summaryItem);
                }

                // Every new column is centred, header and cells alike.
                SetColumnHorizontalAlignment(sColumn, HorzAlignment.Center);
            }

            gridViewReportDetails.EndUpdate();
        }

        private string[] GetVerticalCaptionColumns(List<DaldefenColumnInfo> columns)
        {
            return columns.Where(column => !ColumnIsMonthDay(column.FieldName) && !column.FieldName.Contains("Month")).Select(column => column.FieldName).ToArray();
        }

        /// <summary>
        /// UnboundType DateTime marks time columns for DisplayTimeSpanZero. Filtering works on the
        /// display text and lists blanks, and values are formatted as hours and minutes, with the
        /// colon escaped in the format string.
        /// </summary>
        private void ToTimeColumn(GridColumn inputColumn)
        {
            inputColumn.UnboundType = UnboundColumnType.DateTime;
            inputColumn.ColumnEdit = GetRepositoryTimeEdit();
            inputColumn.FilterMode = ColumnFilterMode.DisplayText;
            inputColumn.OptionsFilter.ShowBlanksFilterItems = DefaultBoolean.True;
            inputColumn.DisplayFormat.FormatType = FormatType.DateTime;
            inputColumn.GroupFormat.FormatType = FormatType.DateTime;
            inputColumn.DisplayFormat.FormatString = "HH\\:mm";
            inputColumn.GroupFormat.FormatString = "HH\\:mm";
        }

        /// <summary>
        /// A memo editor given Environment.NewLine, with an HH:mm mask that also serves as the
        /// display format; ExportMode Value exports the cell value rather than its display text.
        /// </summary>
        private RepositoryItemMemoEdit GetRepositoryTimeEdit()
        {
            var repositoryItemTimeEdit = new RepositoryItemMemoEditExt(Environment.NewLine);
            repositoryItemTimeEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            repositoryItemTimeEdit.Mask.EditMask = "HH:mm";
            repositoryItemTimeEdit.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTimeEdit.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            return repositoryItemTimeEdit;
        }

        private void ToStandardColumn(GridColumn inputColumn)
        {
            inputColumn.DisplayFormat.FormatType = FormatType.None;
            inputColumn.GroupFormat.FormatType = FormatType.None;
            inputColumn.DisplayFormat.FormatString = "";
            inputColumn.GroupFormat.FormatString = "";
        }

        /// <summary>
        /// The Custom type sends the group value through
        /// GridViewReportDetails_CustomSummaryCalculate, and ShowInGroupColumnFooter puts it in the
        /// group footer under the same column.
        /// </summary>
        private GridGroupSummaryItem CreateGroupSummaryItem(string fieldName, GridColumn column)
        {
            var summary = new GridGroupSummaryItem
            {
                FieldName = fieldName,
                SummaryType = SummaryItemType.Custom,
                ShowInGroupColumnFooter = column
            };
            return summary;
        }
        #endregion
        #region Button Handling
        /// <summary>
        /// The filter and template toolbar items are wired in the designer code, and each handler
        /// only forwards to the matching command method.
        /// </summary>
        private void AddFilterButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnSaveAsNewFilterCommand();
        }

        private void SaveFilterButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnSaveFilterCommand();
        }

        private void RenameFilterButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnEditFilterNameCommand();
        }

        private void DeleteFilterButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnRemoveFilterCommand();
        }

        private void AddTemplateButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnSaveAsNewLayoutCommand();
        }

        private void SaveTemplateButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnSaveLayoutCommand();
        }

        private void EditTemplateButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnEditLayoutNameCommand();
        }

        private void DeleteTemplateButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnRemoveLayoutCommand();
        }

        private void EditHeaderButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnEditHeaderCommand();
        }
        #endregion
        #region Other
        /// <summary>
        /// Scans columns in collection order and returns the first one with any sort order, not the
        /// one with the lowest sort index; returns null when no column is sorted.
        /// </summary>
        private GridColumn GetColumnWhichIsSort(GridView grid)
        {
            GridColumn sortingColumn = null;
            foreach (GridColumn column in grid.Columns)
            {
                if (column.SortOrder == ColumnSortOrder.None) continue;

                sortingColumn = column;
                break;
            }

            return sortingColumn;
        }

        /// <summary>
        /// Clears all sorting first, so the named column becomes the only sort column. For a field
        /// the grid lacks, the indexer yields no column and the assignment throws;
        /// FilterButtonItemClick shows such errors.
        /// </summary>
        private void SetSortOrderToColumn(string columnFieldName, ColumnSortOrder sortOrder)
        {
            gridViewReportDetails.ClearSorting();
            gridViewReportDetails.Columns[columnFieldName].SortOrder = sortOrder;
        }

        #endregion

        /// <summary>
        /// Explicit interface implementation that forwards to the typed EventsHandler property.
        /// </summary>
        IAnnualWorkCardViewEvents IAnnualWorkCardView.EventsHandler { get => EventsHandler; set => EventsHandler = value; }

        public void FillReportData(System.Collections.ObjectModel.ObservableCollection<object> tableWorkResult, IList<Employee> employees)
        {
            // BeginInit and EndInit batch the data source change and the summary refresh; the
            // employees are copied into a List before binding.
            gridViewReportDetails.BeginInit();
            gridControlReporDetails.DataSource = tableWorkResult;
            gridControlEmployeeList.DataSource = employees.ToList();
            gridViewReportDetails.UpdateSummary();
            gridViewReportDetails.UpdateTotalSummary();
            gridViewReportDetails.EndInit();
        }

        /// <summary>
        /// Keeps the template id as an int in the submenu Tag, where LastSelectedTemplateId reads
        /// it, and shows the template name as the submenu caption.
        /// </summary>
        private void ChangeSelectedReportTemplate(string caption, object id)
        {
            barSubItemTemplates.Tag = id.ToIntValue();
            barSubItemTemplates.Caption = caption;
        }

        /// <summary>
        /// With printFromView true, printing no longer expands every group and follows the groups
        /// as expanded on screen. With false the option is left alone, and
        /// SetFilterByEmployeeDaldefenId sets it to true. ShowReport passes true.
        /// </summary>
        public IPrintable AnnualWorkCardGridControl(bool printFromView)
        {
            if (printFromView)
                gridViewReportDetails.OptionsPrint.ExpandAllGroups = false;
            return gridControlReporDetails;
        }

        public byte[] GetCurrentLayout()
        {
            return gridViewReportDetails.GetLayout();
        }

        /// <summary>
        /// Returns an empty dictionary when nothing is grouped. Otherwise every column, grouped or
        /// not, maps its field name to its GroupIndex and a sort code of 0 for none, 1 for
        /// ascending or 2 for descending. Example: Month grouped first and ascending gives (0, 1),
        /// and an ungrouped, unsorted column gives (-1, 0). AdjustViewTemplateSortAndGroup reads
        /// this form back.
        /// </summary>
        public Dictionary<string, Tuple<int, int>> GetCurrentLayoutSortInfo()
        {
            var groupedColumns = gridViewReportDetails.SortInfo.View.GroupedColumns;
            var groupedColumnIndices = new Dictionary<string, Tuple<int, int>>();
            if (groupedColumns.Count > 0)
            {
                foreach (var column in gridViewReportDetails.Columns)
                {
                    int sortOrder = 0;
                    if (((GridColumn)column).SortOrder == ColumnSortOrder.None) sortOrder = 0;
                    else if (((GridColumn)column).SortOrder == ColumnSortOrder.Ascending) sortOrder = 1;
                    else if (((GridColumn)column).SortOrder == ColumnSortOrder.Descending) sortOrder = 2;
                    groupedColumnIndices.Add(((GridColumn)column).FieldName, new Tuple<int, int>(((GridColumn) column).GroupIndex, sortOrder));
                }
            }
            return groupedColumnIndices;
        }

        /// <summary>
        /// Skips columns whose footer summary is None. For every other column ShowSummary is true
        /// only when the summary is Custom; an existing entry for the field is updated and a new
        /// entry is also appended. The list returned is the shared _currentColumnInfos field.
        /// </summary>
        public IList<DaldefenColumnInfo> GetCurrentColumnsInfo()
        {
            foreach (GridColumn column in gridViewReportDetails.Columns)
            {
	            if (column.SummaryItem.SummaryType == SummaryItemType.None)
		            continue;

	            var columnInfo = GetColumnInfo(column.FieldName);
	            var showSummary = column.SummaryItem.SummaryType == SummaryItemType.Custom;
                if (columnInfo != null)
                    columnInfo.ShowSummary = showSummary;
                _currentColumnInfos.Add(new DaldefenColumnInfo
                {
                    FieldName = column.FieldName,
                    ShowSummary = column.SummaryItem.SummaryType == SummaryItemType.Custom
                });
            }

            return _currentColumnInfos;
        }

        /// <summary>
        /// Looks up the entry by exact field name, and the first match wins.
        /// </summary>
        private DaldefenColumnInfo GetColumnInfo(string fieldName)
        {
            return _currentColumnInfos.FirstOrDefault( c=> fieldName.Equals(c.FieldName));
        }
        /// <summary>
        /// Restores a saved template in three steps inside one update and one summary update, so
        /// the grid recalculates only once: column settings first, then grouping and sorting, then
        /// footer and group summaries.
        /// </summary>
        public void RestoreTemplate(IList<DaldefenColumnInfo> templateColumns, object sortAndGroup, IList<DaldefenColumnInfo> columnsInfo)
        {
            gridViewReportDetails.BeginUpdate();
            gridViewReportDetails.BeginSummaryUpdate();

            AdjustGridReportDetailsColumns(templateColumns);
            AdjustViewTemplateSortAndGroup(sortAndGroup);
            // Relies on _selectedTemplate, so the template must already have been selected through
            // FillTemplates or the template menu.
            SetGridSummaryItems(columnsInfo);

            gridViewReportDetails.EndSummaryUpdate();
            gridViewReportDetails.EndUpdate();
        }

        /// <summary>
        /// A null or empty template list leaves every column as it is, and nothing is hidden.
        /// </summary>
        private void AdjustGridReportDetailsColumns(IList<DaldefenColumnInfo> templateColumns)
        {
            if (templateColumns != null && templateColumns.Any())
            {
                // Visible entries come first in VisibleIndex order and hidden entries last, so
                // setting VisibleIndex one entry at a time builds the saved order. Example: A
                // visible at 2, B hidden and C visible at 0 are applied as C, A, B.
                var ordered = templateColumns.OrderByDescending(o => o.Visible).ThenBy(o => o.VisibleIndex).ToList();

                foreach (var template in ordered)
                {
                    var column = gridViewReportDetails.Columns.ColumnByFieldName(template.FieldName);
                    // Template entries that match no grid column are skipped.
                    if (column == null) continue;
                    if (!template.Name.IsNullOrEmpty()) column.Name = template.Name;
					if (!template.EditName.IsNullOrEmpty()) column.Caption = template.EditName;
                    column.Visible = template.Visible;
                    if (template.Visible)
                        column.VisibleIndex = template.VisibleIndex;
                    // The width comes from GetDefaultMinWidth, not from the template.
                    column.Width = GetDefaultMinWidth(template.FieldName);
	                // Day columns and the Month column cannot be moved; every other column can.
	                column.AllowMove(GetAllowMoveByColumn(column.FieldName));
                    column.OptionsColumn.AllowFocus = template.AllowFocus;
                    column.OptionsColumn.ReadOnly = template.ReadOnly;
                    column.OptionsColumn.AllowEdit = template.AllowEdit;
                }
                HideColumnsWhichAreNotInTemplate(ordered);
            }
        }

        /// <summary>
        /// Hides every grid column whose field name is not in the template. Example: with grid
        /// columns Month, Total and Extra and a template naming Month and Total, Extra is hidden.
        /// </summary>
        private void HideColumnsWhichAreNotInTemplate(IList<DaldefenColumnInfo> orderedTemplateColumns)
        {
            if (orderedTemplateColumns != null && orderedTemplateColumns.Any())
            {
                var columnsWhichAreNotInTemplate = gridViewReportDetails.Columns.ToList().Where(c => !orderedTemplateColumns.Select(s => s.FieldName).ToArray().Contains(c.FieldName)).ToList();
                if (columnsWhichAreNotInTemplate.Any())
                {
                    foreach (var column in columnsWhichAreNotInTemplate)
                    {
                        column.Visible = false;
                    }
                }
            }
        }

	    /// <summary>
	    /// Example: SumCalculatedTime7 is day 7 and gets 20, SumCalculatedTime15 also gets 20,
	    /// Month gets 35, and SumCalculatedTime or any other field gets 30.
	    /// </summary>
	    private int GetDefaultMinWidth(string fieldName)
	    {
		    if (ColumnIsMonthDay(fieldName) && ColumnIsMonthDayTo9thDay(fieldName))
			    return COLUMN_WIDTH_MONTH_DAY_TO_9TH_DAY;
		    if (ColumnIsMonthDay(fieldName) && ColumnIsMonthDayFrom10thDay(fieldName))
			    return COLUMN_WIDTH_MONTH_DAY_FROM_10TH_DAY;
		    if (ColumnIsMonth(fieldName))
			    return COLUMN_WIDTH_MONTH;
		    return COLUMN_WIDTH;
	    }

	    /// <summary>
	    /// A day column's name contains SumCalculatedTime without being exactly that, so
	    /// SumCalculatedTime12 is a day column while SumCalculatedTime itself is not.
	    /// </summary>
	    private bool ColumnIsMonthDay(string fieldName)
	    {
		    return !fieldName.Equals("SumCalculatedTime") && fieldName.Contains("SumCalculatedTime");
	    }
	    /// <summary>
	    /// The day number is the name with SumCalculatedTime removed, converted with ToIntValue.
	    /// </summary>
	    private bool ColumnIsMonthDayTo9thDay(string fieldName)
	    {
		    var dayInt = fieldName.Replace("SumCalculatedTime", string.Empty).ToIntValue();
		    if (dayInt <= 9)
			    return true;
		    return false;
	    }

	    private bool ColumnIsMonthDayFrom10thDay(string fieldName)
	    {
		    var dayInt = fieldName.Replace("SumCalculatedTime", string.Empty).ToIntValue();
		    if (dayInt >= 10)
			    return true;
		    return false;
	    }

	    private bool ColumnIsMonth(string fieldName)
	    {
		    return fieldName.Equals("Month");
	    }

	    private bool GetAllowMoveByColumn(string fieldName)
	    {
		    if (ColumnIsMonthDay(fieldName) || ColumnIsMonth(fieldName))
			    return false;
		    return true;
	    }

	    /// <summary>
	    /// A null value clears grouping but keeps sorting. A dictionary of string to int is read as
	    /// group indices with no sort, a dictionary of string to (group index, sort code) is used
	    /// as it is, and a value of any other type changes nothing. Columns missing from the
	    /// dictionary keep their grouping.
	    /// </summary>
	    private void AdjustViewTemplateSortAndGroup(object sortAndGroup)
        {
            if (sortAndGroup == null)
            {
                gridViewReportDetails.ClearGrouping();
            }
            else
            {
                var dictionaryOfGroups = new Dictionary<string, Tuple<int, int>>();
                if(sortAndGroup is Dictionary<string, int>)
                {
                    var dictionary = (Dictionary<string, int>) sortAndGroup;
                    foreach (var record in dictionary.Keys)
                    {
                        dictionaryOfGroups.Add(record, new Tuple<int, int>(dictionary[record], 0));
                    }
                }
                else if (sortAndGroup is Dictionary<string, Tuple<int, int>>)
                {
                    dictionaryOfGroups = (Dictionary<string, Tuple<int, int>>)sortAndGroup;
                }
                if (dictionaryOfGroups.Count > 0)
                {
                    // Entries are applied in ascending group index, so indices are assigned in
                    // order; -1 entries come first and set no grouping.
                    foreach (var groupInfo in dictionaryOfGroups.OrderBy(x => x.Value.Item1))
                    {
                        if (groupInfo.Value.Item1 > -1)
                        {
                            var gridColumn = gridViewReportDetails.Columns.ColumnByFieldName(groupInfo.Key);
                            if (gridColumn != null)
                                GridColumnExtension.GroupIndex(gridColumn, groupInfo.Value.Item1);
                        }
                        // Sort code 1 sorts ascending and any other positive code descending,
                        // while 0 leaves the sort order as it is.
                        if (groupInfo.Value.Item2 > 0)
                        {
                            var gridColumn = gridViewReportDetails.Columns.ColumnByFieldName(groupInfo.Key);
                            if (gridColumn != null)
                                gridColumn.SortOrder =
                                    groupInfo.Value.Item2 == 1 ? ColumnSortOrder.Ascending : ColumnSortOrder.Descending;
                        }
                    }
                    gridViewReportDetails.ExpandAllGroups();
                }
            }
        }

        /// <summary>
        /// For a built-in template, every column with a group summary item gets its summaries back.
        /// With no saved summary info, every summary is hidden. Otherwise each column follows its
        /// saved ShowSummary flag, and columns missing from the list are hidden.
        /// </summary>
        private void SetGridSummaryItems(IList<DaldefenColumnInfo> gridSummaryItems)
        {
            if (_templates?.FirstOrDefault(f => f.ID.Equals(_selectedTemplate))?.IsInBuild == true)
                AddDisplaySummaryToAllColumns();
            else if (gridSummaryItems == null || !gridSummaryItems.Any())
                RemoveDisplaySummaryFromAllColumns();
            else
                AddDisplayOrRemoveSummaryColumns(gridSummaryItems);
        }

        /// <summary>
        /// Turns on only columns that already have a group summary item; no item is created here.
        /// </summary>
        private void AddDisplaySummaryToAllColumns()
        {
            foreach (GridColumn column in gridViewReportDetails.Columns)
            {
	            if (IsSummaryColumn(column.FieldName))
		            AddDisplaySummaryToColumn(column);
            }
        }

        private void RemoveDisplaySummaryFromAllColumns()
        {
            foreach (GridColumn column in gridViewReportDetails.Columns)
            {
                RemoveDisplaySummaryFromColumn(column);
            }
        }

        private void AddDisplayOrRemoveSummaryColumns(IList<DaldefenColumnInfo> gridSummaryItems)
        {
            foreach (GridColumn column in gridViewReportDetails.Columns)
            {
                var sumItemColumn = gridSummaryItems.FirstOrDefault(f => f.FieldName.Equals(column.FieldName));
                if (sumItemColumn != null && sumItemColumn.ShowSummary)
                    AddDisplaySummaryToColumn(column);
                else
                    RemoveDisplaySummaryFromColumn(column);
            }
        }


        #region IOperatorAnnualView Members

        /// <summary>
        /// Disarms the employee focus handler before asking for a new result, so the next focus
        /// change in the employee list does not filter the report.
        /// </summary>
        public void OnGenerateResultCommand()
        {
            _flagFocusedRowChanged = false;
            EventsHandler?.OnGenerateResultCommand();
        }

        /// <summary>
        /// Reads the id that ChangeSelectedReportTemplate stored in the template submenu's Tag.
        /// </summary>
        public int LastSelectedTemplateId => barSubItemTemplates.Tag.ToIntValue();
        public void OnChangeReportTemplateCommand()
        {
            EventsHandler?.OnChangeReportTemplateCommand();
        }
        /// <summary>
        /// LastTextBoxOutput is cleared first, so after a cancelled dialog it holds an empty string
        /// and the method returns false; possibleEmpty is passed on to the dialog.
        /// </summary>
        public bool ShowTextBoxDialog(string input, bool possibleEmpty)
        {
            LastTextBoxOutput = string.Empty;
            TextDialogBox dialogBox = new TextDialogBox(input, CaptionTextDialogBoxInputNewValue, possibleEmpty);
            if (dialogBox.ShowDialog() != DialogResult.OK) return false;

            LastTextBoxOutput = dialogBox.OutputText;
            return true;
        }
        public string LastTextBoxOutput { get; set; }

        public void OnLayoutUpdateCommand()
        {
            EventsHandler?.OnLayoutUpdateCommand();
        }

        /// <summary>
        /// New report columns allow sorting but have filtering turned off in their options.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn CreateGridColumn(string fieldName, string caption)
        {
            var gridColumn = new GridColumn
            {
                Caption = caption,
                FieldName = fieldName,
                OptionsColumn = { AllowSort = DefaultBoolean.True },
                OptionsFilter = { AllowFilter = false }
            };
            return gridColumn;
        }

        /// <summary>
        /// Each command method forwards to the events handler and does nothing when no handler is
        /// attached.
        /// </summary>
        public void OnSaveLayoutCommand()
        {
            EventsHandler?.OnSaveLayoutCommand();
        }

        public void OnSaveAsNewLayoutCommand()
        {
            EventsHandler?.OnSaveAsNewLayoutCommand();
        }

        public void OnRemoveLayoutCommand()
        {
            EventsHandler?.OnRemoveLayoutCommand();
        }

        public void OnEditLayoutNameCommand()
        {
            EventsHandler?.OnEditLayoutNameCommand();
        }

        public void OnEditHeaderCommand()
        {
            EventsHandler?.OnEditHeaderCommand();
        }

        public void OnEditFilterNameCommand()
        {
            EventsHandler?.OnEditFilterNameCommand();
        }

        public void OnSaveAsNewFilterCommand()
        {
            EventsHandler?.OnSaveAsNewFilterCommand();
        }

        public void OnSaveFilterCommand()
        {
            EventsHandler?.OnSaveFilterCommand();
        }

        public void OnRemoveFilterCommand()
        {
            EventsHandler?.OnRemoveFilterCommand();
        }

        public void OnPrintReportForSelectedEmployeesCommand()
        {
            EventsHandler?.OnPrintReportForSelectedEmployeesCommand();
        }

        public void OnTestCommand()
        {
        }  
        
        public void OnReportCommand()
        {
        }

        #endregion

        #region Set/Get Values
        private void BtnShowAllColumns_ItemClick(object sender, EventArgs e)
        {
            VisibleAllColumns(true);
        }

        private void BtnHideAllColumns_ItemClick(object sender, EventArgs e)
        {
            VisibleAllColumns(false);
        }

        /// <summary>
        /// Shows or hides every report column, day and Month columns included; the All and None
        /// buttons in the available columns panel call it.
        /// </summary>
        private void VisibleAllColumns(bool visible)
        {
            foreach (GridColumn column in gridViewReportDetails.Columns)
                column.Visible = visible;
        }
        #endregion

        /// <summary>
        /// With no id given, the DaldefenID of the focused employee row is used. The report is filtered
        /// only when the report grid has an "DaldefenId" column. Note that the employee grid field and
        /// the report field differ in case.
        /// </summary>
        public void SetFilterByEmployeeDaldefenId(string employeeDaldefenId = null)
        {
            if (employeeDaldefenId == null)
                employeeDaldefenId = gridViewEmployeeList.GetRowCellValue(gridViewEmployeeList.FocusedRowHandle,
                        GRID_EMPLOYEES_COLUMN_FIELD_NAME_DALDEFEN_ID) as string;

            // When no row is focused, or the id cell does not hold a string, the report filter is
            // left unchanged.
            if (employeeDaldefenId != null)
            {
                var column = gridViewReportDetails.Columns.FirstOrDefault(f => "DaldefenId".Equals(f.FieldName));
                if (column != null)
                {
                    // Example: the id A7 gives [DaldefenId]='A7'. This replaces any filter string
                    // applied earlier.
                    var filterByDaldefenId = "[DaldefenId]='" + employeeDaldefenId + "'";
                    try
                    {
                        // Makes printing expand all groups again, which
                        // AnnualWorkCardGridControl(true) turns off.
                        gridViewReportDetails.OptionsPrint.ExpandAllGroups = true;

                        // The filter is set inside init and sort brackets, and any exception
                        // raised while applying it is ignored.
                        gridViewReportDetails.BeginInit();
                        gridViewReportDetails.BeginSort();
                        gridViewReportDetails.ActiveFilterString = filterByDaldefenId;
                        gridViewReportDetails.EndSort();
                        gridViewReportDetails.EndInit();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Returns the index chosen in the dialog, or 0 when the dialog is not closed with OK.
        /// </summary>
        public int SelectExportTypeOfReport(string formCaption, string comboboxCaption, string buttonCaption, string[] types)
        {
            var selectReportTypeView = new ReportTypeSelectorView(formCaption, comboboxCaption, buttonCaption, types);

            if (selectReportTypeView.ShowDialog() == DialogResult.OK)
                return selectReportTypeView.SelectedExportTypeIndex;

            return 0;

        }

        public int[] SelectedObjectsId => GroupAndPersonSelector.SelectedObjectsId;

        public void FillGroupAndEmployeeSelector(List<Group> groups, List<Employee> employees)
        {
            GroupAndPersonSelector.SetData(employees, groups);
        }

        public TimeRangeSelectorPeriodType TimeRangeSelectorPeriodType => TimeRangeSelector.PeriodType;

        private GroupAndPersonSelectorControl GroupAndPersonSelector => groupAndPersonSelectorLayoutControl1.GroupAndPersonSelector;

        public int RadioGroupWho => GroupAndPersonSelector.RadioGroupWho;

        public bool TimeRangeMonth => TimeRangeSelector.TimeRangeMonth;

        public int Month => TimeRangeSelector.Month;

        public int Year => TimeRangeSelector.Year;

        /// <summary>
        /// In year mode the period runs from January 1 to December 31 of LonelyYear; other modes
        /// use the selector's own dates.
        /// </summary>
        public DateTime DateStartOfPeriod
        {
            get
            {
                if (TimeRangeSelectorPeriodType == TimeRangeSelectorPeriodType.Year)
                    return new DateTime(TimeRangeSelector.LonelyYear, 1, 1);
                else
                    return TimeRangeSelector.DateStartOfPeriod;
            }
        }

        public DateTime DateEndOfPeriod
        {
            get
            {
                if (TimeRangeSelectorPeriodType == TimeRangeSelectorPeriodType.Year)
                    return new DateTime(TimeRangeSelector.LonelyYear, 12, 31);
                else
                    return TimeRangeSelector.DateEndOfPeriod;
            }
        }

        /// <summary>
        /// Sets the starting values of the selectors: the period goes to the time range selector,
        /// and who and selectedIds go to the group and person selector.
        /// </summary>
        public void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds)
        {
            TimeRangeSelector.SetDefaultValues(timeRangeMonth, dateStartOfPeriod, dateEndOfPeriod);
            GroupAndPersonSelector.SetDefaultValues(who, selectedIds);
        }

        public void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText)
        {
            // The texts are stored before the document is built, because the marginal header and
            // footer handlers read them from these fields during CreateDocument.
            _reportHeader = header;
            _reportFooter = footer;
            _reportCreatedBy = reportCreatedBy;
            _reportDateText = reportDateText;

            // A new printing system is made on each call, and the text export mode makes XLSX
            // export write cells as text.
            var printingSystem1 = new PrintingSystem();

            var exportOptions = printingSystem1.ExportOptions;

            exportOptions.Xlsx.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;

            // Landscape A4 with narrow side margins; the component comes from
            // AnnualWorkCardGridControl(true), so the print follows the groups as expanded on
            // screen.
            var link = new PrintableComponentLink(printingSystem1)
            {
                PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4,
                Margins = {Top = 32, Bottom = 46, Left = 12, Right = 12},
                Component = AnnualWorkCardGridControl(true) as IBasePrintable,
                Landscape = true
            };

            link.CreateMarginalHeaderArea += LinkCreateMarginalHeaderArea;
            link.CreateMarginalFooterArea += LinkCreateMarginalFooterArea;
            // The document is built first. The commands that follow adjust column widths, keep the
            // scale at 1 and fit the width to one page, and the KeepTogether settings ask the
            // printing engine not to split the root content across pages.
            link.CreateDocument();
            link.PrintingSystem.ExecCommand(PrintingSystemCommand.AutoAdjustColumnWidth, new object[] { 10 });
            link.PrintingSystem.Document.ScaleFactor = 1.0F;
            link.PrintingSystem.Document.AutoFitToPagesWidth = 1;
            link.PrintingSystem.PrintingDocument.Root.KeepTogether = true;
            link.PrintingSystem.PrintingDocument.Root.KeepTogetherOnTheWholePage = true;
            link.ShowRibbonPreviewDialog(DevExpress.LookAndFeel.UserLookAndFeel.Default);

        }

        private void LinkCreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            ReportHelper.LinkCreateMarginalHeaderArea(sender, e.Graph, _reportHeader, null);
        }

        private void LinkCreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            ReportHelper.LinkCreateMarginalFooterArea(sender, e.Graph, _reportCreatedBy, _reportDateText, _reportFooter);
        }

        private TimeRangeSelectorControl TimeRangeSelector => timeRangeSelectorLayoutControl1.TimeRangeSelector;

        public string FormCaption
        {
            set => Text = value;
        }

        new public string LabelBarBtnItemTemplate
        {
	        set
	        {
		        barBtnItemTemplateLabel.Caption = value;
	        }
        }

        new public string LabelBarBtnItemFilter
        {
	        set
	        {
		        barBtnItemFilterLabel.Caption = value;
	        }
        }

        public string LabelBarSubItemTemplatesList
        {
            set => barSubItemTemplates.Caption = value;
        }

        public string LabelSaveLayoutBarButtonItem
        {
            set => saveLayoutBarButtonItem.Caption = value;
        }

        public string LabelSaveAsNewLayoutBarButtonItem
        {
            set => saveAsNewLayoutBarButtonItem.Caption = value;
        }

        public string LabelEditLayoutBarButtonItem
        {
            set => editLayoutBarButtonItem.Caption = value;
        }

        public string LabelRemoveLayoutBarButtonItem
        {
            set => removeLayoutBarButtonItem.Caption = value;
        }

        public string LabelSaveFilterBarButtonItem
        {
            set => barButtonItemSaveFilter.Caption = value;
        }

        public string LabelAddFilterBarButtonItem
        {
            set => barButtonItemAddFilter.Caption = value;
        }

        public string LabelEditFilterBarButtonItem
        {
            set => barButtonItemEditFilter.Caption = value;
        }

        public string LabelRemoveFilterBarButtonItem
        {
            set => barButtonItemDeleteFilter.Caption = value;
        }

        /// <summary>
        /// ClearFilter uses this as the filter menu caption; if it has not been set, the caption
        /// becomes null.
        /// </summary>
        public string LabelNoFilter { private get; set; }

        public string LabelBarBtnItemHeader
        {
	        set
	        {
		        barButtonItemHeader.Caption = value;
	        }
        }

        public string LabelEditHeaderBarButtonItem
        {
	        set
	        {
		        barButtonItemEditHeader.Caption = value;
	        }
        }

        public string LabelReportPrintButtonClick
        {
            set => reportPrintButtonClick.Caption = value;
        }

        public string LabelDockPanelWorkers
        {
            set => dockPanelWorkers.Text = value;
        }

        public string LabelDockPanelSettings
        {
            set => dockPanelSettings.Text = value;
        }

        public string LabelDockPanelAvailableColumns
        {
            set => dockPanelAvailableColumns.Text = value;
        }

        public string LabelBtnShowAllColumns
        {
            set => btnVisibleAllCollumns.Text = value;
        }

        public string LabelBtnHideAllColumns
        {
            set => btnUnvisibleAllCollumns.Text = value;
        }

        public string LabelBtnGenerateResult
        {
            set => btnGenerate.Text = value;
        }

        public string LabelPrintForSelectedEmployees
        {
            set => reportPrint4SelectedEmplBtnClick.Caption = value;
        }

        public string LabelFullExpand
        {
            set => btnFullExpand.Caption = value;
        }

        public string LabelFullCollapse
        {
            set => btnFullCollapse.Caption = value;
        }

        public string ButtonAddTemplateCaption
        {
            set => btnAddTemplate.Caption = value;
        }

        public string ButtonSaveTemplateCaption
        {
            set => btnSaveTemplate.Caption = value;
        }

        public string ButtonEditTemplateCaption
        {
            set => btnEditTemplate.Caption = value;
        }

        public string ButtonDeleteTemplateCaption
        {
            set => btnDeleteTemplate.Caption = value;
        }

        /// <summary>
        /// These captions are read each time the column menu is built, so they only need to be set
        /// before the first right-click on a header.
        /// </summary>
        public string CaptionBarButtonItemEditColumnName { private get; set; }

        public string CaptionBarButtonItemTextToCenter { private get; set; }

        public string CaptionBarButtonItemTextToLeft { private get; set; }

        public string CaptionBarButtonItemTextToRight { private get; set; }

        public string CaptionBarButtonItemHideColumn { private get; set; }

        public string CaptionBarButtonItemCanColumnMove { private get; set; }

        public string CaptionBarButtonItemAddSummary { private get; set; }

        public string CaptionBarButtonItemRemoveSummary { private get; set; }

        public string CaptionTextDialogBoxInputNewValue { private get; set; }

        public string CaptionGridColumnEmployeeName
        {
            set => employeeName.Caption = value;
        }

        public string CaptionGridColumnEmployeeGroup
        {
            set => employeeGroup.Caption = value;
        }

        public string CaptionGridColumnEmployeeDaldefenId
        {
            set => daldefenId.Caption = value;
        }
    }
}
