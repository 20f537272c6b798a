/*
 * Shows three versions of a Group (original, current and stored) side by side in a grid inherited
 * from OptimisticConcurrencyView. InitGridColumns defines four columns, and FillControls tags each
 * entity with its ConcurrencyState and binds the three as the grid's rows. SetCommandState skips
 * command code 1 and hands every other command to the base view. The typed EventsHandler forwards
 * the test command to the presenter only when a handler is set.
 */
using System.Collections.Generic;


using System.ComponentModel;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;

using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class GroupOptimisticConcurrencyView : OptimisticConcurrencyView, IGroupOptimisticConcurrencyView
    {
        public GroupOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void InitGridColumns()
        {
            // Columns take positions 1 to 4; only ID keeps its default caption, while the others
            // use the localizable caption properties.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID"
                , 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name"
                , 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Comment1"
                , 3).Caption(GridColumnComment1Caption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Comment2"
                , 4).Caption(GridColumnComment2Caption).Width(200));
        }


        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 returns before the base call, so this view never changes that command's
                // state.
                case 1:
                    return;
            }
            base.SetCommandState(command, commandState);
        }


        #region IGroupOptimisticConcurrencyView Members
        public new IGroupOptimisticConcurrencyViewEvents EventsHandler
        {
            // The cast assumes whatever the base holds implements
            // IGroupOptimisticConcurrencyViewEvents; any other handler type throws
            // InvalidCastException here.
            get { return (IGroupOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        public void FillControls(Group orginal, Group current, Group stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // This writes ConcurrencyState on the caller's objects, and a null argument throws
            // here.
            Orginal.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Original;
            Current.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Stored;
            // Row order is fixed: original, then current, then stored.
            DataSource = new List<Group>() { (Group)Orginal, (Group)Current, (Group)Stored };
            // The flag is set only after the rows are bound.
            ControlsAreFiled = true;
        }
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #region IGroupOptimisticConcurrencyViewLocalizableElements Members
        public string GridColumnComment1Caption
        {
            get;
            set;
        }
        public string GridColumnComment2Caption
        {
            get;
            set;
        }
        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout defer updates until all properties are set, and EndInit and
        /// ResumeLayout apply them together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupOptimisticConcurrencyView));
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
            // GroupOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "GroupOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
