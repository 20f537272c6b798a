/*
 * Shows the employee absences assigned to an absence request in a grid, and adds accept and reject
 * actions to the base assigned-list toolbar and popup menu. The constructor builds the designer
 * components and then creates two toolbar items and two popup items; each accept or reject pair
 * shares one click handler, which forwards to the typed events handler. FillControls wraps the
 * incoming list in an EmployeeAbsenceCollection and binds it as the grid's data source.
 * UpdateSelectedRow, AddRowsAndSelectIt, RemoveSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser all act on that collection, so they depend on
 * FillControls having run. RemoveSelectedRow removes the rows captured by the latest
 * GetSelectedRowsIds call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Grid view for one absence request's assigned employee absences, with extra accept and reject
    /// commands.
    /// </summary>
    public class AbsenceRequestEmployeeAbsenceAssignedListView : Dratara.Presentation.WindowsForms.StandardView.Core.AssignedListView,
        IAbsenceRequestEmployeeAbsenceAssignedListView,
        IAbsenceRequestEmployeeAbsenceAssignedListViewLocalizableElements
    {

        /// <summary>
        /// The accept item appears in the toolbar and in the popup menu, and the two are kept in
        /// step by SetCommandState and ButtonAcceptText.
        /// </summary>
        private BarItem _toolbarItemAccept;
        private BarItem _popupMenuItemAccept;

        private BarItem _toolbarItemReject;
        private BarItem _popupMenuItemReject;

        /// <summary>
        /// Set by FillControls and bound as the grid's data source; it is null until FillControls
        /// runs.
        /// </summary>
        private EmployeeAbsenceCollection _employeeAbsenceCollection;
        /// <summary>
        /// Snapshot of the selected rows taken by GetSelectedRowsIds and used by RemoveSelectedRow,
        /// so GetSelectedRowsIds has to run first.
        /// </summary>
        private List<EmployeeAbsence> _employeeAbsencesToRemove;


        private RepositoryItemDateEdit _requestStartDateRepositoryItem;
        private RepositoryItemDateEdit _requestEndDateRepositoryItem;

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AbsenceRequestEmployeeAbsenceAssignedListView()
        {
            // The components must exist before the items and handlers below are added. All four
            // items are created here, so the caption setters can be used once construction
            // finishes.
            InitializeComponent();

            InitializeToolbarItems();
            InitializePopupMenuItems();
            InitializeEventHandlers();
        }

        #region Private metodos

        private void InitializeToolbarItems()
        {
            // The caption starts empty and is filled in later through ButtonAcceptText.
            _toolbarItemAccept = AssignedListControlToolbar.AddBarItem("toolbarItemAccept", string.Empty, 2, Presentation.WindowsForms.Properties.Resources.edit_16x16, false);
            _toolbarItemAccept.ItemClick += ToolbarItemAcceptItemClick;

            _toolbarItemReject = AssignedListControlToolbar.AddBarItem("toolbarItemReject", string.Empty, 3, Presentation.WindowsForms.Properties.Resources.edit_16x16, false);
            _toolbarItemReject.ItemClick += ToolbarItemRejectItemClick;
        }

        private void InitializePopupMenuItems()
        {
            _popupMenuItemAccept = AddItemToPopUpMenu("popupMenuItemAccept", string.Empty, 2, Presentation.WindowsForms.Properties.Resources.edit_16x16, false);
            // Reuses the toolbar handler, so the menu entry and the toolbar button raise the same
            // command.
            _popupMenuItemAccept.ItemClick += ToolbarItemAcceptItemClick;

            _popupMenuItemReject = AddItemToPopUpMenu("popupMenuItemReject", string.Empty, 3, Presentation.WindowsForms.Properties.Resources.edit_16x16, false);
            _popupMenuItemReject.ItemClick += ToolbarItemRejectItemClick;
        }

        private void InitializeEventHandlers()
        {
            // Colours the status cells of each data row as the grid paints them.
            gridView.RowCellStyle += GridViewSource_RowCellStyle;
        }

        private void GridViewSource_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Keeps the selection appearance visible when the grid loses focus. It is set again on
            // every cell paint.
            GridView gridView = sender as GridView;
            if (gridView != null)
                gridView.OptionsSelection.EnableAppearanceHideSelection = false;

            // Negative handles denote rows that are not data rows, so they have no Status value to
            // read.
            if (e.RowHandle < 0)
                return;

            if (e.Column.FieldName == "StatusDisplayName")
            {
                // The colour comes from the row's raw Status field, not from the displayed text.
                // It is converted to AcceptanceStatusType with Undefined passed as the fallback,
                // then looked up in DaldefenColors.
                object status = this.gridView.GetRowCellValue(e.RowHandle, "Status");
                e.Appearance.BackColor = Domain.Colors.DaldefenColors.GetFor(ConversionHelper.ToEnumValue<AcceptanceStatusType>(status, AcceptanceStatusType.Undefined));
            }
        }
        
        private void ToolbarItemAcceptItemClick(object sender, ItemClickEventArgs e)
        {
            OnAcceptCommand();
        }

        private void ToolbarItemRejectItemClick(object sender, ItemClickEventArgs e)
        {
            OnRejectCommand();
        }

        #endregion


        #region Base Collection List View implementation

        /// <summary>
        /// Column captions are read from the localizable properties at this moment, so those
        /// properties need values before the columns are built.
        /// </summary>
        protected override void InitGridColumns()
        {
            _requestStartDateRepositoryItem = RepositoryItemHelper.CreateDateEdit(string.Empty);
            _requestEndDateRepositoryItem = RepositoryItemHelper.CreateDateEdit(string.Empty);

            AddColumnToGrid(GridControlHelper.CreateColumn("Date", 2)
                                .Caption(GridColumnDayCaption)
                                .Width(250)
                                );
            AddColumnToGrid(GridControlHelper.CreateColumn("AbsenceType.Name", 3)
                                .Caption(GridColumnAbsenceTypeNameCaption)
                                .Width(600)
                                );
            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeAbsenceTypeDisplayName", 4)
                                .Caption(GridColumnEmployeeAbsenceTypeCaption)
                                .Width(600)
                                );
            AddColumnToGrid(GridControlHelper.CreateColumn("StatusDisplayName", 5)
                                .Caption(GridColumnStatusCaption)
                                .Width(600)
                                );
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // These three buttons are hidden on every call except for 109 and 110, which leave
            // them as they are. Only the case for command 4 shows the assign pair again. Keep
            // this reset ahead of the switch.
            if (command.CommandCode != 109 && command.CommandCode != 110)
            {
                RemoveAssignButtonVisibility = BarItemVisibility.Never;
                AssignButtonVisibility = BarItemVisibility.Never;
                SelectAllAssignButtonVisibility = BarItemVisibility.Never;
            }

            switch (command.CommandCode)
            {
                // Command 4 drives both the assign and the remove-assign buttons with the same
                // state. The select-all button stays hidden after the reset above. Each button's
                // Tag records whether the state was anything other than Hidden.
                case 4:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != Dratara.Application.Commands.CommandState.Hidden;

                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != Dratara.Application.Commands.CommandState.Hidden;

                    break;
                // Accept and reject apply the same enabled and visible state to the toolbar item
                // and its popup twin.
                case 109:
                    _toolbarItemAccept.Enabled = IsEnabled(commandState);
                    _toolbarItemAccept.Visibility = IsVisible(commandState);
                    _popupMenuItemAccept.Enabled = IsEnabled(commandState);
                    _popupMenuItemAccept.Visibility = IsVisible(commandState);
                    break;
                case 110:
                    _toolbarItemReject.Enabled = IsEnabled(commandState);
                    _toolbarItemReject.Visibility = IsVisible(commandState);
                    _popupMenuItemReject.Enabled = IsEnabled(commandState);
                    _popupMenuItemReject.Visibility = IsVisible(commandState);
                    break;
                default:
                    // Any other command code falls back to the base view's handling.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var focusedRow = FocusedRow as EmployeeAbsence;
            if (focusedRow != null)
                return focusedRow.ID;

            // Returned when the focused row is not an EmployeeAbsence, for example when no row is
            // focused.
            return -7000;
        }

        public override Int32[] GetSelectedRowsIds()
        {
            List<Int32> ids = new List<Int32>();
            // Every call replaces the snapshot, even when nothing is selected, in which case it
            // becomes an empty list.
            _employeeAbsencesToRemove = new List<EmployeeAbsence>();

            foreach (Int32 rowHandle in gridView.GetSelectedRows())
            {
                // Rows that are not EmployeeAbsence are left out of both the ID array and the
                // snapshot, so the two stay aligned. For example, a selection of three data rows
                // and one group row yields two IDs.
                var row = gridView.GetRow(rowHandle) as EmployeeAbsence;
                if (row == null)
                {
                    continue;
                }

                _employeeAbsencesToRemove.Add(row);
                ids.Add(row.ID);
            }

            return ids.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored. Any other argument that is not an EmployeeAbsence
            // throws.
            if (data == null)
                return;

            if (!(data is EmployeeAbsence))
                throw new ArgumentException("Invalid param type", "data");

            var employeeAbsence = data as EmployeeAbsence;

            // Single finds the entry with the same ID and throws if none or more than one matches.
            // The new object then replaces that entry at its index.
            _employeeAbsenceCollection[_employeeAbsenceCollection.
                IndexOf(_employeeAbsenceCollection.Single(ap => ap.ID == employeeAbsence.ID))] = employeeAbsence;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // A null argument also fails this type check and throws.
            if (!(data is List<EmployeeAbsence>))
                throw new ArgumentException("Invalid param type", "data");

            foreach (EmployeeAbsence item in (data as List<EmployeeAbsence>))
            {
                _employeeAbsenceCollection.Add(item);
            }
            // Called after all items have been appended, so the move targets the last added row.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Batches the removals so the grid does not repaint after each one.
            gridView.BeginUpdate();
            foreach (var employeeAbsence in _employeeAbsencesToRemove)
            {
                // Removes entries by ID, so an entry is removed even when the collection holds a
                // different object with that ID.
                _employeeAbsenceCollection.RemoveById(employeeAbsence.ID);
            }
            gridView.EndUpdate();
        }

        public override void OnRemoveAssignCommand()
        {
            base.OnRemoveAssignCommand();
            // Asks for a refresh after the base removal runs.
            OnRefreshCommand();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Re-raises the collection's bindings so the grid reloads its current contents. No row
            // is removed here.
            _employeeAbsenceCollection.ResetBindings();
        }

        #endregion

        #region IAbsenceRequestEmployeeAbsenceAssignedListView implementation

        /// <summary>
        /// Accept employee absence command
        /// </summary>
        public void OnAcceptCommand()
        {
            // Forwards to the typed events handler, which acts on the accept command.
            EventsHandler.OnAcceptCommand();
        }

        /// <summary>
        /// Reject employee absence command
        /// </summary>
        public void OnRejectCommand()
        {
            // Forwards to the typed events handler, which acts on the reject command.
            EventsHandler.OnRejectCommand();
        }

        #endregion

        #region IAbsenceRequestEmployeeAbsenceAssignedListView implemtation

        /// <summary>
        /// Hides the base property with a typed version. Both sides share the base storage, so a
        /// handler that does not implement the derived interface fails the cast in the getter.
        /// </summary>
        public new IAbsenceRequestEmployeeAbsenceAssignedListViewEvents EventsHandler
        {
            get
            {
                return (IAbsenceRequestEmployeeAbsenceAssignedListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = (Dratara.Application.Views.StandardView.Core.IAssignedListViewEvents)value;
            }
        }

        /// <summary>
        /// Fills the control with data.
        /// </summary>
        /// <param name="employeeAbsences">Employee absences.</param>
        public void FillControls(IList<EmployeeAbsence> employeeAbsences)
        {
            // Each call builds a new collection and rebinds the grid to it. The previous
            // collection is no longer bound.
            _employeeAbsenceCollection = new EmployeeAbsenceCollection(employeeAbsences);
            DataSource = _employeeAbsenceCollection;
        }

        /// <summary>
        /// Gets or sets the grid column day caption.
        /// </summary>
        /// <value>The grid column day caption.</value>
        public string GridColumnDayCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column absence type name caption.
        /// </summary>
        /// <value>The grid column absence type name caption.</value>
        public string GridColumnAbsenceTypeNameCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column start date caption.
        /// </summary>
        /// <value>The grid column start date caption.</value>
        public string GridColumnStartDateCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column end date caption.
        /// </summary>
        /// <value>The grid column end date caption.</value>
        public string GridColumnEndDateCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column employee absence type caption.
        /// </summary>
        /// <value>The grid column employee absence type caption.</value>
        public string GridColumnEmployeeAbsenceTypeCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column status caption.
        /// </summary>
        /// <value>The grid column status caption.</value>
        public string GridColumnStatusCaption { get; set; }

        /// <summary>
        /// Sets the button accept text.
        /// </summary>
        /// <value>The button accept text.</value>
        public string ButtonAcceptText
        {
            set
            {
                // One value sets the caption on both the toolbar item and the popup item.
                _toolbarItemAccept.Caption = _popupMenuItemAccept.Caption = value;
            }
        }

        /// <summary>
        /// Sets the button reject text.
        /// </summary>
        /// <value>The button reject text.</value>
        public string ButtonRejectText
        {
            set
            {
                _toolbarItemReject.Caption = _popupMenuItemReject.Caption = value;
            }
        }

        #endregion


        #region Clean up
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            // The components are disposed only when disposing is true. The base class then
            // releases its own resources either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
