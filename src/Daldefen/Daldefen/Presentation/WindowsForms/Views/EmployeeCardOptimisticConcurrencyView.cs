/*
 * Shows three versions of one employee card in one grid so a concurrency conflict can be compared:
 * the version first read, the user's edited version and the version now stored. FillControls tags
 * each version with its ConcurrencyState, binds the three in that order and then marks the
 * controls as filled. Only the card number and description columns are displayed. CloseModal is
 * ignored, and any other command state is passed to the base view.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.Utils.Attributes;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class EmployeeCardOptimisticConcurrencyView : OptimisticConcurrencyView, IEmployeeCardOptimisticConcurrencyView
    {
        private System.ComponentModel.IContainer components = null;

        public EmployeeCardOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("CardNumber", 1).Caption(GridColumnCardNumberCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 2).Caption(GridColumnDescriptionCaption).Width(600));
        }

        /// <summary>
        /// CloseModal has no effect here, and every other command is handled by the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)CommandMenuStandard.CloseModal: break;
                default: base.SetCommandState(command, commandState); break;
            }
        }

        public new IEmployeeCardOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IEmployeeCardOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The three cards must be non-null, because their ConcurrencyState is set directly. They
        /// are assigned to the base properties first and then cast back, so the grid lists exactly
        /// the three instances passed in.
        /// </summary>
        public void FillControls(Daldefen.Domain.Entities.EmployeeCard orginal, Daldefen.Domain.Entities.EmployeeCard current, Daldefen.Domain.Entities.EmployeeCard stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState =Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            DataSource = new List<Daldefen.Domain.Entities.EmployeeCard> { (Daldefen.Domain.Entities.EmployeeCard)Orginal,
                                                                                (Daldefen.Domain.Entities.EmployeeCard)Current,
                                                                                (Daldefen.Domain.Entities.EmployeeCard)Stored };
            // Set last, after DataSource is assigned, so the filled flag is never set before the
            // grid has been bound.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        [GridColumnCaption("Cards_Concurrency_GridColumn_CardNumber")]
        public string GridColumnCardNumberCaption { get; set; }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeCardOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EmployeeCardOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
