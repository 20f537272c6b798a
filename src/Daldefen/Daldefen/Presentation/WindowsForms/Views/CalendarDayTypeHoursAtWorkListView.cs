/*
 * Shows, in an editable grid, rows that pair an attendance type with Min and Max values and a
 * NotCountWhenAboveMax flag. InitGridColumns builds the columns, with a lookup editor for the
 * attendance type. FillControls wraps the supplied rows in a collection that becomes the grid's
 * data source, and FillAttendanceTypes fills the lookup's items. The add, update, remove and
 * deleted-by-another-user methods all work on that same collection, so FillControls must run
 * before any of them. SetCommandState maps command codes onto the toolbar and bar buttons, keeping
 * add, edit and delete disabled while PatentIsInBuild is set.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using System;
using System.Linq;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraPrinting;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	public class CalendarDayTypeHoursAtWorkListView
		: ListView, ICalendarDayTypeHoursAtWorkListView
	{
		private CalendarDayTypeHoursAtWorkCollection _calendarDayTypeHoursAtWorkCollection;
		private RepositoryItemLookUpEdit _attendanceTypeRepository;
		private System.ComponentModel.IContainer components = null;
		
		public CalendarDayTypeHoursAtWorkListView()
		{
			InitializeComponent();
		}

		protected override void InitGridColumns()
		{
			// The lookup shows CodeAndName with no header row, and the grid column stores
			// AttendanceTypeID; its item list is set later by FillAttendanceTypes.
			_attendanceTypeRepository = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName").AddColumn("CodeAndName").ShowHeader(false);

			AddColumnToGrid(GridControlHelper
				.CreateColumn("AttendanceTypeID", 1)
				.Caption(GridColumnAttendanceTypeCaption)
				.Width(150)
				.RepositoryItem(_attendanceTypeRepository));

			AddColumnToGrid(GridControlHelper
				.CreateColumn("Min", 2)
				.Caption(GridColumnMinCaption)
				.Width(100));
			
			AddColumnToGrid(GridControlHelper
				.CreateColumn("Max", 3)
				.Caption(GridColumnMaxCaption)
				.Width(100));
			
			AddColumnToGrid(GridControlHelper
				.CreateColumn("NotCountWhenAboveMax", 4)
				.Caption(GridColumnNotCountWhenAboveMaxCaption)
				.Width(100));
			
			AddColumnToGrid(GridControlHelper
				.CreateColumn("undefined", 4)
				.ShowCaption(false)
				.Width(400));
		}

		/// <summary>
		/// Codes 2007, 2008 and 2009 each drive both the list toolbar button and the matching bar
		/// item, but only when that button's visibility is Always; otherwise the state is dropped.
		/// Code 1 is ignored, code 7 hides the report button whatever the state, and any other code
		/// goes to the base class.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 2007:
					if (AddButtonVisibility == BarItemVisibility.Always)
					{
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState) && !PatentIsInBuild;
						ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
						barAdd.Enabled = IsEnabled(commandState) && !PatentIsInBuild;
						barAdd.Visibility = IsVisible(commandState);
						// Tag records only whether commandState is non-zero, independent of the
						// PatentIsInBuild check applied to Enabled.
						barAdd.Tag = commandState != 0;
					}
					break;
				case 2008:
					if (EditButtonVisibility == BarItemVisibility.Always)
					{
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState) && !PatentIsInBuild;
						ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
						barEdit.Enabled = IsEnabled(commandState) && !PatentIsInBuild;
						barEdit.Visibility = IsVisible(commandState);
						barEdit.Tag = commandState != 0;
					}
					break;
				case 2009:
					if (DeleteButtonVisibility == BarItemVisibility.Always)
					{
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState) && !PatentIsInBuild;
						ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
						barDelete.Enabled = IsEnabled(commandState) && !PatentIsInBuild;
						barDelete.Visibility = IsVisible(commandState);
						barDelete.Tag = commandState != 0;
					}
					break;
				case 1:
					break;
				case 7:
					ReportButtonVisibility = BarItemVisibility.Never;
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// Gives the focused entity's ID, or -7000 when the focused row is not a
		/// CalendarDayTypeHoursAtWork.
		/// </summary>
		public override object GetSelectedRowId()
		{
			var result = FocusedRow as CalendarDayTypeHoursAtWork;
			if (result != null) return result.ID;
			return -7000;
		}

		public override void UpdateSelectedRow(object data)
		{
			if (!(data is CalendarDayTypeHoursAtWork)) throw new ArgumentException("Invalid param type", "data");
			var calendarDayTypeHoursAtWork = data as CalendarDayTypeHoursAtWork;
			// Swaps in the new object at the position of the element with the same ID; Single
			// throws if no element or more than one matches that ID.
			_calendarDayTypeHoursAtWorkCollection[_calendarDayTypeHoursAtWorkCollection
				.IndexOf(_calendarDayTypeHoursAtWorkCollection
				.Single(ap => ap.ID == calendarDayTypeHoursAtWork.ID))] = calendarDayTypeHoursAtWork;
		}

		public override void AddRowAndSelectIt(object data)
		{
			if (!(data is CalendarDayTypeHoursAtWork)) throw new ArgumentException("Invalid param type", "data");
			_calendarDayTypeHoursAtWorkCollection.Add(data as CalendarDayTypeHoursAtWork);
			// Add appends at the end, so moving to the last row focuses the item just added.
			MoveLast();
		}

		public override void RemoveSelectedRow()
		{
			_calendarDayTypeHoursAtWorkCollection.Remove(FocusedRow as CalendarDayTypeHoursAtWork);
			// Raised after removal so listeners see the row that now has focus.
			OnSelectedRowChanged();
		}


		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			var calendarDayTypeHoursAtWork = FocusedRow as CalendarDayTypeHoursAtWork;
			// Marks the focused entity with state 4, then ResetBindings refreshes the bound rows
			// so the grid shows the new state.
			calendarDayTypeHoursAtWork.State = 4;
			_calendarDayTypeHoursAtWorkCollection.ResetBindings();
		}

		#region Properties

		/// <summary>
		/// Hides the base property with a typed one; the getter casts, so a handler of another type
		/// throws InvalidCastException.
		/// </summary>
		public new ICalendarDayTypeHoursAtWorkListViewEvents EventsHandler
		{
			get { return (ICalendarDayTypeHoursAtWorkListViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillControls(System.Collections.Generic.IList<CalendarDayTypeHoursAtWork> calendarDayTypeHoursAtWorks)
		{
			// ToList copies the caller's list, so later adds and removes here do not change the
			// list that was passed in.
			_calendarDayTypeHoursAtWorkCollection = new CalendarDayTypeHoursAtWorkCollection(calendarDayTypeHoursAtWorks.ToList());
			DataSource = _calendarDayTypeHoursAtWorkCollection;
		}

		public void FillAttendanceTypes(System.Collections.Generic.IList<AttendanceTypeBase> attendanceTypes)
		{
			_attendanceTypeRepository.DataSource = attendanceTypes;
		}

		/// <summary>
		/// The setter is public but the getter is private; only SetCommandState reads it.
		/// </summary>
		public bool PatentIsInBuild { private get; set; }

		#endregion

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
			this.SuspendLayout();
			controlIdExtender.SetControlId(ListControlToolbar, null);
			ListControlToolbar.Size = new System.Drawing.Size(678, 30);
			lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			lblError.Size = new System.Drawing.Size(678, 17);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			this.Name = "CalendarDayTypeHoursAtWorkListView";
			this.Size = new System.Drawing.Size(682, 512);
			((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
			this.ResumeLayout(false);
		}
	}
}
