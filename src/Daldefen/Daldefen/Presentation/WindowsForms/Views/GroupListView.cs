/*
 * Shows Group records in a grid with name and two comment columns, and adds an assign-employee
 * action to both the toolbar and the popup menu. Clicks on either item go through OnAssignCommand
 * to the typed events handler. FillControls builds the collection that the grid binds to, and the
 * row methods later edit that collection. In master work mode, SetCommandState hides the add, edit
 * and delete buttons and disables assign.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	public class GroupListView : ListView, IGroupListView
	{
		/// <summary>
		/// Set only when this view creates the button itself, not when a button with that name is
		/// already present.
		/// </summary>
		private BarButtonItem _toolbarItemAssign;
		private BarItem _popupMenuItemAssign;
		/// <summary>
		/// Created by FillControls and used as the grid's data source; the row methods below change
		/// this collection, not the grid.
		/// </summary>
		private GroupCollection _groupCollection;
		private IContainer components = null;

		public GroupListView()
		{
			InitializeComponent();
			InitializeToolbarItems();
		}

		private void InitializeToolbarItems()
		{
			var toolbarItemFound = false;

			// The search by name lets the second call, from InitGridColumns, refresh the caption
			// instead of adding a duplicate button.
			foreach (var barItem in ListControlToolbar.BarManager.Items)
			{
				if (((BarItem)barItem).Name.Equals("toolbarItemAssignEmployee"))
				{
					((BarItem)barItem).Caption = ToolbarItemAssignEmployeeItemCaption;
					toolbarItemFound = true;

					break;

				}
			}

			if (!toolbarItemFound)
			{
				_toolbarItemAssign = ListControlToolbar.AddBarButton("toolbarItemAssignEmployee",
				ToolbarItemAssignEmployeeItemCaption, 5, Resources.person_shortcut_16x16, true,
				BarItemLinkAlignment.Default);

				_toolbarItemAssign.ItemClick += ToolbarItemAssignItemClick;
			}
		}

		private void InitializePopupMenuItems()
		{

			// Creates the popup item once; later calls only refresh its caption, which is a
			// settable property and may change after construction.
			if (_popupMenuItemAssign == null)
			{
				_popupMenuItemAssign = base.AddBarItemToPopUpMenu("popupMenuItemAssignEmployee",
				ToolbarItemAssignEmployeeItemCaption, 5, Resources.person_shortcut_16x16, true);

				_popupMenuItemAssign.ItemClick += ToolbarItemAssignItemClick;
			}
			
			else
			{
				_popupMenuItemAssign.Caption = ToolbarItemAssignEmployeeItemCaption;
			}
		}

		private void ToolbarItemAssignItemClick(object sender, ItemClickEventArgs e)
		{
			OnAssignCommand();
		}

		public void OnAssignCommand()
		{
		     // If no events handler is attached, the click does nothing.
		     EventsHandler?.OnAssignCommand();
		}

		protected override void InitGridColumns()
		{
			// Columns bind by Group property name, and their captions are read from the caption
			// properties at this point.
			AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Group.Name), 2).Caption(GridColumnNameCaption).Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Group.Comment1), 3).Caption(GridColumnComment1Caption).Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Group.Comment2), 4).Caption(GridColumnComment2Caption).Width(200));
			
			// Runs the menu and toolbar setup again so both assign items carry the current
			// caption.
			InitializePopupMenuItems();
			InitializeToolbarItems();
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// This runs on every command update, before the switch, whatever the command code.
			if (WorkMode == DaldefenMasterWorkModeTypes.DaldefenMasterWorkMode)
			{
				AddButtonVisibility = BarItemVisibility.Never;
				EditButtonVisibility = BarItemVisibility.Never;
				DeleteButtonVisibility = BarItemVisibility.Never;
			}

			switch (command.CommandCode)
			{
				case 1036:
					// In master work mode assign stays disabled whatever the command state, while
					// its visibility follows the state alone.
					_toolbarItemAssign.Enabled = WorkMode != DaldefenMasterWorkModeTypes.DaldefenMasterWorkMode && IsEnabled(commandState);
					_toolbarItemAssign.Visibility = this.IsVisible(commandState);
					_popupMenuItemAssign.Enabled = WorkMode != DaldefenMasterWorkModeTypes.DaldefenMasterWorkMode && IsEnabled(commandState);
					_popupMenuItemAssign.Visibility = this.IsVisible(commandState);
					break;

				// Command code 1 is swallowed, so the base class never applies its state.
				case 1:
					break;

				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		#region Common Methods and Properties

		/// <summary>
		/// It returns the ID of the selected record.
		/// </summary>
		/// <returns>The ID of the record, the -7000 value if there isn't a selected record.</returns>
		public override object GetSelectedRowId()
		{
			if (FocusedRow is Group item)
				return item.ID;

			return -7000;
		}

		/// <summary>
		/// It updates the information presented for the selected record.
		/// </summary>
		public override void UpdateSelectedRow(object data)
		{
			if (!(data is Group))
			{
				throw new ArgumentException(@"Invalid param type", nameof(data));
			}

			var currentGroup = (data as Group);
			// Single throws unless exactly one stored group has this ID; the matching entry is
			// then replaced at its index by the new object.
			_groupCollection[_groupCollection.IndexOf(_groupCollection.Single(ap => ap.ID == currentGroup.ID))] = currentGroup;
		}

		/// <summary>
		/// It adds the record to the data source and marks it as selected.
		/// </summary>
		/// <param name="data">The data that is going to be added.</param>
		public override void AddRowAndSelectIt(object data)
		{
			if (!(data is Group))
			{
				throw new ArgumentException(@"Invalid param type", nameof(data));
			}

			_groupCollection.Add(data as Group);
			// The new group is appended to the collection, and focus then moves to the last row.
			MoveLast();
		}

		/// <summary>
		/// Remove the selected row
		/// </summary>
		public override void RemoveSelectedRow()
		{
			_groupCollection.Remove(FocusedRow as Group);
			// Raised because the removed row can no longer be the focused one.
			OnSelectedRowChanged();
		}

		/// <summary>
		/// It shows in the view that the row was deleted by another user
		/// </summary>
		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			var currentGroup = FocusedRow as Group;
			currentGroup.State = 4;
			// Resetting the bindings makes the grid re-read every row and show the changed state.
			_groupCollection.ResetBindings();
		}

		public new IGroupListViewEvents EventsHandler
		{
			// If a handler of another type is assigned through the base, this cast throws
			// InvalidCastException.
			get => (IGroupListViewEvents)base.EventsHandler;
			set => base.EventsHandler = value;
		}

		#endregion

		#region IGroupListView Members

		public void FillControls(Group[] groups)
		{
			// Each call replaces the whole collection, with ToList copying the array into a new
			// list.
			_groupCollection = new GroupCollection(groups.ToList());
			DataSource = _groupCollection;
		}

		public void FillWorkMode(DaldefenMasterWorkModeTypes workmode)
		{
			WorkMode = workmode;
		}

		public DaldefenMasterWorkModeTypes WorkMode { get; set; }

		#endregion

		public void OnTestCommand()
		{
		     EventsHandler?.OnTestCommand();
		}

		public string GridColumnComment1Caption { get; set; }

		public string GridColumnComment2Caption { get; set; }

		public string ToolbarItemAssignEmployeeItemCaption { get; set; }

		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on explicit disposal; the base class handles
			// the rest.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			((ISupportInitialize)popupMenu).BeginInit();
			SuspendLayout();
			controlIdExtender.SetControlId(ListControlToolbar, null);
			ListControlToolbar.Size = new Size(678, 30);
			lblError.Appearance.BackColor = SystemColors.Info;
			lblError.Appearance.ForeColor = Color.Red;
			lblError.Size = new Size(678, 17);
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			Name = "GroupListView";
			Size = new Size(682, 512);
			((ISupportInitialize)popupMenu).EndInit();
			ResumeLayout(false);
		}
	}
}
