using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Absence type optimistic concurrency view
    /// </summary>
    public class AbsenceTypeOptimisticConcurrencyView : OptimisticConcurrencyView, IAbsenceTypeOptimisticConcurrencyView, IAbsenceTypeOptimisticConcurrencyViewLocalizableElements, IAbsenceTypeOptimisticConcurrencyViewEvents
    {
        #region Private fields
        /// <summary>
        /// Repository item definition represents how the grid's cell i.e. start event type column will be displayed and edited on a specific datarrow (DevExpress related)
        /// </summary>
        private RepositoryItemLookUpEdit _eventRepositoryItem;
        /// <summary>
        /// Repository item definition represents how the color will be displayed in the style settings column
        /// </summary>
        private RepositoryItemColorEdit _colorRepositoryItem;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region Constructors and destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceTypeOptimisticConcurrencyView"/> class.
        /// </summary>
        public AbsenceTypeOptimisticConcurrencyView()
        {
            InitializeComponent();
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Initialize the grid columns
        /// </summary>
        protected override void InitGridColumns()
        {
            // Column indexes 1 to 7 set the left-to-right order of the grid; a new column needs
            // its own index or it will collide with an existing one.
            AddColumnToGrid(GridControlHelper.CreateColumn("Code", 1).Caption(GridColumnCodeCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(400));
            // The lookup stores the event type "ID" in the cell and shows "Name"; its list stays
            // empty until FillEventTypes supplies the event types.
            _eventRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(
                false).AddColumn("CodeAndName", string.Empty);
            // The field name must match the AbsenceType property so each of the three rows binds
            // its own start event value.
            AddColumnToGrid(GridControlHelper.CreateColumn("StartEventTypeID", 3)
                .Caption(GridColumnStartEventTypeCaption)
                .Width(200).RepositoryItem(_eventRepositoryItem));
            _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();
            AddColumnToGrid(GridControlHelper.CreateColumn("Color", 4).Caption(GridColumnColorCaption).Width(50).
                RepositoryItem(_colorRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("IncludeIntoWorkingHours", 5)
                .Caption(GridColumnIncludeInWorkingHoursCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("IsLeave", 6).Caption(GridColumnIsLeaveCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7).Caption(GridColumnDescriptionCaption).Width(400));
        }
        
        /// <summary>
        /// Sets the state of the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is deliberately swallowed here, so the base class never changes
                // its state in this view; every other code falls through to the base handling.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region IAbsenceTypeOptimisticConcurrencyView Members
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        public new IAbsenceTypeOptimisticConcurrencyViewEvents EventsHandler
        {
            // The cast only succeeds if the handler assigned through this property or the base one
            // implements IAbsenceTypeOptimisticConcurrencyViewEvents; another handler type throws
            // an InvalidCastException on read.
            get { return (IAbsenceTypeOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        
        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="orginal">The orginal.</param>
        /// <param name="current">The current.</param>
        /// <param name="stored">The stored.</param>
        public void FillControls(AbsenceType orginal, AbsenceType current, AbsenceType stored)
        {
            // All three arguments must be non-null, because each is dereferenced below to set its
            // concurrency state.
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // The ConcurrencyState tags are set before the data source is bound, so the grid can
            // tell which row is the original, the edit and the stored copy.
            Orginal.ConcurrencyState = ConcurrencyState.ORIGINAL;
            Current.ConcurrencyState = ConcurrencyState.CURRENT;
            Stored.ConcurrencyState = ConcurrencyState.STORED;
            // The row order is fixed as original, current, stored, so the three versions always
            // appear in this sequence from top to bottom.
            DataSource = new List<AbsenceType> { (AbsenceType)Orginal, (AbsenceType)Current, (AbsenceType)Stored };
            // The flag is raised only after the data source is set, so anything that checks it
            // sees a grid that is already filled.
            ControlsAreFiled = true;
        }
        
        /// <summary>
        /// Fills the event types.
        /// </summary>
        /// <param name="eventTypes">The event types.</param>
       public void FillEventTypes(IList<EventType> eventTypes)
          {
             // InitGridColumns must run first, since it creates _eventRepositoryItem; calling this
             // earlier throws a NullReferenceException.
             _eventRepositoryItem.DataSource = eventTypes;
            }
        #endregion
        #region Local events raiser


        /// <summary>
        /// Raises the test command event.
        /// </summary>
        public void OnTestCommand()
        {            
            // Nothing is raised when no handler is attached.
            EventsHandler?.OnTestCommand();
        }
        #endregion
        #region Localizable elements
        /// <summary>
        /// Gets or sets the grid column code caption.
        /// </summary>
        /// <value>The grid column code caption.</value>
        public string GridColumnCodeCaption { get; set; }
        /// <summary>
        /// Gets or sets the grid column start event type caption.
        /// </summary>
        /// <value>The grid column start event type caption.</value>
        public string GridColumnStartEventTypeCaption { get; set; }
        /// <summary>
        /// Gets or sets the grid column color caption.
        /// </summary>
        /// <value>The grid column color caption.</value>
        public string GridColumnColorCaption { get; set; }
        /// <summary>
        /// Gets or sets the grid column in working hours caption.
        /// </summary>
        /// <value>The grid column in working hours caption.</value>
        public string GridColumnIncludeInWorkingHoursCaption { get; set; }
        /// <summary>
        /// Gets or sets the grid column is leave caption.
        /// </summary>
        /// <value>The grid column is leave caption.</value>
        public string GridColumnIsLeaveCaption { get; set; }
        #endregion
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The designer may leave components null, so it is checked before disposal; the
                // base class still runs its own cleanup either way.
                if (components != null)
                {
                    components.Dispose();
                }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AbsenceTypeOptimisticConcurrencyView));
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.AntiAlias = false;
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Location = new Point(0, 2);
            lblError.Size = new Size(1096, 20);
            // 
            // AbsenceTypeOptimisticConcurrencyView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AbsenceTypeOptimisticConcurrencyView";
            Size = new Size(1100, 338);
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
