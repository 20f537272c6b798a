/*
 * Shows one event log entry in three versions (original, current and stored) as rows of a grid, so
 * they can be compared after an optimistic concurrency conflict. InitGridColumns builds three
 * columns whose captions come from the caption properties, so those must be set before it runs.
 * FillControls tags each entry with its version and binds all three as the grid's data source.
 */
#region

using System.Collections.Generic;
using DevExpress.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

#endregion

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class EventLogEntryOptimisticConcurrencyView : OptimisticConcurrencyView,
        IEventLogEntryOptimisticConcurrencyView
    {
        private System.ComponentModel.IContainer components = null;

        public EventLogEntryOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Column indexes 1 to 3 fix the left-to-right order; the format shows the abbreviated
            // weekday before a 24-hour date and time.
            AddColumnToGrid(GridControlHelper.CreateColumn("LoggedOn", 1)
                                 .Caption(GridColumnLoggedOnCaption).Width(200).DisplayFormatString(
                                         "ddd yyyy-MM-dd HH:mm:ss", FormatType.DateTime));
            
            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeUserFriendlyName", 2)
                                 .Caption(GridColumnEmployeeCaption).Width(200));
          
            AddColumnToGrid(GridControlHelper.CreateColumn("EventTypeCodeAndName", 3)
                                 .Caption(GridColumnEventTypeCaption).Width(200));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Commands with code 1 return here, so their state is never changed by this view;
                // every other code goes to the base.
                case 1:
                    return;
            }

            base.SetCommandState(command, commandState);
        }

        #region IEventLogEntryOptimisticConcurrencyView Members

        public new IEventLogEntryOptimisticConcurrencyViewEvents EventsHandler
        {
            // Throws InvalidCastException if the base handler holds an object that does not
            // implement this view's events interface.
            get { return (IEventLogEntryOptimisticConcurrencyViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(EventLogEntry orginal, EventLogEntry current, EventLogEntry stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // Each argument must be non-null; a null one throws here after the properties above
            // are already assigned.
            orginal.ConcurrencyState = ConcurrencyStateEnum.Orginal;
            current.ConcurrencyState = ConcurrencyStateEnum.Current;
            stored.ConcurrencyState = ConcurrencyStateEnum.Stored;

            // List order sets row order: original, current, stored.
            DataSource = new List<EventLogEntry> {orginal, current, stored};
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // With no handler attached the command is silently ignored.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        #endregion

        #region IEventLogEntryOptimisticConcurrencyViewLocalizableElements Members

        public string GridColumnEmployeeCaption { get; set; }
        public string GridColumnEventTypeCaption { get; set; }
        public string GridColumnTerminalCaption { get; set; }

        public string GridColumnLoggedOnCaption { get; set; }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogEntryOptimisticConcurrencyView));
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
            // EventLogEntryOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EventLogEntryOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
