/*
 * Shows calendars in a grid and turns toolbar and popup-menu clicks into calls on the view's
 * events handler. The constructor builds the designer layout first. It then adds Edit Days and
 * Copy buttons to both the toolbar and the popup menu, and each pair shares one click handler.
 * FillControls binds a new calendar collection to the grid, and the row methods then add, replace,
 * remove or mark rows in that same collection, so FillControls has to run before them.
 * SetCommandState decides, for each command code, whether the base class, the extra buttons, or
 * both show the command's state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraGrid.Columns;

using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Calendar list view
	/// </summary>
	public class CalendarListView : ListView, ICalendarListView
	{
		private DevExpress.XtraBars.BarButtonItem _toolbarItemEditDays;
		private DevExpress.XtraBars.BarItem _popupMenuItemEditDays;
		private DevExpress.XtraBars.BarButtonItem _toolbarItemCopy;
		private DevExpress.XtraBars.BarItem _popupMenuItemCopy;
		private CalendarCollection _calendarCollection;
		/// <summary>
		/// Designer container, released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CalendarListView" /> class.
		/// </summary>
		public CalendarListView()
		{
			// Runs first so the designer layout exists before the extra toolbar and popup items
			// are added. Their captions start empty until ButtonEditDaysText and ButtonCopyText
			// are set.
			InitializeComponent();

			InitializeToolbarItems();
			InitializePopupMenuItems();
		}

		private void InitializeToolbarItems()
		{
			_toolbarItemEditDays = ListControlToolbar.AddBarButton("toolbarItemEditDays", string.Empty,
				2, null, false, DevExpress.XtraBars.BarItemLinkAlignment.Default);
			_toolbarItemEditDays.ImageOptions.ImageIndex = 10;
			// The toolbar and popup Edit Days items share this handler, so a click on either one
			// raises the same command. The Copy pair works the same way.
			_toolbarItemEditDays.ItemClick += ToolbarItemEditDaysItemClick;
			_toolbarItemCopy = ListControlToolbar.AddBarButton("toolbarItemCopy", string.Empty,
				5, Resources.daldefen_calendar_copy_16x16, true, DevExpress.XtraBars.BarItemLinkAlignment.Default);
			_toolbarItemCopy.ItemClick += ToolbarItemCopyItemClick;
		}

		private void InitializePopupMenuItems()
		{
			_popupMenuItemEditDays = AddBarItemToPopUpMenu("popupMenuItemEditDays", string.Empty,
				2, null, false);
			_popupMenuItemEditDays.ImageOptions.ImageIndex = 7;
			_popupMenuItemEditDays.ItemClick += ToolbarItemEditDaysItemClick;
			_popupMenuItemCopy = AddBarItemToPopUpMenu("popupMenuItemCopy", string.Empty,
				5, Resources.daldefen_calendar_copy_16x16, true);
			_popupMenuItemCopy.ItemClick += ToolbarItemCopyItemClick;
		}

		#endregion Constructors

		private void ToolbarItemEditDaysItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OnEditDaysCommand();
		}

		private void ToolbarItemCopyItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OnCopyCommand();
		}

		#region ListView members

		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption(GridColumnNameCaption).Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("YearDisplay", 2).Caption(GridColumnYearCaption).FixedWidth(true).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("NumberOfYears", 3).Caption(GridColumnNumberOfYearsCaption).FixedWidth(true).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(GridColumnDescriptionCaption).Width(550));
		}

		/// <summary>
		/// Edit Days updates the base and both extra items. Delete is forced to disabled while the
		/// grid has no rows. Copy updates only its own two items, setting both enabled state and
		/// visibility. InitDefaultData is ignored, and every other code goes to the base.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case CommandCodes.EditCalendarDays:
					base.SetCommandState(command, commandState);
					_toolbarItemEditDays.Enabled = IsEnabled(commandState);
					_popupMenuItemEditDays.Enabled = IsEnabled(commandState);
					break;
				case CommandCodes.DeleteCalendar:
					if (gridView.RowCount <= 0)
						base.SetCommandState(command, CommandState.Disabled);
					else
						base.SetCommandState(command, commandState);
					break;
				case CommandCodes.CopyCalendar:
					_toolbarItemCopy.Enabled = IsEnabled(commandState);
					_toolbarItemCopy.Visibility = IsVisible(commandState);
					_popupMenuItemCopy.Enabled = IsEnabled(commandState);
					_popupMenuItemCopy.Visibility = IsVisible(commandState);
					break;
				case CommandCodes.InitDefaultData:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public override object GetSelectedRowId()
		{
			var calendar = FocusedRow as Domain.Entities.Calendar;
			if (calendar != null)
				return calendar.ID;
			// Returned when no row is focused or the focused row is not a Calendar.
			return -7000;
		}

		public override void UpdateSelectedRow(object data)
		{
			// Single throws if no calendar, or more than one, in the collection has the same ID.
			// The match is replaced at its own index, so the row keeps its position.
			var calendar = data as Domain.Entities.Calendar;

			if (calendar == null)
				throw new System.ArgumentException("Invalid param type", "data");

			// zamena objekta
			_calendarCollection[_calendarCollection.IndexOf(_calendarCollection.Single(ap => ap.ID == calendar.ID))] = calendar;
		}

		public override void AddRowAndSelectIt(object data)
		{
			var calendar = data as Domain.Entities.Calendar;

			if (calendar == null)
				throw new System.ArgumentException("Invalid param type", "data");

			_calendarCollection.Add(calendar);
			// After adding, focus moves to the last row to select the new calendar.
			MoveLast();
		}

		public override void RemoveSelectedRow()
		{
			_calendarCollection.Remove(FocusedRow as Domain.Entities.Calendar);
			// Signals the focus change, since removing the row shifts focus.
			OnSelectedRowChanged();
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			var row = FocusedRow as Calendar;
			// The row stays in the collection and only its State becomes Deleted. The bindings are
			// reset afterwards so the grid reflects the new state.
			row.State = (byte)EntityState.Deleted;
			_calendarCollection.ResetBindings();
		}

		#endregion

		#region ICalendarListView Members

		public ICalendarListViewEvents EventsHandler
		{
			// The cast throws if the stored handler does not implement ICalendarListViewEvents.
			get { return (ICalendarListViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillControls(Calendar[] calendars)
		{
			// Each call replaces the collection, so earlier rows are dropped. A null array makes
			// ToList throw.
			_calendarCollection = new CalendarCollection(calendars.ToList());
			base.DataSource = _calendarCollection;
		}

		public void OnTestCommand()
		{
			// With no handler set, the command is dropped without notice. The Edit Days and Copy
			// commands behave the same way.
			if (EventsHandler != null)
				EventsHandler.OnTestCommand();
		}

		public void OnEditDaysCommand()
		{
			if (EventsHandler != null)
				EventsHandler.OnEditDaysCommand();
		}

		public void OnCopyCommand()
		{
			if (EventsHandler != null)
				EventsHandler.OnCopyCommand();
		}

		#endregion

		#region ICalendarListViewLocalizableElements Members

		public string GridColumnYearCaption
		{
			get;
			set;
		}

		public string GridColumnNumberOfYearsCaption
		{
			get;
			set;
		}

		public string ButtonCopyText
		{
			// One text serves both Copy items, so the constructor must already have created them.
			set { _toolbarItemCopy.Caption = _popupMenuItemCopy.Caption = value; }
		}

		public string ButtonEditDaysText
		{
			set { _toolbarItemEditDays.Caption = _popupMenuItemEditDays.Caption = value; }
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			this.SuspendLayout();
			this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
			this.ListControlToolbar.Size = new System.Drawing.Size(678, 30);
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Size = new System.Drawing.Size(678, 17);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "CalendarListView";
			this.Size = new System.Drawing.Size(682, 512);
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
