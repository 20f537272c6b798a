/*
 * Grid list of calendar day types, built on the shared ListView base and reporting to an
 * ICalendarDayTypeListViewEvents handler. InitGridColumns creates the columns and the editor
 * repositories, and the Fill methods then give those repositories their lookup data, so they need
 * InitGridColumns to have run first. FillControls wraps the rows in a CalendarDayTypeCollection
 * that becomes the grid's data source, and the row methods later update, add or remove entries in
 * that same collection. A copy button on the toolbar and in the popup menu both raise
 * OnCopyCommand, and SetCommandState enables or shows them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;

using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Utils;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeListView : ListView, ICalendarDayTypeListView
    {
        #region Private Fields

        /// <summary>
        /// Set by FillControls; UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow and
        /// ShowSelectedRowInfoDeletedByAnotherUser all work on it.
        /// </summary>
        Daldefen.Domain.Collections.CalendarDayTypeCollection _calendarDayTypeCollection;
        RepositoryItemLookUpEdit _overtimeCountTypeRepository;
        RepositoryItemColorEdit _colorRepositoryItem;
        RepositoryItemImageComboBox _typeRepositoryItem;
        RepositoryItemLookUpEdit _workTimeTypeRepository;

        /// <summary>
        /// Created in the constructor so that SetCommandState and ButtonCopyText can reach them.
        /// </summary>
        BarButtonItem _toolbarItemCopy;
        BarItem _popupMenuItemCopy;

        #endregion

        #region Constructor

        public CalendarDayTypeListView()
        {
            // The designer setup runs first, so the base toolbar and popup menu already exist when
            // the copy items are added to them.
            InitializeComponent();

            InitializeToolbarItems();
            InitializePopupMenuItems();
        }

        #endregion

        #region Private Methods


        private void InitializeToolbarItems()
        {            
            // The caption is left empty here and filled in later through ButtonCopyText.
            _toolbarItemCopy = ListControlToolbar.AddBarButton("toolbarItemCopy", "", 5, Resources.daldefen_calendar_copy_16x16, true, BarItemLinkAlignment.Default);
            _toolbarItemCopy.ItemClick += new ItemClickEventHandler(ToolbarItemCopyItemClick);
        }
        
        private void InitializePopupMenuItems()
        {
            _popupMenuItemCopy = AddBarItemToPopUpMenu("popupMenuItemCopy", "", 5, Resources.daldefen_calendar_copy_16x16, true);
            _popupMenuItemCopy.ItemClick += new ItemClickEventHandler(ToolbarItemCopyItemClick);
        }
        /// <summary>
        /// Shared by the toolbar and popup copy items, so both paths end in the same OnCopyCommand
        /// call.
        /// </summary>
        private void ToolbarItemCopyItemClick(object sender, ItemClickEventArgs e)
        {
            OnCopyCommand();
        }
        #endregion

        #region Override methods

        /// <summary>
        /// The caption properties and NullValueText are read only while the columns are built, so
        /// they must be set before this runs; later changes do not reach the grid.
        /// </summary>
        protected override void InitGridColumns()
        {
            _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();
            // Captionless fixed-width column that shows the color through a color editor instead
            // of as text.
            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("Color", 1)
                    .ShowCaption(false)
                    .FixedWidth(true)
                    .Width(40)
                    .RepositoryItem(_colorRepositoryItem)
            );

            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("Code", 2)
                    .Caption(GridColumnCodeCaption)
                    .Width(50)
            );

            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("Name", 3)
                    .Caption(GridColumnNameCaption)
                    .Width(200)
            );

            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("DayStartTimeDisplay", 4)
                    .Caption(GridColumnDayStartTimeCaption)
                    .Width(60)
            );

            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("DayEndTimeDisplay", 5)
                    .Caption(GridColumnDayEndTimeCaption)
                    .Width(60)
            );
            // Created without items; FillCalendarDayTypes fills it later.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);

            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("Type", 6)
                    .Caption(GridColumnTypeCaption)
                    .Width(100)
                    .RepositoryItem(_typeRepositoryItem)
            );

            // Shows the item Name and stores the item Value, with one headerless Name column in
            // the dropdown; a row with no value shows NullValueText.
            _overtimeCountTypeRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value", 0).AddColumn("Name", string.Empty).ShowHeader(false);
    
            _overtimeCountTypeRepository.NullText = NullValueText;
            
            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("OvertimeCalcType", 7)
                    .Caption(GridColumnOvertimeCalcTypeCaption)
                    .Width(150)
                    .RepositoryItem(_overtimeCountTypeRepository)
            );


            _workTimeTypeRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value", 0).AddColumn("Name", string.Empty).ShowHeader(false);
            _workTimeTypeRepository.NullText = NullValueText;
            

            // Bound through the nested property path WorkTime.Type, not a direct property of the
            // row.
            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("WorkTime.Type", 8)
                    .Caption(GridColumnWorkTimeTypeCaption)
                    .Width(150)
                    .RepositoryItem(_workTimeTypeRepository)
            );

            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("Description", 9)
                    .Caption(GridColumnDescriptionCaption)
                    .Width(400)
            );
        }

        /// <summary>
        /// Code 1 is swallowed: neither the copy items nor the base class see it. Code 3 sets the
        /// copy items on both the toolbar and the popup, then still goes to the base. Every other
        /// code goes only to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 3:
                    {
                        _toolbarItemCopy.Enabled = IsEnabled(commandState);
                        _toolbarItemCopy.Visibility = IsVisible(commandState);

                        _popupMenuItemCopy.Enabled = IsEnabled(commandState);
                        _popupMenuItemCopy.Visibility = IsVisible(commandState);

                        base.SetCommandState(command, commandState);
                    }
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows in the DevExpress grid, so GetRow would have
            // nothing to cast.
            if (e.RowHandle < 0)
                return;
            CalendarDayType calendarDayType = GetRow(e.RowHandle) as CalendarDayType;
            if (calendarDayType == null)
                return;

            // Only the Name cell of a holiday row turns red; its other cells keep their normal
            // appearance.
            if (calendarDayType.IsHoliday() && "Name".Equals(e.Column.FieldName))
                e.Appearance.ForeColor = System.Drawing.Color.Red;
        }

        public override object GetSelectedRowId()
        {
            CalendarDayType calendarDayType = FocusedRow as CalendarDayType;
            if (calendarDayType != null)
                return calendarDayType.ID;

            // Returned when no row is focused or the focused row is not a CalendarDayType.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CalendarDayType))
                throw new ArgumentException("Invalid param type", "data");

            CalendarDayType calendarDayType = data as CalendarDayType;
            // The row is found by ID and replaced at the same index, so it keeps its place. For
            // example, an update with ID 12 overwrites the entry at 12's position. Single throws
            // if no entry, or more than one, has that ID.
            _calendarDayTypeCollection[_calendarDayTypeCollection.IndexOf(_calendarDayTypeCollection.Single(ap => ap.ID == calendarDayType.ID))] = calendarDayType;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is CalendarDayType))
                throw new ArgumentException("Invalid param type", "data");

            // MoveLast focuses the new row on the assumption that Add appends it at the end.
            _calendarDayTypeCollection.Add(data as CalendarDayType);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _calendarDayTypeCollection.Remove(FocusedRow as CalendarDayType);
            // Removing the focused row changes the focus, so listeners are told about the new
            // selection.
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var calendarDayType = FocusedRow as CalendarDayType;
            // The row is kept in the list but marked with state 4. ResetBindings makes the grid
            // read the change and redraw.
            calendarDayType.State = 4;

            _calendarDayTypeCollection.ResetBindings();
        }

        #endregion

        #region ICalendarDayTypeListView Members

        public ICalendarDayTypeListViewEvents EventsHandler
        {
            // The getter casts the base handler, so it throws if the base holds a handler of
            // another type.
            get { return (ICalendarDayTypeListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillOvertimeCountTypes(IList<ListItem> overtimeCountTypes)
        {
            _overtimeCountTypeRepository.DataSource = overtimeCountTypes;
        }

        public void FillWorkTimeTypes(IList<ListItem> workTimeTypes)
        {
            _workTimeTypeRepository.DataSource = workTimeTypes;
        }

        public void FillControls(IList<CalendarDayType> calendarDayTypes)
        {
            // ToList copies the incoming list, so later adds and removes do not change the
            // caller's list. Each call replaces the whole collection.
            _calendarDayTypeCollection = new Daldefen.Domain.Collections.CalendarDayTypeCollection(calendarDayTypes.ToList());

            DataSource = _calendarDayTypeCollection;
        }
        
        public void FillCalendarDayTypes(IList<ListItem> types)
        {
            // Passes byte as the value type for the items added to the Type column editor.
            _typeRepositoryItem.AddItemsFromListItems(types, typeof(byte));
        }

        public void OnTestCommand()
        {
            // With no handler attached, the command does nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnCopyCommand()
        {
            EventsHandler?.OnCopyCommand();
        }

        public string GridColumnCodeCaption { get; set; }

        public string GridColumnColorCaption { get; set; }

        public string GridColumnTypeCaption { get; set; }

        public string GridColumnDayStartTimeCaption { get; set; }

        public string GridColumnDayEndTimeCaption { get; set; }

        public string GridColumnOvertimeCalcTypeCaption { get; set; }

        public string GridColumnWorkTimeTypeCaption { get; set; }

        /// <summary>
        /// Write-only; one text sets the captions of both copy items.
        /// </summary>
        public string ButtonCopyText { set => _toolbarItemCopy.Caption = _popupMenuItemCopy.Caption = value; }

        /// <summary>
        /// Read by InitGridColumns as the empty text of both lookup columns.
        /// </summary>
        public string NullValueText { get; set; }

        #endregion
    }
}
