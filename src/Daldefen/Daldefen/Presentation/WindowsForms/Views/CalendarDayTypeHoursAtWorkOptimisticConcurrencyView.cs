/*
 * Shows three versions of one CalendarDayTypeHoursAtWork as three grid rows, so a conflicting edit
 * can be compared: the original, the current edit and the stored copy. FillControls keeps the
 * three objects in the base class, tags each with a ConcurrencyState, binds them in that order and
 * marks the controls filled. InitGridColumns sets up the columns, with a lookup on AttendanceType
 * whose items come from FillAttendanceTypes. Command code 1 is ignored and every other code goes
 * to the base class.
 */
using DevExpress.XtraEditors.Repository;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using System.Collections.Generic;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	public class CalendarDayTypeHoursAtWorkOptimisticConcurrencyView
		: OptimisticConcurrencyView, ICalendarDayTypeHoursAtWorkOptimisticConcurrencyView
	{
		private RepositoryItemLookUpEdit _attendanceTypeRepository;
		private System.ComponentModel.IContainer components = null;

		public CalendarDayTypeHoursAtWorkOptimisticConcurrencyView()
		{
			InitializeComponent();
		}

		protected override void InitGridColumns()
		{          
			// Unlike the list view, the lookup gets no explicit CodeAndName column, and the grid
			// column binds AttendanceType rather than AttendanceTypeID.
			_attendanceTypeRepository = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName").ShowHeader(false);

			AddColumnToGrid(GridControlHelper
				.CreateColumn("AttendanceType",1)
				.Caption(GridColumnAttendanceTypeCaption)
				.Width(150)
				.RepositoryItem(_attendanceTypeRepository));
			
			AddColumnToGrid(GridControlHelper
				.CreateColumn("Min",2)
				.Caption(GridColumnMinCaption)
				.Width(100));
			
			AddColumnToGrid(GridControlHelper
				.CreateColumn("Max",3)
				.Caption(GridColumnMaxCaption)
				.Width(100));
		
			AddColumnToGrid(GridControlHelper
				.CreateColumn("undefined",4)
				.ShowCaption(false)
				.Width(400));
		}

		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public new ICalendarDayTypeHoursAtWorkOptimisticConcurrencyViewEvents EventsHandler
		{
			get { return (ICalendarDayTypeHoursAtWorkOptimisticConcurrencyViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillControls(CalendarDayTypeHoursAtWork orginal, CalendarDayTypeHoursAtWork current, CalendarDayTypeHoursAtWork stored)
		{
			Orginal = orginal;
			Current = current;
			Stored = stored;

			// The tags 0, 1 and 2 follow the same order as the rows bound below: original,
			// current, stored.
			Orginal.ConcurrencyState = 0;
			Current.ConcurrencyState = 1;
			Stored.ConcurrencyState = 2;

			// The base-class properties are cast back to CalendarDayTypeHoursAtWork so the grid
			// binds the entity's own properties.
			this.DataSource = new List<CalendarDayTypeHoursAtWork>
			{
				(CalendarDayTypeHoursAtWork)Orginal,
				(CalendarDayTypeHoursAtWork)Current,
				(CalendarDayTypeHoursAtWork)Stored
			};
			// Set only after the data source is assigned, so the flag means all three rows are
			// bound.
			ControlsAreFiled = true;
		}

		public void FillAttendanceTypes(System.Collections.Generic.IList<RangeAttendanceType> attendanceTypes)
		{
			_attendanceTypeRepository.DataSource = attendanceTypes;
		}
		public void OnTestCommand()
		{
			// Does nothing when no events handler is set.
			EventsHandler?.OnTestCommand();
		}

		public string GridColumnMinCaption { get; set; }

		public string GridColumnMaxCaption { get; set; }

		public string GridColumnAttendanceTypeCaption { get; set; }

		public string GridColumnNotCountWhenAboveMaxCaption { get; set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			this.SuspendLayout();
			lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblError.Size = new System.Drawing.Size(1096, 20);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			this.Name = "CalendarDayTypeHoursAtWorkOptimisticConcurrencyView";
			this.Size = new System.Drawing.Size(1100, 338);
			((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			this.ResumeLayout(false);
		}
	}
}
