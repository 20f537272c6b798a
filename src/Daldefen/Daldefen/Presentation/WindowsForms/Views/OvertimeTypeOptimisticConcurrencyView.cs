/*
 * Shows three versions of an overtime type, as originally loaded, as edited and as now stored, as
 * rows of one grid so the user can compare them during an optimistic concurrency conflict.
 * InitGridColumns builds the columns and creates the event-type lookup editor. FillEventTypes
 * later writes into that editor, so it must run after InitGridColumns. FillControls marks each
 * version with its concurrency state and binds all three.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using System.Collections.Generic;

    public class OvertimeTypeOptimisticConcurrencyView : OptimisticConcurrencyView, IOvertimeTypeOptimisticConcurrencyView
    {
        #region Members
        /// <summary>
        /// Created in InitGridColumns and null until then; FillEventTypes supplies its rows.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _eventRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit _colorRepositoryItem;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public OvertimeTypeOptimisticConcurrencyView()
        {
            InitializeComponent();
        }
        #endregion

        #region Overrides
        protected override void InitGridColumns()
        {
            // Column order comes from the second argument, so Code is first and Description is
            // sixth.
            AddColumnToGrid(GridControlHelper.CreateColumn("Code", 1).Caption(this.GridColumnCodeCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(this.GridColumnNameCaption).Width(400));

            // The cell stores an event type ID but shows its Name; the header-less dropdown lists
            // CodeAndName.
            _eventRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(false).AddColumn("CodeAndName", "");
            AddColumnToGrid(GridControlHelper.CreateColumn("StartEventTypeID", 3).Caption(this.GridColumnStartEventTypeCaption).Width(200)
                        .RepositoryItem(_eventRepositoryItem));

            _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();
            AddColumnToGrid(GridControlHelper.CreateColumn("Color", 4).Caption(this.GridColumnColorCaption).Width(50)
                        .RepositoryItem(_colorRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("IncludeIntoWorkingHours", 5).Caption(this.GridColumnIncludeInWorkingHoursCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6).Caption(this.GridColumnDescriptionCaption).Width(400));

        }
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Returns early, so the base class never changes this command's state; every other
                // command goes to the base.
                case (int)OvertimeTypeManagementStandardViewCommands.TestCommand:
                    {
                        return;
                    }
            }

            base.SetCommandState(command, commandState);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region IOvertimeTypeOptimisticConcurrencyView Implementation
        /// <summary>
        /// Hides the base property with a typed one. The getter casts, so null passes through, but
        /// a base handler of another type throws InvalidCastException.
        /// </summary>
        public new IOvertimeTypeOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IOvertimeTypeOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// None of the three arguments may be null, because each one is given a ConcurrencyState
        /// right after it is stored.
        /// </summary>
        public void FillControls(OvertimeType orginal, OvertimeType current, OvertimeType stored)
        {
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;

            base.Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            base.Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            base.Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            // The rows are always in the same order: original first, then current, then stored.
            this.DataSource = new List<OvertimeType> { (OvertimeType)base.Orginal, (OvertimeType)base.Current, (OvertimeType)base.Stored };

            // Records that the grid now holds data.
            ControlsAreFiled = true;
        }

        public void FillEventTypes(IList<EventType> eventTypes)
        {
            // Throws NullReferenceException if InitGridColumns has not yet created the lookup
            // item.
            this._eventRepositoryItem.DataSource = eventTypes;
        }
        public void OnTestCommand()
        {
            // With no handler attached, the test command does nothing.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// InitGridColumns reads these captions, so they must be set before it runs or the headers
        /// stay empty.
        /// </summary>
        public string GridColumnCodeCaption { get; set; }
        public string GridColumnStartEventTypeCaption { get; set; }
        public string GridColumnColorCaption { get; set; }
        public string GridColumnIncludeInWorkingHoursCaption { get; set; }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Sets the error label's colours and the control's default size of 1100 by 338.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OvertimeTypeOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // OvertimeTypeOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "OvertimeTypeOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
