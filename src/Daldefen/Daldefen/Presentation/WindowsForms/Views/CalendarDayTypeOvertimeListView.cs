/*
 * Shows a list of CalendarDayTypeOvertime rows in an editable grid, where the attendance-type and
 * overtime-count columns use lookup editors to show names in place of raw IDs. The view is fed
 * through the Fill methods and the caption properties. FillControls copies the rows into a
 * CalendarDayTypeOvertimeCollection and makes it the grid's DataSource, and the row-edit overrides
 * then change that collection in place so the bound grid follows. SetCommandState ties the add,
 * edit and delete buttons to TypeOfOvertimeCalculation. FillControls must run before any row-edit
 * override, since they all work on the collection it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeOvertimeListView : ListView, ICalendarDayTypeOvertimeListView
    {
        /// <summary>
        /// Holds the rows bound to the grid; it is null until FillControls runs.
        /// </summary>
        private CalendarDayTypeOvertimeCollection _calendarDayTypeOvertimeCollection;
        /// <summary>
        /// Lookup editors turn a stored ID or Value into its display text; each one gets its
        /// DataSource from the matching Fill method.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _attendanceTypeAfterAcceptRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _attendanceTypeAfterRejectRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _attendanceTypeRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _overtimeCountTypeRepository;
        private DevExpress.XtraGrid.Columns.GridColumn _rejectedAttendanceTypeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn _attendanceTypeColumn;
        /// <summary>
        /// These two stay null until InitGridColumns runs, which is why the caption setters check
        /// them before use.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn _fromColumn;
        private DevExpress.XtraGrid.Columns.GridColumn _toColumn;
        private IContainer components = null;

        public CalendarDayTypeOvertimeListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Each attendance-type lookup matches on ID and shows CodeAndName in one dropdown
            // column with no header. NullValueText is read once here, so it must be set before
            // this method runs to reach the editors.
            _attendanceTypeAfterAcceptRepository
                = RepositoryItemHelper
                .CreateItemLookUpEdit("CodeAndName", "ID", 0)
                .AddColumn("CodeAndName", string.Empty, 0)
                .ShowHeader(false);

            _attendanceTypeAfterAcceptRepository.NullText = NullValueText;

            _attendanceTypeAfterRejectRepository
                = RepositoryItemHelper
                .CreateItemLookUpEdit("CodeAndName", "ID", 0)
                .AddColumn("CodeAndName", string.Empty, 0)
                .ShowHeader(false);

            _attendanceTypeAfterRejectRepository.NullText = NullValueText;

            _attendanceTypeRepository
                = RepositoryItemHelper
                .CreateItemLookUpEdit("CodeAndName", "ID", 0)
                .AddColumn("CodeAndName", string.Empty, 0)
                .ShowHeader(false);

            _attendanceTypeRepository.NullText = NullValueText;

            // Overtime count types are ListItem objects, so this lookup matches on Value and shows
            // Name.
            _overtimeCountTypeRepository
                = RepositoryItemHelper
                .CreateItemLookUpEdit("Name", "Value", 0)
                .AddColumn("Name", string.Empty, 0)
                .ShowHeader(false);

            _overtimeCountTypeRepository.NullText = NullValueText;

            // The caption joins two captions, so "Type" and "After accept" give "Type / After
            // accept". This caption and every other one except From and To is read only at this
            // point, so later changes to those properties do not reach the columns.
            _attendanceTypeColumn
                = GridControlHelper
                .CreateColumn("AttendanceTypeID", 1)
                .Caption(GridColumnAttendanceTypeCaption + " / " + GridColumnAttendanceTypeAfterAcceptCaption)
                .Width(150)
                .RepositoryItem(_attendanceTypeRepository);

            AddColumnToGrid(_attendanceTypeColumn);

            _rejectedAttendanceTypeColumn
                = GridControlHelper
                .CreateColumn("RejectedAttendanceTypeID", 2)
                .Caption(GridColumnAttendanceTypeAfterRejectCaption)
                .Width(150)
                .RepositoryItem(_attendanceTypeAfterRejectRepository);
            AddColumnToGrid(_rejectedAttendanceTypeColumn);


            // From and To take the captions last given to GridColumnFromCaption and
            // GridColumnToCaption, which also set them on columns already built.
            _fromColumn = GridControlHelper.CreateColumn("From", 4).Caption(_fromCaption).Width(100);
            AddColumnToGrid(_fromColumn);

            _toColumn = GridControlHelper.CreateColumn("To", 5).Caption(_toCaption).Width(100);
            AddColumnToGrid(_toColumn);

            AddColumnToGrid(GridControlHelper.CreateColumn("OvertimeCountType", 6)
                .Caption(GridColumnOvertimeCountTypeCaption)
                .Width(150)
                .RepositoryItem(_overtimeCountTypeRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("IsAcceptable", 7)
                .Caption(GridColumnIsAcceptableCaption)
                .Width(100));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("undefined", 8)
                    .ShowCaption(false)
                    .Width(300));
        }

        /// <summary>
        /// Handles three button command codes and Print itself, ignores code 1, and passes every
        /// other command to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The add button is enabled only when the command state allows it and
                // TypeOfOvertimeCalculation has a value, so an enabled state with no calculation
                // type still leaves it disabled. Tag records only the command state, without that
                // check. Nothing changes unless the button's visibility is Always.
                case (short) 2004:
                    if (AddButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState) && TypeOfOvertimeCalculation.HasValue;
                        ListControlToolbar.btnAdd.Visibility = this.IsVisible(commandState);
                        barAdd.Enabled = IsEnabled(commandState) && TypeOfOvertimeCalculation.HasValue;
                        barAdd.Visibility = this.IsVisible(commandState);
                        barAdd.Tag = commandState != CommandState.Disabled;
                    }
                    break;
                // The edit button follows the same rule as the add button.
                case (short) 2005:
                    if (EditButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState) && TypeOfOvertimeCalculation.HasValue;
                        ListControlToolbar.btnEdit.Visibility = this.IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState) && TypeOfOvertimeCalculation.HasValue;
                        barEdit.Visibility = this.IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Disabled;
                    }
                    break;
                // The delete button follows the same rule as the add button.
                case (short) 2006:
                    if (DeleteButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState) && TypeOfOvertimeCalculation.HasValue;
                        ListControlToolbar.btnDelete.Visibility = this.IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState) && TypeOfOvertimeCalculation.HasValue;
                        barDelete.Visibility = this.IsVisible(commandState);
                        barDelete.Tag = (commandState != CommandState.Disabled);
                    }
                    break;
                // Code 1 stops here, so the base class never sees it.
                case (short) 1:
                    break;
                // Print always hides the report button, whatever commandState says.
                case ApplicationCommand.Print:
                    ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused row's ID, or -7000 when no row is focused or the focused row is not
        /// a CalendarDayTypeOvertime.
        /// </summary>
        public override object GetSelectedRowId()
        {
            CalendarDayTypeOvertime CalendarDayTypeOvertime = FocusedRow as CalendarDayTypeOvertime;
            if (CalendarDayTypeOvertime != null)
                return CalendarDayTypeOvertime.ID;

            return -7000;
        }

        /// <summary>
        /// Finds the row by ID, not by focus, and replaces it at the same index so it keeps its
        /// place in the grid. Single throws InvalidOperationException when no row, or more than one
        /// row, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CalendarDayTypeOvertime))
                throw new ArgumentException("Invalid param type", "data");

            CalendarDayTypeOvertime calendarDayTypeOvertime = data as CalendarDayTypeOvertime;
            _calendarDayTypeOvertimeCollection[
                _calendarDayTypeOvertimeCollection.IndexOf(
                _calendarDayTypeOvertimeCollection.Single(ap => ap.ID == calendarDayTypeOvertime.ID))] 
                    = calendarDayTypeOvertime;
        }

        /// <summary>
        /// MoveLast focuses the new row because Add puts it at the end of the collection.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is CalendarDayTypeOvertime))
                throw new ArgumentException("Invalid param type", "data");

            _calendarDayTypeOvertimeCollection.Add(data as CalendarDayTypeOvertime);
            MoveLast();
        }

        /// <summary>
        /// OnSelectedRowChanged is raised by hand so that listeners see the selection change caused
        /// by the removal.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _calendarDayTypeOvertimeCollection.Remove(FocusedRow as CalendarDayTypeOvertime);
            OnSelectedRowChanged();
        }

        /// <summary>
        /// Marks the focused row as deleted but keeps it in the collection. ResetBindings then
        /// makes the grid redraw so the new state shows. A focused CalendarDayTypeOvertime is
        /// required.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            CalendarDayTypeOvertime calendarDayTypeOvertime = FocusedRow as CalendarDayTypeOvertime;
            calendarDayTypeOvertime.State = Dratara.Application.Views.StandardView.Core.ConcurrencyState.Deleted;
            _calendarDayTypeOvertimeCollection.ResetBindings();
        }

        #region ICalendarDayTypeOvertimeListView Members

        /// <summary>
        /// Hides the base property behind the narrower events type. The getter's cast throws
        /// InvalidCastException if a handler of another type was set on the base.
        /// </summary>
        public new ICalendarDayTypeOvertimeListViewEvents EventsHandler
        {
            get { return (ICalendarDayTypeOvertimeListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<CalendarDayTypeOvertime> calendarDayTypeOvertimes)
        {
            // ToList copies the input, so later changes to the caller's list do not reach the
            // grid. Making a new collection also discards rows added or edited through the earlier
            // one.
            _calendarDayTypeOvertimeCollection = new CalendarDayTypeOvertimeCollection(calendarDayTypeOvertimes.ToList());

            DataSource = _calendarDayTypeOvertimeCollection;
        }

        public void FillAcceptedAttendanceTypes(IList<OvertimeType> types)
        {
            _attendanceTypeAfterAcceptRepository.DataSource = types;
        }

        public void FillRejectedAttendanceTypes(IList<RangeAttendanceType> types)
        {
            _attendanceTypeAfterRejectRepository.DataSource = types;
        }

        public void FillOvertimeCountTypes(IList<Dratara.Domain.Core.Entities.ListItem> overtimeCountTypes)
        {
            _overtimeCountTypeRepository.DataSource = overtimeCountTypes;
        }

        public void FillAttendanceTypes(IList<OvertimeType> attendanceTypes)
        {
            _attendanceTypeRepository.DataSource = attendanceTypes;
        }

        /// <summary>
        /// Only code outside the class can read this value set; SetCommandState reads it privately.
        /// Setting it does not refresh the buttons, so a change shows only at the next
        /// SetCommandState call.
        /// </summary>
        public int? TypeOfOvertimeCalculation { private get; set; }

        /// <summary>
        /// Forwards to the events handler when one is set, and does nothing otherwise.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// Holds the From and To captions for InitGridColumns, which may run after these are set.
        /// </summary>
        private string _fromCaption;

        private string _toCaption;

        public string GridColumnFromCaption
        {
            set
            {
                _fromCaption = value;
                if (_fromColumn != null)
                    _fromColumn.Caption = value;
            }
        }

        public string GridColumnToCaption
        {
            set
            {
                _toCaption = value;
                if (_toColumn != null)
                    _toColumn.Caption = value;
            }
        }

        public string GridColumnAttendanceTypeAfterAcceptCaption { get; set; }

        public string GridColumnAttendanceTypeAfterRejectCaption { get; set; }

        public string GridColumnAttendanceTypeCaption { get; set; }

        public string GridColumnOvertimeCountTypeCaption { get; set; }

        public string GridColumnIsAcceptableCaption { get; set; }

        /// <summary>
        /// InitGridColumns reads this as the empty-cell text of all four lookups.
        /// </summary>
        public string NullValueText { get; set; }

        #endregion

        /// <summary>
        /// Disposes the designer container, if there is one, before the base class does its own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. BeginInit/EndInit on popupMenu and SuspendLayout/ResumeLayout(false)
        /// wrap the property changes so the control is not laid out halfway through.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize) this.popupMenu).BeginInit();
            this.SuspendLayout();
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(678, 30);
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Size = new System.Drawing.Size(678, 17);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CalendarDayTypeOvertimeListView";
            this.Size = new System.Drawing.Size(682, 512);
            ((ISupportInitialize) this.popupMenu).EndInit();
            this.ResumeLayout(false);
        }
    }
}
