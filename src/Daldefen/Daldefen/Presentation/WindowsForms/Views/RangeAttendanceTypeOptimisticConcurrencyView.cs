/*
 * A Windows Forms control that shows three versions of a range attendance type side by side in one
 * grid, so that an optimistic concurrency conflict can be resolved. InitGridColumns builds six
 * bound columns, two of which use a lookup editor and a color editor. FillEventTypes supplies the
 * lookup's rows, and FillControls tags each version with its concurrency state and binds all three
 * as the grid's data source. Events go to the base class's handler, exposed here through the typed
 * events interface.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Pohled pro reseni optimisticke konkurence u typu dochazky rozsahu.
	/// </summary>
	public class RangeAttendanceTypeOptimisticConcurrencyView : OptimisticConcurrencyView, IRangeAttendanceTypeOptimisticConcurrencyView, IRangeAttendanceTypeOptimisticConcurrencyViewEvents
	{
        #region Controls: RepositoryItems
        /// <summary>
        /// Lookup editor for the start event type column. It stays null until InitGridColumns runs,
        /// so FillEventTypes needs that method to have run first.
        /// </summary>
        RepositoryItemLookUpEdit _eventRepositoryItem = null;
        RepositoryItemColorEdit _colorRepositoryItem = null;

        private IContainer components = null;

        #endregion
        #region Constructors

        /// <summary>
        /// Konstruktor tridy
        /// </summary>
        public RangeAttendanceTypeOptimisticConcurrencyView()
		{
            InitializeComponent();
		}
        #endregion
        #region Methods: Initialization

        /// <summary>
        /// Inicializace sloupcu gridControlu
        /// </summary>
        protected override void InitGridColumns()
        {
            // Columns are bound by property name to the RangeAttendanceType rows that FillControls
            // assigns. Each caption property is read here, so it must be set before the columns
            // are built.
            AddColumnToGrid(GridControlHelper.CreateColumn("Code", 1).Caption(GridColumnCodeCaption).Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(400));

            // The header is hidden, and only the CodeAndName column appears in the dropdown of the
            // lookup.
            _eventRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(false).AddColumn("CodeAndName");            
            AddColumnToGrid(GridControlHelper.CreateColumn("StartEventTypeID", 3).Caption(GridColumnStartEventTypeCaption).Width(200).RepositoryItem(_eventRepositoryItem));

            _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();            
            AddColumnToGrid(GridControlHelper.CreateColumn("Color", 4).Caption( GridColumnColorCaption ).Width(50).RepositoryItem(_colorRepositoryItem));                                    

            AddColumnToGrid(GridControlHelper.CreateColumn("IncludeIntoWorkingHours", 5).Caption(GridColumnIncludeInWorkingHoursCaption).Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6).Caption( GridColumnDescriptionCaption ).Width(400));

        }

        /// <summary>
        /// Nastavi stav prikazu
        /// </summary>
        /// <param name="command">prikaz</param>
        /// <param name="commandState">stav prikazu</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The state of command code 1 is never changed here. Every other command goes to
                // the base implementation.
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion
		#region IRangeAttendanceTypeOptimisticConcurrencyView Members

        /// <summary>
        /// Hides the base property with the typed interface. The getter casts, so a base handler
        /// that doesn't implement this interface throws InvalidCastException.
        /// </summary>
        public new IRangeAttendanceTypeOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IRangeAttendanceTypeOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(RangeAttendanceType orginal, RangeAttendanceType current, RangeAttendanceType stored)
		{
            // All three arguments must be non-null, or the state assignments below throw
            // NullReferenceException.
            Orginal = orginal;
            Current = current;
            Stored = stored;

			Orginal.ConcurrencyState = ConcurrencyObjectStateEnum.Orginal;
			Current.ConcurrencyState = ConcurrencyObjectStateEnum.Current;
			Stored.ConcurrencyState = ConcurrencyObjectStateEnum.Stored;

			// The grid rows appear in a fixed order: original, current, stored.
			DataSource = new List<RangeAttendanceType>{(RangeAttendanceType)Orginal, (RangeAttendanceType)Current, (RangeAttendanceType)Stored};

			// The flag is raised only after the data source is bound.
			ControlsAreFiled = true;
		}

        public void FillEventTypes(IList<EventType> eventTypes)
        {
            // Replaces the lookup's rows, so StartEventTypeID values resolve against this list.
            _eventRepositoryItem.DataSource = eventTypes;
        }

        
        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnCodeCaption { get; set; }
        public string GridColumnStartEventTypeCaption { get; set; }
        public string GridColumnColorCaption { get; set; }
        public string GridColumnIncludeInWorkingHoursCaption { get; set; }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Frees the designer's component container before the base control disposes.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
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
            // RangeAttendanceTypeOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "RangeAttendanceTypeOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        #endregion        

    }
}
