/*
 * Shows three versions of one automatic report, original, current and stored, as rows of a grid
 * with ID and Name columns. FillControls tags each entity with its concurrency state and binds
 * them in that order. Command code 1 is kept out of command state updates, and OnTestCommand
 * forwards to the events handler.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class ReportAutomaticOptimisticConcurrencyView : OptimisticConcurrencyView, IReportAutomaticOptimisticConcurrencyView
    {
        private System.ComponentModel.IContainer components = null;

        public ReportAutomaticOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ID", 1, false, 0, string.Empty, -1).Caption("ID").Width(20));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 2, false, 0, string.Empty, -1).Width(200).Caption(GridColumnNameCaption));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 returns before the base class can change its state; every other
                // command goes to the base handling.
                case 1:
                    return;
            }

            base.SetCommandState(command, commandState);
        }

        public new IReportAutomaticOptimisticConcurrencyViewEvents EventsHandler
        {
            // The getter casts the base handler directly, so it throws InvalidCastException if a
            // handler of another type was set through the base property.
            get { return (IReportAutomaticOptimisticConcurrencyViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(ReportAutomatic orginal, ReportAutomatic current, ReportAutomatic stored)
        {
            this.Orginal = orginal;
            this.Current = current;
            this.Stored = stored;

            // These assignments change the passed-in entities themselves, and a null argument
            // throws NullReferenceException here.
            Orginal.ConcurrencyState = ReportAutomatic.ConcurrencyStateEnum.Original;
            Current.ConcurrencyState = ReportAutomatic.ConcurrencyStateEnum.Current;
            Stored.ConcurrencyState = ReportAutomatic.ConcurrencyStateEnum.Stored;

            // Rows appear in the order original, current, stored.
            DataSource =
            new List<ReportAutomatic>()
                {
                    (ReportAutomatic) Orginal,
                    (ReportAutomatic) Current,
                    (ReportAutomatic) Stored
                };

            // Set only after the data source is bound.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is attached.
            if (EventsHandler != null) EventsHandler.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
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
            // ReportAutomaticOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserPersonOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
