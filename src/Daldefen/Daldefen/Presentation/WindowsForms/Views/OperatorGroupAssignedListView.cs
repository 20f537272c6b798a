using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
  /// <summary>
  /// Screen listing the groups assigned to an operator; rows are Group objects held in
  /// _groupCollection, which FillControls must set before any row method is called.
  /// </summary>
  public class OperatorGroupAssignedListView : AssignedListView, IOperatorGroupAssignedListView
  {
    #region Fields

    /// <summary>
    /// Null until FillControls runs, so updating, adding or removing rows before that throws a
    /// NullReferenceException.
    /// </summary>
    private GroupCollection _groupCollection = null;

    //we need this in order to have access to id property of AuditableEntityBase, which is protected
    //class instance is needed to remove and release all objects, we should not remove only the first instance
    private List<Group> _groupsToRemove = null;

    private IContainer components = null;

    #endregion Fields


    public OperatorGroupAssignedListView()
      : base()
    {
      InitializeComponent();
    }

    protected override void InitGridColumns()
    {
      AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(20));
      AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(250));
      AddColumnToGrid(GridControlHelper.CreateColumn("Comment1", 3).Caption(GridColumnComment1Caption).Width(400));
      AddColumnToGrid(GridControlHelper.CreateColumn("Comment2", 4).Caption(GridColumnComment2Caption).Width(400));
    }

    /// <summary>
    /// Besides enabling and showing the button, the bar item's Tag records whether the command is
    /// anything but Disabled.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case SharedCommands.Assign:
          AssignButtonEnabled = IsEnabled(commandState);
          AssignButtonVisibility = IsVisible(commandState);

          barAssign.Tag = (commandState != CommandState.Disabled);

          break;

        case SharedCommands.RemoveAssign:
          RemoveAssignButtonEnabled = IsEnabled(commandState);
          RemoveAssignButtonVisibility = IsVisible(commandState);

          barRemoveAssign.Tag = (commandState != CommandState.Disabled);

          break;

        case SharedCommands.ActivateView:

          break;

        default:
          base.SetCommandState(command, commandState);
          break;

      }
    }

    #region IStandardView methods

    /// <summary>
    /// Returns -7000 when no Group row has focus, so callers get an int rather than null.
    /// </summary>
    public override object GetSelectedRowId()
    {
      Group group = FocusedRow as Group;

      if (group != null)
      {
        return group.ID;
      }
      else
        return -7000;
    }

    /// <summary>
    /// Also rebuilds _groupsToRemove from the same selection, so RemoveSelectedRow removes exactly
    /// the rows whose IDs were returned here; call this first.
    /// </summary>
    public override int[] GetSelectedRowsIds()
    {
      List<int> ids = new List<int>();
      //we need this in order to have access to id property of AuditableEntityBase, which is protected
      _groupsToRemove = new List<Group>();

      foreach (int rowHandle in gridView.GetSelectedRows())
      {
        Group group = gridView.GetRow(rowHandle) as Group;
        //we need this in order to have access to id property of AuditableEntityBase, which is protected
        _groupsToRemove.Add(group);
        // Assumes every selected handle yields a Group; any other row type makes group null and
        // this line throws.
        ids.Add(group.ID);
      }

      return ids.ToArray();
    }

    public override void UpdateSelectedRow(object data)
    {
      if (data == null) return;

      if (!(data is Group))
        throw new ArgumentException("Invalid param type", "data");

      Group group = data as Group;

      // Single throws if no row, or more than one row, has this ID, so the row must already be in
      // the list exactly once.
      _groupCollection[_groupCollection.IndexOf(_groupCollection.Single(ap => ap.ID == group.ID))] = group;
    }

    public override void AddRowsAndSelectIt(object data)
    {
      // Only a List<Group> is accepted; a null or a Group array both throw.
      if (!(data is List<Group>))
        throw new ArgumentException("Invalid param type", "data");

      foreach (var airport in data as List<Group>)
      {
        _groupCollection.Add(airport);
      }

      // Focus moves to the last row, which is where the newly added groups end up.
      MoveLast();

    }

    public override void RemoveSelectedRow()
    {
      //we cannot get the row using FocusedRow because after adding MoveLast method this method stopped working

      //begin update on grid, because we need to remove all selected groups and updateing grid is better
      gridView.BeginUpdate();

      //we need to remove all rows selected in one operation
      foreach (Group group in _groupsToRemove)
      {
        // Removal goes by ID rather than by instance, so every row with that ID is removed.
        _groupCollection.RemoveById(group.ID);
      }

      // The grid is redrawn once here instead of once per removed group.
      gridView.EndUpdate();
    }

    public override void OnRemoveAssignCommand()
    {
      base.OnRemoveAssignCommand();
      //Refresh needed to set focus element and update display after deleting, set focus on next record
      OnRefreshCommand();
    }
    #endregion IStandardView methods

    #region IGridView methods

    #endregion IGridView methods

    #region IAssignedListView methods

    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      Group group = FocusedRow as Group;
      if (group != null) group.ModificationInfo.Deleted = true;

      // Changing Deleted does not notify the grid, so ResetBindings is needed to repaint the row.
      _groupCollection.ResetBindings();
    }
    #endregion IAssignedListView methods

    #region IOperatorGroupAssignedListView Members

    public new IOperatorGroupAssignedListViewEvents EventsHandler
    {
      get
      {
        return (IOperatorGroupAssignedListViewEvents)base.EventsHandler;
      }
      set
      {
        base.EventsHandler = value;
      }
    }

    /// <summary>
    /// Replaces the collection and rebinds the grid; references to the previous collection no
    /// longer reflect what is shown.
    /// </summary>
    public void FillControls(Group[] group)
    {
      _groupCollection = new GroupCollection(group.ToList());
      DataSource = _groupCollection;
    }

    #endregion IOperatorGroupAssignedListView Members

    #region IOperatorAssignedListViewEvents Members

    public void OnTestCommand()
    {
      EventsHandler?.OnTestCommand();
    }
    #endregion IOperatorAssignedListViewEvents Members

    #region IViewEvents Members

    #endregion

    #region IOperatorAssignedListViewLocalizableElements Members

    public string GridColumnComment1Caption { get; set; }
    public string GridColumnComment2Caption { get; set; }

    #endregion IOperatorAssignedListViewLocalizableElements Members

    /// <summary>
    /// Declared with new rather than override, so it runs only when called through this type.
    /// </summary>
    protected new void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new Container();
      AutoScaleMode = AutoScaleMode.Font;
    }
	}
}
