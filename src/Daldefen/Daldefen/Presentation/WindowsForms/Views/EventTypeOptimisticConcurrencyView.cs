/*
 * A WinForms view that shows three versions of an EventType side by side in a grid: the original,
 * the current and the stored one. FillControls tags each version with its concurrency state and
 * binds all three as the grid's rows, while InitGridColumns defines the code, name and an extra
 * undefined column. Command state changes and the test command are routed through the base view
 * and its events handler.
 */
using System.Collections.Generic;

using DevExpress.XtraGrid.Columns;

using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views {
    public class EventTypeOptimisticConcurrencyView : OptimisticConcurrencyView, IEventTypeOptimisticConcurrencyView {
        private System.ComponentModel.IContainer components = null;

        public EventTypeOptimisticConcurrencyView() {
            InitializeComponent();
        }
        protected override void InitGridColumns() {
            AddColumnToGrid(GridControlHelper.CreateColumn("Code", (int)EventType.PropertyMapping.Code, false)
                .Caption(GridColumnCodeCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", (int)EventType.PropertyMapping.Name, false)
                .Caption(GridColumnNameCaption).Width(400));
            // The third column is shown without a caption and is given the widest width, 800.
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", (int)EventType.PropertyMapping.Undefined, false)
                .ShowCaption(false).Width(800));
        }
        public override void SetCommandState(ICommand command, CommandState commandState) {
            switch (command.CommandCode) {
                // For command code 1 the method returns early, so the base class never applies the
                // new state to that command.
                case 1: return;
            }
            base.SetCommandState(command, commandState);
        }
        public IEventTypeOptimisticConcurrencyViewEvents EventsHandler {
            // The cast throws InvalidCastException if the base handler was set to an object of
            // another type.
            get { return (IEventTypeOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(EventType orginal, EventType current, EventType stored) {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // Each argument must be non-null, or these assignments throw. The tags are set before
            // DataSource, so the grid is bound to rows that already carry their state.
            Orginal.ConcurrencyState = EventType.ConcurrencyStateType.Orginal;
            Current.ConcurrencyState = EventType.ConcurrencyStateType.Current;
            Stored.ConcurrencyState = EventType.ConcurrencyStateType.Stored;
            DataSource = new List<EventType>() { orginal, current, stored };
            ControlsAreFiled = true;
        }

        #region Command Handlers

        public void OnTestCommand() {
            // Without a handler the command does nothing.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        public string GridColumnCodeCaption { get; set; }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventTypeOptimisticConcurrencyView));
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
            // EventTypeOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EventTypeOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
