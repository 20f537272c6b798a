/*
 * Shows a list of checkable groups in a grid dialog, with an OK button tied to the Assign command.
 * FillControls wraps the given groups in a CheckableGroupCollection kept in _groupCollection and
 * binds it as the data source. Every other member reads or changes that collection, so
 * FillControls must run first. Row lookups go through the grid's focused row, its selected row
 * handles, or the Selected flags of the collection items.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
  public class OperatorGroupAssignView : DaldefenAssignView, IOperatorGroupAssignView
  {
    /// <summary>
    /// Stays null until FillControls runs; it is the same object bound as DataSource, so edits here
    /// show in the grid.
    /// </summary>
    CheckableGroupCollection _groupCollection = null;

    private IContainer components = null;


    public OperatorGroupAssignView()
      : base()
    {
      InitializeComponent();
    }

    protected override void InitGridColumns()
    {
      AddColumnToGrid(GridControlHelper.CreateColumn("ID", 2).Width(35));
      AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).Caption(GridColumnNameCaption).Width(200));
      AddColumnToGrid(GridControlHelper.CreateColumn("Comment1", 4).Caption(GridColumnComment1Caption).Width(400));
      AddColumnToGrid(GridControlHelper.CreateColumn("Comment2", 5).Caption(GridColumnComment2Caption).Width(400));
    }

    #region IAssignView methods

    public override bool IsAnyRowSelected()
    {
      // Reads each item's Selected flag rather than the grid's row selection.
      return this._groupCollection.Any(e => e.Selected);
    }

    #endregion IAssignView methods

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case SharedCommands.Assign:
          btnOK.Enabled = IsEnabled(commandState);
          // Only Disabled hides the button; any other state leaves it visible, with Enabled
          // decided separately by IsEnabled.
          btnOK.Visible = (commandState != CommandState.Disabled);

          break;

        // ActivateView is taken here on purpose, so it is not passed to the base class.
        case SharedCommands.ActivateView:

          break;

        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    #region IOperatorGroupAssignView Members

    public new IOperatorGroupAssignViewEvents EventsHandler
    {
      get
      {
        return (IOperatorGroupAssignViewEvents)base.EventsHandler;
      }
      set
      {
        base.EventsHandler = value;
      }
    }

    /// <summary>
    /// Displays collection of groups on dialog form
    /// </summary>
    /// <param name="groups">Collection of groups to display</param>
    public void FillControls(IList<CheckableGroup> groups)
    {
      // Copies the groups into a fresh collection, so a second call replaces the grid contents
      // instead of adding to them.
      this._groupCollection = new CheckableGroupCollection(groups.ToList());
      this.DataSource = this._groupCollection;
    }

    #endregion IOperatorGroupAssignView Members

    #region IOperatorGroupAssignView methods

    public override object GetSelectedRowId()
    {
      // Yields null when nothing is focused or the focused row is not a CheckableGroup.
      CheckableGroup Group = FocusedRow as CheckableGroup;

      if (Group != null)
      {
        return Group.ID;
      }
      else
        return null;

    }

    public override object[] GetSelectedRowIds()
    {
      var selectedRowsHandles = GetSelectedRowsHandles();

      // Each grid row handle is turned back into its bound group so that the group IDs can be
      // returned.
      return selectedRowsHandles.Select(rowHandle => GetRow(rowHandle) as CheckableGroup)
                .Select(group => group.ID).Cast<object>().ToArray();
    }

    public override void UpdateSelectedRow(object data)
    {
      CheckableGroup Group = data as CheckableGroup;

      if (Group == null)
        throw new System.ArgumentException("Invalid param type", "data");

      // Single throws if no item, or more than one, has this ID; the match is replaced at its own
      // index, so the row keeps its place in the grid.
      _groupCollection[_groupCollection.IndexOf(_groupCollection.Single(ap => ap.ID == Group.ID))] = Group;
    }

    #endregion IOperatorGroupAssignView methods

    #region IOperatorAssignViewLocalizableElements Members

    public string GridColumnComment1Caption { get; set; }
    public string GridColumnComment2Caption { get; set; }

    #endregion IOperatorAssignViewLocalizableElements Members

    #region IAssignedListView methods

    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      CheckableGroup group = FocusedRow as CheckableGroup;
      if (group != null) group.State = 4;

      // The change to State raises no notice on its own, so bindings are reset to make the grid
      // redraw.
      _groupCollection.ResetBindings();
    }
    #endregion IAssignedListView methods

    #region IOperatorOperatorGroupsAssignViewEvents Members

    public void OnTestCommand()
    {
    }

    #endregion IOperatorOperatorGroupsAssignViewEvents Members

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
      ((ISupportInitialize)layoutControl1).BeginInit();
      layoutControl1.SuspendLayout();
      ((ISupportInitialize)errorProvider).BeginInit();
      SuspendLayout();
      controlIdExtender.SetControlId(btnCancel, null);
      controlIdExtender.SetControlId(btnOK, null);
      controlIdExtender.SetControlId(layoutControl1, null);
      layoutControl1.Dock = DockStyle.Fill;
      layoutControl1.Controls.SetChildIndex(btnOK, 0);
      layoutControl1.Controls.SetChildIndex(btnCancel, 0);
      lblError.Appearance.BackColor = SystemColors.Info;
      lblError.Appearance.ForeColor = Color.Red;
      lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      controlIdExtender.SetControlId(this, null);
      Name = "OperatorRoleAssignView";
      ((ISupportInitialize)layoutControl1).EndInit();
      layoutControl1.ResumeLayout(false);
      ((ISupportInitialize)errorProvider).EndInit();
      ResumeLayout(false);
    }
  }
}
