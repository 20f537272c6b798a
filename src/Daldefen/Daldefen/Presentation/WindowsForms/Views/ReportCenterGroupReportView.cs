/*
 * Drives a grouped report screen: the user picks a time range and groups or employees, generates a
 * report into a grid, and then shapes it with templates, filters and per-column settings. Toolbar
 * and button clicks mostly go through the public On...Command methods, which call the matching
 * method on EventsHandler when one is set. The handler then calls back into the Fill...,
 * Restore... and Get... members to push data and lists in and read layout, sort, filter and column
 * state out. The private fields hold the shared state: the last template and filter lists, the
 * selected template and filter ids, the deepest group level, and the column infos that collect
 * caption edits and summary flags. Grid event handlers keep row numbering, cell text and group
 * collapsing in step after grouping, sorting and column moves.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Communication;
using Dratara.Domain.Common;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using View = Dratara.Presentation.WindowsForms.Core.View;
using Dratara.Daldefen.Application;
using Dratara.Daldefen.Application.Views.NavigationView;
using Dratara.Daldefen.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector;
using Dratara.Daldefen.Application.Services.Report.GroupReport.Grid;
using Dratara.Daldefen.Presentation.WindowsForms.Views.MessageBox;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Daldefen.Domain.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class ReportCenterGroupReportView : View, IReportCenterGroupReportView
    {
        /// <summary>
        /// The order matters: InitializeComponent creates panel1 and the grid user control, which
        /// the next two calls subscribe to and attach the customization list to. Calling them first
        /// would touch fields that are still null.
        /// </summary>
        public ReportCenterGroupReportView()
        {
            InitializeComponent();
            InitializeEventHandlers();
            InitializeSettingsGrids();
        }

        /// <summary>
        /// These bar items and grid events are wired here rather than in InitializeComponent, which
        /// already binds the template, filter, header, generate and column-visibility buttons. A
        /// handler subscribed in both places would run twice per click.
        /// </summary>
        private void InitializeEventHandlers()
        {
            reportPrintButtonClick.ItemClick += BtnReportPrint_ItemClick;
            btnFullExpand.ItemClick += BtnFullExpand_ItemClick;
            btnFullCollapse.ItemClick += BtnFullCollapse_ItemClick;
            groupReportGridUserControl.gridView1.PopupMenuShowing += GridViewReportDetails_PopupMenuShowing;
            groupReportGridUserControl.gridView1.AfterPrintRow += GridViewReportDetails_AfterPrintRow;
            groupReportGridUserControl.gridView1.CalcRowHeight += GridViewReportDetails_CalcRowHeight;
            groupReportGridUserControl.gridView1.CustomDrawRowIndicator += GridViewReportDetails_CustomDrawRowIndicator;
            groupReportGridUserControl.gridView1.RowCellStyle += GridViewReportDetails_RowCellStyle;
            groupReportGridUserControl.gridView1.EndGrouping += GridViewReportDetails_EndGrouping;
            groupReportGridUserControl.gridView1.EndSorting += GridViewReportDetails_EndSorting;
            groupReportGridUserControl.gridView1.CustomDrawCell += GridViewReportDetails_CustomDrawCell;
            groupReportGridUserControl.gridView1.ColumnPositionChanged += GridViewReportDetails_ColumnPositionChanged;
        }

        /// <summary>
        /// Passes panel1, which sits inside the Available Columns dock panel, to the grid view's
        /// ShowCustomization, so the column list appears there. The BeginInit/EndInit pair brackets
        /// the change.
        /// </summary>
        private void InitializeSettingsGrids()
        {
            groupReportGridUserControl.gridView1.BeginInit();
            groupReportGridUserControl.gridView1.ShowCustomization(panel1);
            groupReportGridUserControl.gridView1.EndInit();
        }


        /// <summary>
        /// InitializeComponent subscribes Load to this handler, so it must stay even though it is
        /// empty, or the designer code no longer compiles.
        /// </summary>
        private void ReportCenterGroupReportView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Print only raises the handler's OnReportCommand. SetCommandState enables or disables
        /// this button for the ReportPrintReport command.
        /// </summary>
        private void BtnReportPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            EventsHandler?.OnReportCommand();
        }

        private void BtnFullExpand_ItemClick(object sender, ItemClickEventArgs e)
        {
            FullExpand();
        }

        private void BtnFullCollapse_ItemClick(object sender, ItemClickEventArgs e)
        {
            FullCollapse();
        }

        /// <summary>
        /// The Generate button goes through the public OnGenerateResultCommand, so a click and a
        /// direct call take the same path to the handler.
        /// </summary>
        private void BtnGenerateResultOnClick(object sender, EventArgs eventArgs)
        {
            OnGenerateResultCommand();
        }

        /// <summary>
        /// Only column header menus and group panel menus are changed here. Any other menu type
        /// keeps the grid's default items.
        /// </summary>
        void GridViewReportDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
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

        /// <summary>
        /// Builds this view's own header menu. Each item stores the clicked column in its Tag, so
        /// one shared handler per action knows which column to change. The captions come from the
        /// Caption... properties. The movable check item starts from the column's current
        /// AllowMove. Both summary items take their enabled state from IsSummaryColumn for the
        /// column's field name.
        /// </summary>
        private void ShowPopupMenuForColumn(PopupMenuShowingEventArgs e)
        {
            GridViewColumnMenu columnMenu = e.Menu as GridViewColumnMenu;

            if (columnMenu != null)
            {
                // Clearing first removes the grid's built-in header items, so only the items added
                // below are shown. When no column is under the cursor, the menu stays empty.
                columnMenu.Items.Clear();
                if (columnMenu.Column != null)
                {
                    bool isSummaryColumn = groupReportGridUserControl.gridView1.IsSummaryColumn(columnMenu.Column.FieldName);
                    columnMenu.Items.Add(CreateMenuItem(CaptionBarButtonItemEditColumnName, columnMenu.Column, Resources.edit_16x16, OnPopupMenuChangeColumnName_ItemClick));
                    columnMenu.Items.Add(CreateMenuItem(CaptionBarButtonItemTextToCenter, columnMenu.Column, Resources.text_center_16x16, OnPopupMenuMoveTextToCenter_ItemClick));
                    columnMenu.Items.Add(CreateMenuItem(CaptionBarButtonItemTextToLeft, columnMenu.Column, Resources.text_left_16x16, OnPopupMenuMoveTextToLeft_ItemClick));
                    columnMenu.Items.Add(CreateMenuItem(CaptionBarButtonItemTextToRight, columnMenu.Column, Resources.text_right_16x16, OnPopupMenuMoveTextToRight_ItemClick));
                    columnMenu.Items.Add(CreateMenuItem(CaptionBarButtonItemHideColumn, columnMenu.Column, Resources.hide_table_column_16x16, OnPopupMenuHideColumn_ItemClick));
                    columnMenu.Items.Add(CreateMenuCheckItem(CaptionBarButtonItemCanColumnMove, columnMenu.Column, null, columnMenu.Column.OptionsColumn.AllowMove, OnPopupMenuCanMoved_ItemClick));
                    columnMenu.Items.Add(CreateMenuItem(CaptionBarButtonItemAddSummary, columnMenu.Column, Resources.sum_cells16x16, OnPopupMenuAddColumnSum_ItemClick, isSummaryColumn));
                    columnMenu.Items.Add(CreateMenuItem(CaptionBarButtonItemRemoveSummary, columnMenu.Column, Resources.unsum_cells16x16, OnPopupMenuRemoveColumnSum_ItemClick, isSummaryColumn));
                }
            }
        }

        /// <summary>
        /// Opens ChangeCaptionDialog just under the column header. The header bounds come from the
        /// view info, and their bottom-left corner is converted from grid to screen coordinates.
        /// For example, a header with Left 120 and Bottom 40 in a grid whose client origin is at
        /// screen (300, 200) places the dialog at (420, 240). Nothing opens when the view info
        /// holds no header for the column.
        /// </summary>
        private void OnPopupMenuChangeColumnName_ItemClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            if (item != null)
            {
                GridColumn column = item.Tag as GridColumn;
                if (column == null) return;
                GridView gridView = (GridView)column.View;
                if (((GridViewInfo)gridView.GetViewInfo()).ColumnsInfo[column] != null)
                {
                    Rectangle r = ((GridViewInfo)gridView.GetViewInfo()).ColumnsInfo[column].Bounds;
                    Point pointDxLayout = new Point(r.Left, r.Bottom);
                    pointDxLayout = gridView.GridControl.PointToScreen(pointDxLayout);
                    DialogResult resultChangeDialog = new ChangeCaptionDialog(column, pointDxLayout).ShowDialog(this);
                    // Only an OK result is recorded. The caption is then read back from the column
                    // itself, so the dialog has to write the new text into the column.
                    if(resultChangeDialog == DialogResult.OK) SaveColumnEditNameInColumnInfos(column);   
                }
            }
        }

        /// <summary>
        /// Keeps at most one DaldefenColumnInfo per field name in _currentColumnInfos. An existing entry
        /// is updated and a missing one is appended.
        /// </summary>
        private void SaveColumnEditNameInColumnInfos(GridColumn gridColumn)
        {
            // GetColumnInfo matches on the exact field name. An entry that GetCurrentColumnsInfo
            // created earlier for a summary is reused here and gains the EditName.
            string editName = gridColumn.Caption;
            DaldefenColumnInfo info = GetColumnInfo(gridColumn.FieldName);
            if(info != null) info.EditName = editName;
            else _currentColumnInfos.Add(new DaldefenColumnInfo{FieldName = gridColumn.FieldName, EditName = editName});
        }

        /// <summary>
        /// The three alignment handlers differ only in the HorzAlignment they pass: Center here,
        /// Near for left and Far for right. Each one ignores a sender whose Tag holds no column.
        /// </summary>
        private void OnPopupMenuMoveTextToCenter_ItemClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            if (item != null)
            {
                GridColumn column = item.Tag as GridColumn;
                if (column == null) return;
                SetColumnHorizontalAlignment(column, HorzAlignment.Center);
            }
        }

        private void OnPopupMenuMoveTextToLeft_ItemClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            if (item != null)
            {
                GridColumn column = item.Tag as GridColumn;
                if (column == null) return;
                SetColumnHorizontalAlignment(column, HorzAlignment.Near);
            }
        }

        private void OnPopupMenuMoveTextToRight_ItemClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            if (item != null)
            {
                GridColumn column = item.Tag as GridColumn;
                if (column == null) return;
                SetColumnHorizontalAlignment(column, HorzAlignment.Far);
            }
        }


        /// <summary>
        /// Hiding only clears Visible. The column stays in the Columns collection and can come back
        /// through the customization list or the All button.
        /// </summary>
        private void OnPopupMenuHideColumn_ItemClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            if (item != null)
            {
                GridColumn column = item.Tag as GridColumn;
                if (column == null) return;
                column.Visible = false;
            }
        }

        /// <summary>
        /// The menu is rebuilt on every showing with its check state taken from AllowMove, so the
        /// item's Checked value is written back to the same column option.
        /// </summary>
        private void OnPopupMenuCanMoved_ItemClick(object sender, EventArgs e)
        {
            DXMenuCheckItem item = sender as DXMenuCheckItem;
            if (item != null)
            {
                GridColumn column = item.Tag as GridColumn;
                if (column == null) return;
                column.OptionsColumn.AllowMove = item.Checked;
            }
        }

        /// <summary>
        /// The summary state lives only on the grid column. GetCurrentColumnsInfo later turns a
        /// Custom SummaryType into ShowSummary when the column infos are read.
        /// </summary>
        private void OnPopupMenuAddColumnSum_ItemClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            if (item != null)
            {
                GridColumn column = item.Tag as GridColumn;
                if (column == null) return;
                groupReportGridUserControl.gridView1.AddDisplaySummaryToColumn(column);
            }
        }

        private void OnPopupMenuRemoveColumnSum_ItemClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            if (item != null)
            {
                GridColumn column = item.Tag as GridColumn;
                if (column == null) return;
                groupReportGridUserControl.gridView1.RemoveDisplaySummaryFromColumn(column);
            }
        }

        /// <summary>
        /// Header and cell always get the same horizontal alignment. Both are also centered
        /// vertically and set to word-wrap with word trimming, so choosing any alignment also turns
        /// wrapping on.
        /// </summary>
        private void SetColumnHorizontalAlignment(GridColumn column, HorzAlignment horizontalAlignment)
        {
            column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            column.AppearanceHeader.TextOptions.HAlignment = horizontalAlignment;
            column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            column.AppearanceCell.TextOptions.HAlignment = horizontalAlignment;
            column.AppearanceHeader.TextOptions.Trimming = Trimming.Word;
            column.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            column.AppearanceCell.TextOptions.WordWrap = WordWrap.Wrap;
            column.AppearanceCell.TextOptions.Trimming = Trimming.Word;
        }

        /// <summary>
        /// The enabled flag defaults to true. The Tag carries the column for the click handler.
        /// </summary>
        private DXMenuItem CreateMenuItem(string caption, GridColumn column, Image image, EventHandler onEventHandler, bool enabled = true)
        {
            DXMenuItem item = new DXMenuItem(caption, onEventHandler);
            item.Tag = column;
            item.Image = image;
            item.Enabled = enabled;
            return item;
        }

        /// <summary>
        /// The image may be null, as it is for the movable-column item.
        /// </summary>
        private DXMenuCheckItem CreateMenuCheckItem(string caption, GridColumn column, Image image, bool check, EventHandler onEventHandler)
        {
            DXMenuCheckItem item = new DXMenuCheckItem(caption, check, image, onEventHandler);
            item.Tag = column;
            return item;
        }

        /// <summary>
        /// Keeps the grid's own group panel menu and only hooks its Full Collapse item, which is
        /// found by its GridStringId tag. Choosing that item then also runs FullCollapse.
        /// </summary>
        private void ShowPopupMenuForGroup(PopupMenuShowingEventArgs e)
        {
            GridViewGroupPanelMenu groupMenu = e.Menu as GridViewGroupPanelMenu;
            if (groupMenu != null)
            {
                for (int i = groupMenu.Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = groupMenu.Items[i];
                    if (GridStringId.MenuGroupPanelFullCollapse.Equals(item.Tag)) groupMenu.Items[i].Click += OnPopupMenuGroupPanelFullCollapse_ItemClick;
                }
            }
        }

        private void OnPopupMenuGroupPanelFullCollapse_ItemClick(object sender, EventArgs e)
        {
            FullCollapse();
        }

        /// <summary>
        /// Expands everything, then collapses the groups at _collapseGroupLevel, the deepest group
        /// index that EndGrouping stored. With three grouped columns (indexes 0, 1, 2) the level is
        /// 2, so the outer two levels stay open and only the innermost groups close, hiding the
        /// data rows. With one grouped column the level is 0 and every group closes.
        /// </summary>
        private void FullCollapse()
        {
            groupReportGridUserControl.gridView1.ExpandAllGroups();
            groupReportGridUserControl.gridView1.CollapseGroupLevel(_collapseGroupLevel);
        }

        /// <summary>
        /// Expanding leaves the level stored for FullCollapse as it is.
        /// </summary>
        private void FullExpand()
        {
            groupReportGridUserControl.gridView1.ExpandAllGroups();
        }

        /// <summary>
        /// While printing, a page break goes in after each row that has a footer, so the next row
        /// starts on a new page.
        /// </summary>
        void GridViewReportDetails_AfterPrintRow(object sender, PrintRowEventArgs e)
        {
            if (e.HasFooter) e.PS.InsertPageBreak(e.Y);
        }

        /// <summary>
        /// Data rows get a fixed height of 10; group rows keep the height the grid computed. A
        /// sender that is not a GridView leaves every row unchanged.
        /// </summary>
        void GridViewReportDetails_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null && !view.IsGroupRow(e.RowHandle)) e.RowHeight = 10;
        }

        /// <summary>
        /// Only data rows, which have non-negative handles, get a number; group rows have negative
        /// handles and keep their default indicator text. Handles start at 0, so the first data row
        /// shows 0.
        /// </summary>
        void GridViewReportDetails_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0) e.Info.DisplayText = e.RowHandle.ToString();
        }

        /// <summary>
        /// Every cell in the CompletenessOfEvents field is drawn red, whatever its value.
        /// </summary>
        void GridViewReportDetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "CompletenessOfEvents") e.Appearance.ForeColor = Color.Red;
        }

        /// <summary>
        /// Recomputes _collapseGroupLevel as the highest GroupIndex among the grouped columns,
        /// starting from 0; for example, indexes 0, 1 and 2 give 2, and no grouping gives 0. The
        /// grid's ordinal numbering is then refreshed.
        /// </summary>
        private void GridViewReportDetails_EndGrouping(object sender, EventArgs e)
        {
            _collapseGroupLevel = 0;
            for (int i = 0; i < groupReportGridUserControl.gridView1.GroupedColumns.Count; i++)
            {
                if (groupReportGridUserControl.gridView1.GroupedColumns[i].GroupIndex >= _collapseGroupLevel) _collapseGroupLevel = groupReportGridUserControl.gridView1.GroupedColumns[i].GroupIndex;
            }

            groupReportGridUserControl.gridView1.CalculateColumnOrdinalNumber();
        }

        /// <summary>
        /// Sorting changes the row order, so the ordinal numbers are refreshed the same way as
        /// after grouping.
        /// </summary>
        private void GridViewReportDetails_EndSorting(object sender, EventArgs e)
        {
            groupReportGridUserControl.gridView1.CalculateColumnOrdinalNumber();
        }

        private void GridViewReportDetails_CustomDrawCell(object sender, RowCellCustomDrawEventArgs args)
        {
            DisplayTimeSpanZero(args);
        }

        /// <summary>
        /// Only columns whose UnboundType is DateTime are checked, and among them only a TimeSpan
        /// value equal to zero gets the text 00:00. Any other value, including null or a
        /// non-TimeSpan value, keeps the text the grid produced.
        /// </summary>
        private void DisplayTimeSpanZero(RowCellCustomDrawEventArgs args)
        {
            bool isTimeSpanCell = args.Column.UnboundType == UnboundColumnType.DateTime;
            if (isTimeSpanCell)
            {
                var cellValue = args.CellValue;
                bool isTimeSpanZero = cellValue is TimeSpan && (TimeSpan) cellValue == TimeSpan.Zero;
                if (isTimeSpanZero) args.DisplayText = "00:00";
            }
        }

        /// <summary>
        /// Ordinal numbers are refreshed only when the moved column is the visible lp column;
        /// moving any other column does not trigger a refresh. The field name comparison is
        /// case-sensitive.
        /// </summary>
        private void GridViewReportDetails_ColumnPositionChanged(object sender, EventArgs e)
        {
            GridColumn column = sender as GridColumn;
            if (column != null)
            {
                bool isLp = column.FieldName.Equals("lp");
                if (isLp && column.Visible) groupReportGridUserControl.gridView1.CalculateColumnOrdinalNumber();
            }
        }

        #region Implementation of View
        /// <summary>
        /// PrintReport is accepted but does nothing. Only ReportPrintReport changes a control,
        /// enabling the Print bar item through IsEnabled(commandState). Any other command code is
        /// ignored.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (int)ViewCommandCode.PrintReport:
                    break;
                case (int)ViewCommandCode.ReportPrintReport:
                    reportPrintButtonClick.Enabled = IsEnabled(commandState);
                    break;
            }
        }
        public override void ClearControls()
        {
        }
        /// <summary>
        /// Hides the base property with a typed one. Null passes through the cast, but a handler
        /// that does not implement IReportCenterGroupReportViewEvents makes the getter throw
        /// InvalidCastException.
        /// </summary>
        public new IReportCenterGroupReportViewEvents EventsHandler
        {
            get { return (IReportCenterGroupReportViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion

        #region Implementation of IReportCenterGroupReportView

        /// <summary>
        /// Rebuilds the Templates sub-menu: one item per template, with the template ID in its Tag
        /// and BtnReportTemplateItemClick as the shared handler. The template whose ID equals
        /// currentTemplateId becomes the selected one. If none matches, the old selection and
        /// caption stay, and the buttons are set from whatever _selectedTemplateId finds in the new
        /// list.
        /// </summary>
        public void FillReportTemplates(List<ReportGroupTemplate> templates, int currentTemplateId)
        {
            _reportGroupTemplates = templates;
            barSubItemTemplates.ClearLinks();
            barSubItemTemplates.BeginUpdate();

            foreach (ReportGroupTemplate template in templates)
            {
                BarButtonItem barButtonItem = new BarButtonItem(barSubItemTemplates.Manager, template.Name);
                barButtonItem.Tag = template.ID;
                barButtonItem.Glyph = Resources.report_template_16x16;
                barButtonItem.ItemClick += BtnReportTemplateItemClick;
                barSubItemTemplates.AddItem(barButtonItem);
                if (template.ID == currentTemplateId)
                {
                    // Selecting while filling does not raise OnChangeReportTemplateCommand, unlike
                    // a user click, so refilling the list never sends a template change back to
                    // the handler.
                    _selectedTemplateId = currentTemplateId; 
                    ChangeSelectedReportTemplate(template.Name, template.ID);
                }
            }
            
            barSubItemTemplates.EndUpdate();
            AdjustButtonsSelectedTemplate();
        }

        /// <summary>
        /// For a user's template choice, the Tag is converted to an int with 0 as the fallback. The
        /// caption and the sub-menu Tag are updated, the handler is notified, and the button states
        /// are recomputed.
        /// </summary>
        private void BtnReportTemplateItemClick(object sender, ItemClickEventArgs e)
        {

            BarButtonItem btnTemplateClick = e.Item as BarButtonItem;
            if (btnTemplateClick != null)
            {
                _selectedTemplateId = ConversionHelper.ToIntValue(btnTemplateClick.Tag, 0);
                ChangeSelectedReportTemplate(btnTemplateClick.Caption, btnTemplateClick.Tag);
                OnChangeReportTemplateCommand();
                AdjustButtonsSelectedTemplate();
            }
        }

        /// <summary>
        /// Edit, save and delete are enabled only when the selected ID is in the last filled list
        /// and that template is not the default one. Before FillReportTemplates the list is null,
        /// so all three are disabled.
        /// </summary>
        private void AdjustButtonsSelectedTemplate()
        {
           ReportGroupTemplate reportGroupTemplate =  _reportGroupTemplates?.FirstOrDefault(f => f.ID.Equals(_selectedTemplateId));
           bool enable = reportGroupTemplate != null && !reportGroupTemplate.IsDefaultTemplate();
           AdjustButtonsTemplate(enable);
        }

        private void AdjustButtonsTemplate(bool enable)
        {
            btnEditTemplate.Enabled = enable;
            btnDeleteTemplate.Enabled = enable;
            btnSaveTemplate.Enabled = enable;
        }

        /// <summary>
        /// Rebuilds the Filters sub-menu. Each item's Id is set to the filter ID and its Tag to the
        /// filter string, which FilterButtonItemClick reads. Unlike a click, filling only sets the
        /// caption and _lastSelectedFilterId; it does not apply a filter to the grid.
        /// </summary>
        public void FillReportFilters(List<OperatorViewFilter> operatorViewFilters, int selectFilter = 0)
        {
            _operatorViewFilters = operatorViewFilters;
            barSubItemFilters.ClearLinks();
            barSubItemFilters.BeginUpdate();
            foreach (OperatorViewFilter filter in _operatorViewFilters)
            {
                BarButtonItem barButtonItem = new BarButtonItem(barSubItemFilters.Manager, filter.Name);
                barButtonItem.Id = filter.ID;
                barButtonItem.Tag = filter.Filter;
                barButtonItem.Glyph = Resources.report_template_16x16;
                barButtonItem.ItemClick += FilterButtonItemClick;
                barSubItemFilters.AddItem(barButtonItem);
            }

            barSubItemFilters.EndUpdate();
            // 0 means no filter, and so does a nonzero id that is not in the list.
            if(selectFilter == 0) SetNoFilter();
            else SelectFilter(_operatorViewFilters.FirstOrDefault(f => f.ID == selectFilter));
            // The button states follow the selection just made, so with no filter only Add is
            // enabled.
            AdjustButtonToChangedFilters();
        }

        /// <summary>
        /// Exposes the inner grid control through IPrintable for printing.
        /// </summary>
        public IPrintable ReportCenterGroupReportGridControl
        {
            get { return groupReportGridUserControl.gridControl1; }
        }


        /// <summary>
        /// The clicked item's Id becomes _lastSelectedFilterId first, because AdjustViewToFilter
        /// looks the filter up by that id. An item with a null Tag changes only the id and the
        /// button states, not the grid or the caption. If applying the filter throws, the message
        /// is shown in an error box and the caption still switches to the filter name.
        /// </summary>
        private void FilterButtonItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item is BarButtonItem)
            {
                BarButtonItem btnFilterButtonClick = e.Item as BarButtonItem;
                _lastSelectedFilterId = btnFilterButtonClick.Id;
                if (btnFilterButtonClick.Tag != null)
                {
                    try
                    {
                        AdjustViewToFilter();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, StandardMessageBoxTitles.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    barSubItemFilters.Caption = btnFilterButtonClick.Caption;
                }
                AdjustButtonToChangedFilters();
            }
        }

        /// <summary>
        /// A null filter, which FillReportFilters passes when the requested id is not in the list,
        /// falls back to the no-filter state.
        /// </summary>
        private void SelectFilter(OperatorViewFilter filter)
        {
            if (filter == null)
            {
                SetNoFilter();
                return;
            }
            barSubItemFilters.Caption = filter.Name;
            _lastSelectedFilterId = filter.ID;
        }

        /// <summary>
        /// Looks the filter up by id in the last filled list. When the id is not found, null is
        /// handed to the grid control.
        /// </summary>
        private void AdjustViewToFilter()
        {
            OperatorViewFilter filter = _operatorViewFilters.FirstOrDefault(f => f.ID == _lastSelectedFilterId);
            groupReportGridUserControl.AdjustViewToFilter(filter);
        }

        /// <summary>
        /// The caption takes LabelNoFilter, so that text has to be set before filters are filled,
        /// or the caption receives null.
        /// </summary>
        private void SetNoFilter()
        {
            barSubItemFilters.Caption = LabelNoFilter;
            _lastSelectedFilterId = 0;
        }

        /// <summary>
        /// Add stays enabled in both branches. Save, Edit and Delete need a selected filter id
        /// other than 0.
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
        /// The setter writes the id only. It updates neither the caption nor the button states.
        /// </summary>
        public int LastSelectedFilterId
        {
            get { return _lastSelectedFilterId; }
            set { _lastSelectedFilterId = value; }
        }

        /// <summary>
        /// Builds a new OperatorViewFilter from the grid's active filter string and from the first
        /// column, in Columns order, that has any sort. The sort order is stored as the numeric
        /// ColumnSortOrder value. When nothing is sorted, the name is empty and the order is 0.
        /// Only one sort column is captured even when several are sorted, and properties other than
        /// these three keep their defaults.
        /// </summary>
        public OperatorViewFilter GetCurrentFilter
        {
            get
            {
                string sortColumnName = string.Empty;
                short sortColumnOrder = 0;
                GridColumn gridColumnSort = GetColumnWhichIsSort(groupReportGridUserControl.gridView1);
                if (gridColumnSort != null)
                {
                    sortColumnName = gridColumnSort.FieldName;
                    sortColumnOrder = (short) gridColumnSort.SortOrder;
                }
                return new OperatorViewFilter
                {
                    Filter = groupReportGridUserControl.gridView1.ActiveFilterString,
                    SortColumnName = sortColumnName,
                    SortColumnOrder = (short)sortColumnOrder
                };
            }
        }

        #region Common


        /// <summary>
        /// The selection properties pass straight through to the group/person selector and the time
        /// range selector inside their layout controls; nothing is cached here.
        /// </summary>
        public int[] SelectedObjectsId
        {
            get { return GroupAndPersonSelector.SelectedObjectsId; }
        }

        /// <summary>
        /// The arguments are swapped on the way in: SetData takes employees first, then groups.
        /// </summary>
        public void FillGroupAndEmployeeSelector(List<Group> groups, List<Employee> employees)
        {
            GroupAndPersonSelector.SetData(employees, groups);
        }

        private GroupAndPersonSelectorControl GroupAndPersonSelector
        {
            get { return groupAndPersonSelectorLayoutControl.GroupAndPersonSelector; }
        }

        public int RadioGroupWho
        {
            get { return GroupAndPersonSelector.RadioGroupWho; }
        }

        public bool TimeRangeMonth
        {
            get { return TimeRangeSelector.TimeRangeMonth; }
        }

        public int Month
        {
            get { return TimeRangeSelector.Month; }
        }

        public int Year
        {
            get { return TimeRangeSelector.Year; }
        }

        public DateTime DateStartOfPeriod
        {
            get { return TimeRangeSelector.DateStartOfPeriod; }
        }

        public DateTime DateEndOfPeriod
        {
            get { return TimeRangeSelector.DateEndOfPeriod; }
        }

        #endregion
        /// <summary>
        /// The time range defaults are applied before the group/person selection.
        /// </summary>
        public void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds)
        {
            TimeRangeSelector.SetDefaultValues(timeRangeMonth, dateStartOfPeriod, dateEndOfPeriod);
            GroupAndPersonSelector.SetDefaultValues(who, selectedIds);
        }

        private TimeRangeSelectorControl TimeRangeSelector
        {
            get { return timeRangeSelectorLayoutControl.TimeRangeSelector; }
        }

        /// <summary>
        /// The print header and footer flags are read live from the grid's OptionsPrint, so they
        /// reflect any change the user made.
        /// </summary>
        public bool GridViewOptionsPrintHeader
        {
            get
            {
                return groupReportGridUserControl.gridView1.OptionsPrint.PrintHeader;
            }
        }

        public bool GridViewOptionsPrintFooter
        {
            get
            {
                return groupReportGridUserControl.gridView1.OptionsPrint.PrintFooter;
            }
        }

        /// <summary>
        /// Column creation is left to the grid view. _currentColumnInfos is not touched here.
        /// </summary>
        public void InitGridReportDetailsColumns(List<DaldefenColumnInfo> columns)
        {
            groupReportGridUserControl.gridView1.InitGridReportDetailsColumns(columns);
        }

        /// <summary>
        /// The filter and template toolbar handlers only forward to the matching On...Command
        /// method. Add filter maps to save-as-new, and Edit filter maps to rename.
        /// </summary>
        private void AddFilterButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnSaveAsNewFilterCommand();
        }

        private void SaveFilterButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnSaveFilterCommand();
        }

        private void RenameFilterButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnEditFilterNameCommand();
        }

        private void DeleteFilterButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnRemoveFilterCommand();
        }

        private void AddTemplateButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnSaveAsNewLayoutCommand();
        }

        private void SaveTemplateButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnSaveLayoutCommand();
        }

        private void EditTemplateButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnEditLayoutNameCommand();
        }

        private void DeleteTemplateButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnRemoveLayoutCommand();
        }

        private void EditHeaderButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnEditHeaderCommand();
        }

        /// <summary>
        /// Returns the first column in Columns collection order whose SortOrder is not None, or
        /// null. That is collection order, not sort priority.
        /// </summary>
        private GridColumn GetColumnWhichIsSort(GridView grid)
        {
            GridColumn gridColumnSort = null;
            foreach (GridColumn column in grid.Columns)
            {
                if (column.SortOrder != ColumnSortOrder.None)
                {
                    gridColumnSort = column;
                    break;
                }
            }
            return gridColumnSort;
        }
        #endregion

        #region Implementation of IReportCenterGroupReportView

        /// <summary>
        /// The explicit interface member routes to the typed public EventsHandler, so both paths
        /// share base.EventsHandler.
        /// </summary>
        IReportCenterGroupReportViewEvents IReportCenterGroupReportView.EventsHandler { get { return EventsHandler; } set { EventsHandler = value; } }
        #endregion

        #region Implementation of IReportCenterGroupReportView

        public void FillReportData(ObservableCollection<object> tableWorkResult)
        {
            groupReportGridUserControl.gridView1.FillReportData(tableWorkResult);
        }
        #endregion

        #region Implementation of IReportCenterGroupReportView

        /// <summary>
        /// The sub-menu Tag holds the selected template id as an int, with 0 when conversion fails,
        /// and LastSelectedTemplateId reads it. It is kept apart from _selectedTemplateId, which
        /// drives the button states and RestoreTemplate.
        /// </summary>
        private void ChangeSelectedReportTemplate(string caption, object id)
        {
            barSubItemTemplates.Tag = ConversionHelper.ToIntValue(id, 0);
            barSubItemTemplates.Caption = caption;
        }

        public byte[] GetCurrentLayout()
        {
            return groupReportGridUserControl.gridView1.GetLayout();
        }

        /// <summary>
        /// Returns an empty dictionary when nothing is grouped. Otherwise every column, grouped or
        /// not, gets an entry of (GroupIndex, sort code), with code 0 for none, 1 for ascending and
        /// 2 for descending. For example, a column grouped first and sorted descending maps to (0,
        /// 2), and an ungrouped, unsorted one maps to (-1, 0). A repeated field name would make Add
        /// throw.
        /// </summary>
        public Dictionary<string, Tuple<int, int>> GetCurrentLayoutSortInfo()
        {
            GridColumnReadOnlyCollection groupColumns = groupReportGridUserControl.gridView1.SortInfo.View.GroupedColumns;
            Dictionary<string, Tuple<int, int>> groupData = new Dictionary<string, Tuple<int, int>>();
            if (groupColumns.Count > 0)
            {
                foreach (GridColumn gridColumn in groupReportGridUserControl.gridView1.Columns)
                {
                    int columnSortValue = 0;
                    if (gridColumn.SortOrder == ColumnSortOrder.None) columnSortValue = 0;
                    else if (gridColumn.SortOrder == ColumnSortOrder.Ascending) columnSortValue = 1;
                    else if (gridColumn.SortOrder == ColumnSortOrder.Descending) columnSortValue = 2;
                    groupData.Add(gridColumn.FieldName,new Tuple<int, int>(gridColumn.GroupIndex, columnSortValue));
                }
            }
            return groupData;
        }

        /// <summary>
        /// Syncs the summary flags from the grid into _currentColumnInfos and returns that same
        /// list, not a copy, so callers share the view's stored infos.
        /// </summary>
        public IList<DaldefenColumnInfo> GetCurrentColumnsInfo()
        {
            // Columns whose SummaryType is None are skipped unless they already have stored info,
            // whose ShowSummary flag is then reset. ShowSummary is true only when the type is Custom.
            foreach (GridColumn gridColumn in groupReportGridUserControl.gridView1.Columns)
            {
                if(gridColumn.SummaryItem.SummaryType == SummaryItemType.None && GetColumnInfo(gridColumn.FieldName) == null) continue;
                DaldefenColumnInfo info = GetColumnInfo(gridColumn.FieldName);
                bool isShowSummary = gridColumn.SummaryItem.SummaryType == SummaryItemType.Custom;
                // For example, a Custom-summary column with no entry is appended with ShowSummary
                // true. A column whose summary was removed but that has an entry from a caption
                // edit keeps the entry, with ShowSummary set to false.
                if (info != null) info.ShowSummary = isShowSummary;
                else _currentColumnInfos.Add(new DaldefenColumnInfo {FieldName = gridColumn.FieldName, ShowSummary = gridColumn.SummaryItem.SummaryType == SummaryItemType.Custom});
            }
            return _currentColumnInfos;
        }

        /// <summary>
        /// Exact, case-sensitive match on FieldName, returning null when none matches. A null
        /// fieldName throws NullReferenceException, because Equals is called on it.
        /// </summary>
        private DaldefenColumnInfo GetColumnInfo(string fieldName)
        {
            return _currentColumnInfos.FirstOrDefault(c => fieldName.Equals(c.FieldName));
        }

        /// <summary>
        /// Passes the grid view both the template to restore and the one currently selected by
        /// _selectedTemplateId. The second is null when that id is not in the list or the list was
        /// never filled.
        /// </summary>
        public void RestoreTemplate(ReportGroupTemplate reportGroupTemplate)
        {
            ReportGroupTemplate currentTemplate = _reportGroupTemplates?.FirstOrDefault(f => f.ID.Equals(_selectedTemplateId));
            groupReportGridUserControl.gridView1.RestoreTemplate(reportGroupTemplate, currentTemplate);
        }

        /// <summary>
        /// Reads the id stored in the sub-menu Tag, using 0 as the conversion default.
        /// </summary>
        public int LastSelectedTemplateId
        {
            get { return ConversionHelper.ToIntValue(barSubItemTemplates.Tag, 0); }
        }

        public void OnGenerateResultCommand()
        {
            EventsHandler?.OnGenerateResultCommand();
        }

        public void OnChangeReportTemplateCommand()
        {
            EventsHandler?.OnChangeReportTemplateCommand();
        }

        /// <summary>
        /// Clears LastTextBoxOutput first, so a cancelled dialog leaves it empty. Only OK stores
        /// the entered text and returns true. The dialog is modal and is shown without an owner.
        /// </summary>
        public bool ShowTextBoxDialog(string input, bool possibleEmpty)
        {
            LastTextBoxOutput = string.Empty;
            TextDialogBox textDialogBox = new TextDialogBox(input, CaptionTextDialogBoxInputNewValue, possibleEmpty);
            if (textDialogBox.ShowDialog() == DialogResult.OK)
            {
                LastTextBoxOutput = textDialogBox.OutputText;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Holds the text from the last confirmed ShowTextBoxDialog, for the caller to read after
        /// it returns true.
        /// </summary>
        public string LastTextBoxOutput { get; set; }

        /// <summary>
        /// Each On...Command below calls the handler method of the same name; with no handler
        /// attached, the call does nothing.
        /// </summary>
        public void OnLayoutUpdateCommand()
        {
            EventsHandler?.OnLayoutUpdateCommand();
        }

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

        /// <summary>
        /// Both are empty. The Print button reaches the handler's OnReportCommand directly, not
        /// through this method.
        /// </summary>
        public void OnTestCommand() { }

        public void OnReportCommand() { }

        #endregion
    

        /// <summary>
        /// All and None set Visible on every column, then refresh the ordinal numbers because the
        /// set of visible columns changed.
        /// </summary>
        private void BtnShowAllColumns_ItemClick(object sender, EventArgs e)
        {
            VisibleAllColumns(true);
            groupReportGridUserControl.gridView1.CalculateColumnOrdinalNumber();
        }
        private void BtnHideAllColumns_ItemClick(object sender, EventArgs e)
        {
            VisibleAllColumns(false);
            groupReportGridUserControl.gridView1.CalculateColumnOrdinalNumber();
        }

        private void VisibleAllColumns(bool visible)
        {
            foreach (GridColumn column in groupReportGridUserControl.gridView1.Columns)
            {
                column.Visible = visible;
            }
        }

        #region Localization
        /// <summary>
        /// The localization setters are write-only, and each copies its text straight into a
        /// control, so a value set later replaces the one shown.
        /// </summary>
        public string FormCaption
        {
            set { Text = value; }
        }

        public string LabelBarBtnItemTemplate
        {
            set { barBtnItemTemplateLabel.Caption = value; }
        }

        public string LabelBarBtnItemFilter
        {
            set { barBtnItemFilterLabel.Caption = value; }
        }

        public string LabelBarSubItemTemplatesList
        {
            set { barSubItemTemplates.Caption = value; }
        }

        /// <summary>
        /// LabelSaveLayoutBarButtonItem and ButtonSaveTemplateCaption both write btnSaveTemplate,
        /// as the add, edit and delete pairs do for their buttons, so whichever is set last is
        /// shown.
        /// </summary>
        public string LabelSaveLayoutBarButtonItem
        {
            set { btnSaveTemplate.Caption = value; }
        }
        
        public string LabelSaveAsNewLayoutBarButtonItem
        {
            set { btnAddTemplate.Caption = value;}
        }

        public string LabelEditLayoutBarButtonItem
        {
            set { btnEditTemplate.Caption = value; }
        }

        public string LabelRemoveLayoutBarButtonItem
        {
            set { btnDeleteTemplate.Caption = value; }
        }

        public string LabelSaveFilterBarButtonItem
        {
            set { barButtonItemSaveFilter.Caption = value; }
        }

        public string LabelAddFilterBarButtonItem
        {
            set { barButtonItemAddFilter.Caption = value; }
        }

        public string LabelEditFilterBarButtonItem
        {
            set { barButtonItemEditFilter.Caption = value; }
        }

        public string LabelRemoveFilterBarButtonItem
        {
            set { barButtonItemDeleteFilter.Caption = value; }
        }

        /// <summary>
        /// Only SetNoFilter reads this, when the no-filter state is applied, so changing it later
        /// leaves a caption already shown as it is.
        /// </summary>
        public string LabelNoFilter { private get; set; }

        public string LabelBtnGenerateResult
        {
            set { btnGenerate.Text = value; }
        }

        public string LabelBarBtnItemHeader
        {
            set { barButtonItemHeader.Caption = value; }
        }

        public string LabelEditHeaderBarButtonItem
        {
            set { barButtonItemEditHeader.Caption = value; }
        }



        public string LabelReportPrintButtonClick
        {
            set { reportPrintButtonClick.Caption = value; }
        }

        /// <summary>
        /// Sets the Text of dockPanel1_Container, the control container inside
        /// dockPanelAvailableColumns.
        /// </summary>
        public string LabelDockPanelWorkers
        {
            set { dockPanel1_Container.Text = value; }
        }

        public string LabelDockPanelSettings
        {
            set { dockPanelSettings.Text = value; }
        }

        public string LabelDockPanelAvailableColumns
        {
            set { dockPanelAvailableColumns.Text = value; }
        }

        public string LabelBtnShowAllColumns
        {
            set { btnVisibleAllCollumns.Text = value; }
        }

        public string LabelBtnHideAllColumns
        {
            set { btnUnvisibleAllCollumns.Text = value; }
        }

        public string LabelFullExpand
        {
            set { btnFullExpand.Caption = value; }
        }
        public string LabelFullCollapse
        {
            set { btnFullCollapse.Caption = value; }
        }

        public string ButtonAddTemplateCaption
        {
            set { btnAddTemplate.Caption = value; }
        }
        public string ButtonSaveTemplateCaption
        {
            set { btnSaveTemplate.Caption = value; }
        }
        public string ButtonEditTemplateCaption
        {
            set { btnEditTemplate.Caption = value; }
        }
        public string ButtonDeleteTemplateCaption
        {
            set { btnDeleteTemplate.Caption = value; }
        }

        /// <summary>
        /// These captions are read each time the header menu is built, so a change shows up in the
        /// next menu opened.
        /// </summary>
        public string CaptionBarButtonItemEditColumnName { private get; set; }
        public string CaptionBarButtonItemTextToCenter { private get; set; }
        public string CaptionBarButtonItemTextToLeft { private get; set; }
        public string CaptionBarButtonItemTextToRight { private get; set; }
        public string CaptionBarButtonItemHideColumn { private get; set; }
        public string CaptionBarButtonItemCanColumnMove { private get; set; }
        public string CaptionBarButtonItemAddSummary { private get; set; }
        public string CaptionBarButtonItemRemoveSummary { private get; set; }
        /// <summary>
        /// Passed as the caption text to each TextDialogBox that ShowTextBoxDialog opens.
        /// </summary>
        public string CaptionTextDialogBoxInputNewValue { private get; set; }
        #endregion

        #region Fields

        /// <summary>
        /// 0 means no filter; any other value is an OperatorViewFilter ID, taken from the bar item
        /// Id on a click.
        /// </summary>
        private int _lastSelectedFilterId;
        /// <summary>
        /// The last list from FillReportFilters, null until then; AdjustViewToFilter searches it by
        /// id.
        /// </summary>
        private List<OperatorViewFilter> _operatorViewFilters;
        /// <summary>
        /// The deepest group index from EndGrouping, 0 when nothing is grouped; FullCollapse
        /// collapses this level.
        /// </summary>
        private int _collapseGroupLevel;
        /// <summary>
        /// Null until FillReportTemplates runs; lookups use ?. so that null yields no template.
        /// </summary>
        private List<ReportGroupTemplate> _reportGroupTemplates;
        /// <summary>
        /// Per-field column infos. This class adds to and updates entries but never removes them,
        /// and GetCurrentColumnsInfo returns this list itself.
        /// </summary>
        private List<DaldefenColumnInfo> _currentColumnInfos = new List<DaldefenColumnInfo>();
        /// <summary>
        /// Set on a matching fill and on each user click. It decides the template button states and
        /// the current template passed to RestoreTemplate.
        /// </summary>
        private int _selectedTemplateId;
        #endregion

    }
}
