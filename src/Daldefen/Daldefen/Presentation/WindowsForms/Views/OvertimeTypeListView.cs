/*
 * Shows overtime types in a list grid and keeps the grid's bound collection in step with the add,
 * edit, delete and deleted-by-another-user results passed in from outside. InitGridColumns builds
 * the columns and creates the lookup and color editors. FillEventTypes writes to the lookup
 * editor, so it needs InitGridColumns to have run first. The row methods work on the collection
 * that FillControls creates, so FillControls must come before them. The test command is forwarded
 * to the typed events handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Commands;
using DevExpress.XtraEditors.Repository;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraBars;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// View za Tipove povecanog angazovanja.
    /// </summary>
    public class OvertimeTypeListView : ListView, IOvertimeTypeListView
    {
        #region Declarations

        /// <summary>
        /// Set only by FillControls and bound as the grid's DataSource, so changes to it show in
        /// the grid.
        /// </summary>
        private OvertimeTypeCollection _overtimeTypeCollection;

        private RepositoryItemLookUpEdit _eventRepositoryItem;
        private RepositoryItemColorEdit _colorRepositoryItem;        

        private System.ComponentModel.IContainer components = null;
        
        #endregion

        #region Ctor
        
        /// <summary>
        /// Inicijalizuje novu instancu View objekta za Tipove povecanog angazovanja.
        /// </summary>
        public OvertimeTypeListView()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region ListView Members

        protected override void InitGridColumns()
        {
            // The caption properties are read here, so they must be assigned before the columns
            // are built.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Code", 1).Caption(GridColumnCodeCaption).Width(100));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(400));

            // The lookup shows an event type's Name and stores its ID. Its one-column dropdown
            // lists CodeAndName with no header, and the null text appears when the cell holds no
            // ID.
            _eventRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
            .NullText(GridColumnStartEventTypeNullText)
            .ShowHeader(false)
            .AddColumn("CodeAndName", "", 0);

            // The lookup editor turns the stored StartEventTypeID into the event type's name.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("StartEventTypeID", 3).Caption(GridColumnStartEventTypeCaption)
                .Width(200).RepositoryItem(_eventRepositoryItem));

            _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Color", 4).Caption(GridColumnColorCaption)
                .Width(50).RepositoryItem(_colorRepositoryItem));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("IncludeIntoWorkingHours", 5).Caption(GridColumnIncludeInWorkingHoursCaption).Width(150));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Description", 6).Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // The command code is cast to ListControlCommands. Refresh and any code not listed
            // leave the toolbar unchanged.
            switch ((ListControlCommands)command.CommandCode)
            {
                case ListControlCommands.Add:
                    ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                    break;

                case ListControlCommands.Edit:
                    ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    break;

                case ListControlCommands.Delete:
                    ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                    break;

                case ListControlCommands.Report:
                    ListControlToolbar.btnReport.Enabled = IsEnabled(commandState);
                    break;

                case ListControlCommands.Refresh:
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // When the focused row is not an OvertimeType, including when no row is focused, the
            // fixed value -7000 is returned instead of an ID.
            OvertimeType odJE = base.FocusedRow as OvertimeType;
            if (odJE != null)
                return odJE.ID;
            else
                return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is OvertimeType))
                throw new ArgumentException("Invalid param type", "data");

            OvertimeType od = data as OvertimeType;
            // The item is matched by ID and replaced at its index. For IDs [3, 5, 9] and od.ID 5,
            // index 1 is replaced. Single throws when no item, or more than one item, has that ID.
            _overtimeTypeCollection[_overtimeTypeCollection.IndexOf(_overtimeTypeCollection.Single(ap => ap.ID == od.ID))] = od;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is OvertimeType))
                throw new ArgumentException("Invalid param type", "data");

            _overtimeTypeCollection.Add(data as OvertimeType);
            // The new item is appended at the end, so moving to the last row selects it.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _overtimeTypeCollection.Remove(base.FocusedRow as OvertimeType);
            // The focused row is now a different item, so listeners are told that the selection
            // changed.
            base.OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (base.FocusedRow as OvertimeType).State = (byte)RecordState.Deleted;
            // Called after setting the focused row's State to Deleted, so the bound grid re-reads
            // the rows and shows that state.
            _overtimeTypeCollection.ResetBindings();
        }

        
        #endregion

        #region IOvertimeTypeListView Members

        /// <summary>
        /// Hides the base property with the typed interface. The getter casts, so it throws when
        /// the base holds a handler of another type.
        /// </summary>
        public new IOvertimeTypeListViewEvents EventsHandler
        {
            get { return (IOvertimeTypeListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(OvertimeType[] OvertimeTypes)
        {
            // A new collection is built on each call and the previous one is dropped, along with
            // any rows added to it.
            _overtimeTypeCollection = new OvertimeTypeCollection(OvertimeTypes.ToList());
            base.DataSource = _overtimeTypeCollection;
        }

        public void FillEventTypes(IList<EventType> eventTypes)
        {
            // Gives the StartEventTypeID lookup the rows to match IDs against.
            _eventRepositoryItem.DataSource = eventTypes;
        }

        #endregion
        #region ListView Members
        /// <summary>
        /// A plain stored value that nothing in this class reads.
        /// </summary>
        public DaldefenMasterWorkModeTypes WorkMode { get; set; }
        #endregion

        #region ICommandSource Members

        public void OnTestCommand()
        {
            // When no handler is set, the command is dropped silently.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #endregion

        #region ILocalizableElements Members

        public string GridColumnCodeCaption { get; set; }
        public string GridColumnStartEventTypeCaption { get; set; }
        public string GridColumnColorCaption { get; set; }
        public string GridColumnIncludeInWorkingHoursCaption { get; set; }
        /// <summary>
        /// Null text shown in the start event type column when the cell has no matching event type.
        /// </summary>
        public string GridColumnStartEventTypeNullText { get; set; }
        #endregion       

        #region Designer Implementation

        /// <summary>
        /// Oslobodi korišćene resurse.
        /// </summary>
        /// <param name="disposing">Ako je true, oslobađaju se I resursi koji se drže I na osnovu sopstvene reference.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Inicijalizuje kontrole, itd...
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).BeginInit();
            SuspendLayout();
            // 
            // ListControlToolbar
            // 
            controlIdExtender.SetControlId(ListControlToolbar, null);
            ListControlToolbar.Size = new System.Drawing.Size(678, 30);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Size = new System.Drawing.Size(678, 17);
            // 
            // OvertimeTypeListView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "OvertimeTypeListView";
            Size = new System.Drawing.Size(682, 512);
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).EndInit();
            ResumeLayout(false);
        }
        #endregion

        #endregion 
    }
}
