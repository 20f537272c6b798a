/*
 * Shows absence types in a grid list and keeps that grid in step with the edits the presenter
 * reports. InitGridColumns sets up the columns and the lookup and color editors, FillControls
 * wraps the given array in a collection bound as the data source, and FillEventTypes feeds the
 * lookup. The row methods then change that shared collection in place: replace, add, remove, or
 * mark as deleted. Calls to the row methods are only valid after FillControls, because they use
 * the collection it creates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraTreeList.Columns;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views {
    public class AbsenceTypeListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, Dratara.Daldefen.Application.Views.StandardView.IAbsenceTypeListView {
        /// <summary>
        /// Set only by FillControls and bound as DataSource, so every row change below goes through
        /// this collection and not through the grid.
        /// </summary>
        private AbsenceTypeCollection _absenceTypeCollection;
        private RepositoryItemLookUpEdit _eventRepositoryItem;
        private RepositoryItemColorEdit _colorRepositoryItem;
        private System.ComponentModel.IContainer components = null;

        public AbsenceTypeListView() {
            InitializeComponent();
        }

        protected override void InitGridColumns() {
            AddColumnToGrid(GridControlHelper.CreateColumn("Code", 1).Caption(GridColumnCodeCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(400));
            // This lookup has no rows until FillEventTypes gives it a data source, so
            // FillEventTypes needs InitGridColumns to have run first, or it hits a null field.
            _eventRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(false).AddColumn("CodeAndName");
            // The start event column is added with Visible(false), so it starts hidden, but it
            // still uses the lookup editor built above.
            AddColumnToGrid(GridControlHelper.CreateColumn("StartEventTypeID", 3).Caption(GridColumnStartEventTypeCaption).Width(200).RepositoryItem(_eventRepositoryItem).Visible(false));

            // Color column
            _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();
            AddColumnToGrid(GridControlHelper.CreateColumn("Color", 4).Caption(GridColumnColorCaption).Width(50).RepositoryItem(_colorRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("IncludeIntoWorkingHours", 5).Caption(GridColumnIncludeInWorkingHoursCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("IsLeave", 6).Caption(GridColumnIsLeaveCaption).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("ShowInWebApp", 7).Caption(GridColumnShowInWebAppCaption).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("LimitEnabled", 8).Caption(GridColumnLimitEnabledCaption).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 9).Caption(GridColumnDescriptionCaption).Width(340));
        }

        //Commands.
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState) {
            // Command code 1 returns early and never reaches the base class, so its state is left
            // as it is here; every other code falls through to base.SetCommandState.
            switch (command.CommandCode) {
                case 1:
                    return;
            }
            base.SetCommandState(command, commandState);
        }

        public override object GetSelectedRowId() {
            var absenceType = FocusedRow as AbsenceType;
            // Returns -7000 when the focused row is missing or not an AbsenceType.
            return absenceType != null ? absenceType.ID : -7000;
        }

        public override void UpdateSelectedRow(object data) {
            if (!(data is AbsenceType))
                throw new ArgumentException("Invalid param type", "data");

            AbsenceType absenceType = data as AbsenceType;
            // Single finds the row with the same ID and throws if there is no match or more than
            // one, so an unknown ID fails here. The found item is then swapped for the new object
            // at the same index.
            _absenceTypeCollection[_absenceTypeCollection.IndexOf(_absenceTypeCollection.Single(ap => ap.ID == absenceType.ID))] = absenceType;
        }

        public override void AddRowAndSelectIt(object data) {
            if (!(data is AbsenceType))
                throw new ArgumentException("Invalid param type", "data");

            _absenceTypeCollection.Add(data as AbsenceType);
            // After the add, MoveLast is called so focus goes to the end of the list.
            MoveLast();
        }

        public override void RemoveSelectedRow() {
            // FocusedRow is cast with as, so Remove gets null when nothing valid is focused.
            // Afterward, OnSelectedRowChanged is raised because the focused row has changed.
            _absenceTypeCollection.Remove(FocusedRow as AbsenceType);
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser() {
            AbsenceType selectedItem = FocusedRow as AbsenceType;
            // With no focused AbsenceType this throws a NullReferenceException. The row stays in
            // the collection; only its State is set to Deleted.
            selectedItem.State = EntityState.Deleted;

            // ResetBindings makes the bound grid read the collection again, so the changed State
            // is shown.
            _absenceTypeCollection.ResetBindings();
        }

        public new Dratara.Daldefen.Application.Views.StandardView.IAbsenceTypeListViewEvents EventsHandler {
            get {
                // The cast throws InvalidCastException if the handler set on the base class is not
                // an IAbsenceTypeListViewEvents.
                return (IAbsenceTypeListViewEvents)base.EventsHandler;
            }
            set {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AbsenceType[] absenceTypes) {
            // Each call builds a new collection from a copy of the array and rebinds the grid; a
            // null array throws here.
            _absenceTypeCollection = new AbsenceTypeCollection(absenceTypes.ToList());
            this.DataSource = _absenceTypeCollection;
        }

        public void FillEventTypes(System.Collections.Generic.IList<EventType> eventTypes) {
            _eventRepositoryItem.DataSource = eventTypes;
        }

        public void OnTestCommand() {
            // When no handler is set, this does nothing.
            EventsHandler?.OnTestCommand();
        }

        #region Localizable elements
        public string GridColumnCodeCaption { get; set; }
        public string GridColumnStartEventTypeCaption { get; set; }
        public string GridColumnColorCaption { get; set; }
        public string GridColumnIncludeInWorkingHoursCaption { get; set; }
        public string GridColumnIsLeaveCaption { get; set; }
        public string GridColumnShowInWebAppCaption { get; set; }
        public string GridColumnLimitEnabledCaption { get; set; }
        #endregion Localizable elements

        protected override void Dispose(bool disposing) {
            // The designer container is disposed only on an explicit dispose; base.Dispose still
            // runs in both cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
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
            // AbsenceTypeListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AbsenceTypeListView";
            this.Size = new System.Drawing.Size(682, 512);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }
}
