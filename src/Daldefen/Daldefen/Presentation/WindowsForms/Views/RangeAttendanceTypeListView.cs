/*
 * Shows range attendance types in a grid and keeps the grid's bound collection in step with the
 * changes pushed back to it. FillControls wraps the supplied array in a
 * RangeAttendanceTypeCollection and binds it as the data source. The update, add and remove
 * methods then edit that same collection, so FillControls must run before any of them.
 * InitGridColumns builds the columns, including a lookup editor and a color editor, and
 * FillEventTypes later supplies the lookup's list of event types. The typed EventsHandler passes
 * the test command on to the events interface.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class RangeAttendanceTypeListView : ListView, IRangeAttendanceTypeListView
    {
        /// <summary>
        /// Bound grid source; it is null until FillControls runs and is replaced wholesale on each
        /// call.
        /// </summary>
        private RangeAttendanceTypeCollection _rangeAttendanceTypeCollection;
        /// <summary>
        /// Created in InitGridColumns and attached to the StartEventTypeID column, so
        /// FillEventTypes works only after the columns have been built.
        /// </summary>
        private RepositoryItemLookUpEdit _eventRepositoryItem;
        private RepositoryItemColorEdit _colorRepositoryItem;
        private IContainer components = null;

        public RangeAttendanceTypeListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Captions are read here when the columns are built, so the caption properties must be
            // set before this runs to take effect.
            AddColumnToGrid(GridControlHelper.CreateColumn("Code").Caption(GridColumnCodeCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(400));

            _eventRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(false)
                .AddColumn("CodeAndName");

            AddColumnToGrid(GridControlHelper.CreateColumn("StartEventTypeID").Caption(GridColumnStartEventTypeCaption).
                Width(200).RepositoryItem(_eventRepositoryItem));

            _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();

            AddColumnToGrid(GridControlHelper.CreateColumn("Color").Caption(GridColumnColorCaption).
                Width(50).RepositoryItem(_colorRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("IncludeIntoWorkingHours").Caption(GridColumnIncludeInWorkingHoursCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("IsBreake").Caption(GridColumnIsBrakeCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(400));
        }

        /// <summary>
        /// Command code 1 is swallowed without calling the base, so its state is left unchanged;
        /// every other code goes to the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused entity's ID, or -7000 when no row is focused or the focused row is
        /// not a RangeAttendanceType.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var rangeAttendanceType = FocusedRow as RangeAttendanceType;

            if (rangeAttendanceType != null)
                return rangeAttendanceType.ID;

            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is RangeAttendanceType))
                throw new ArgumentException("Invalid param type", "data");

            var rangeAttendanceType = data as RangeAttendanceType;

            // Finds the item with the same ID, takes its index, and writes the new object into
            // that slot, replacing the instance rather than its fields. Single throws if no item
            // or more than one item has that ID.
            _rangeAttendanceTypeCollection[_rangeAttendanceTypeCollection.IndexOf(
                _rangeAttendanceTypeCollection.Single(
                ap => ap.ID == rangeAttendanceType.ID))] = rangeAttendanceType;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is RangeAttendanceType))
                throw new ArgumentException("Invalid param type", "data");

            // Appends to the bound collection; the new item is then last, so MoveLast focuses it.
            _rangeAttendanceTypeCollection.Add(data as RangeAttendanceType);

            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _rangeAttendanceTypeCollection.Remove(FocusedRow as RangeAttendanceType);

            // Raises the selection change explicitly after the focused item has been taken out of
            // the collection.
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var rangeAttendanceType = (FocusedRow as RangeAttendanceType);
            // Marks the focused row with state 4 in place; ResetBindings then asks bound controls
            // to reread the collection so the changed item is shown.
            rangeAttendanceType.State = 4;

            _rangeAttendanceTypeCollection.ResetBindings();
        }

        public new IRangeAttendanceTypeListViewEvents EventsHandler
        {
            // Casts the base handler, so reading this throws InvalidCastException if a handler of
            // another type was assigned.
            get { return (IRangeAttendanceTypeListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(RangeAttendanceType[] rangeAttendanceTypes)
        {
            _rangeAttendanceTypeCollection = new RangeAttendanceTypeCollection(rangeAttendanceTypes.ToList());
            DataSource = _rangeAttendanceTypeCollection;
        }

        public void FillEventTypes(System.Collections.Generic.IList<EventType> eventTypes)
        {
            _eventRepositoryItem.DataSource = eventTypes;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        public string GridColumnCodeCaption { get; set; }

        public string GridColumnStartEventTypeCaption { get; set; }

        public string GridColumnColorCaption { get; set; }

        public string GridColumnIncludeInWorkingHoursCaption { get; set; }

        public string GridColumnIsBrakeCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(678, 30);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Size = new System.Drawing.Size(678, 17);
            // 
            // RangeAttendanceTypeListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "RangeAttendanceTypeListView";
            this.Size = new System.Drawing.Size(682, 512);
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
