/*
 * Shows communication server processes in a grid and offers start and stop commands on both the
 * toolbar and the row popup menu. Clicks on those items are forwarded to the events handler. The
 * constructor builds the state images and then the four bar items, and the caption setters and
 * SetCommandState write into those items. FillControls replaces the backing collection and binds
 * it as the DataSource, switching to the UI thread if needed. The row methods inherited from the
 * list view then edit that same collection in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Enums;
using Dratara.Presentation.Utils.Constants;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Controls.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class CommunicationServerProcessListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ICommunicationServerProcessListView
    {
        #region Privates Fields

        /// <summary>
        /// Backing list for the grid, replaced on each FillControls call. It stays null until then,
        /// so UpdateSelectedRow, AddRowAndSelectIt and the other row methods need FillControls to
        /// have run first.
        /// </summary>
        private CommunicationServerProcessCollection _communicationServerProcessCollection;

        /// <summary>
        /// Each command has a toolbar item and a popup item. Both share one click handler, receive
        /// the same enabled state in SetCommandState and get the same caption from the text
        /// setters.
        /// </summary>
        private BarItem _startCommandToolbarItem;

        private BarItem _startCommandPopupMenuItem;

        private BarItem _stopCommandToolbarItem;

        private BarItem _stopCommandPopupMenuItem;

        #endregion

        #region SystemElements

        /// <summary>
        /// The order of images matters: index 0 is Play and index 1 is Stop. InitGridColumns maps
        /// IsActive true to 0 and false to 1.
        /// </summary>
        protected readonly SvgImageCollection ProcessStateImageCollection = new SvgImageCollection();

        private IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// The bar items are created here, so the caption setters and SetCommandState have targets
        /// for the life of the view.
        /// </summary>
        public CommunicationServerProcessListView()
        {
            InitializeComponent();
            // Runs every time the grid's row menu opens, so the base select-all, add and delete
            // entries are hidden again on each opening.
            gridView.PopupMenuShowing+= new PopupMenuShowingEventHandler(PopupShowing);
            InitProcessStateImageCollection();
            InitStartProcessItems();
            InitStopProcessItems();
        }

        #endregion

        #region Private Methods

        private void PopupShowing(object sender, PopupMenuShowingEventArgs e)
        {
            HidePopupMenuItems();
        }

        private void InitProcessStateImageCollection()
        {
            // The order of the Add calls fixes the indices used by the image combo box, so
            // swapping them would swap the icons.
            ProcessStateImageCollection.Add(SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Play));
            ProcessStateImageCollection.Add(SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Stop));
        }

        private void InitStartProcessItems()
        {
            // The caption passed here comes from the backing field, which holds whatever was set
            // before construction reached this point. OnViewLoaded later writes the stored text
            // again.
            _startCommandToolbarItem = ListControlToolbar.AddBarButton("startCommandToolbarItem",
                ButtonStartProcessText, (int)CommonItemImages.Edit, Resources.edit_16x16, true,
                BarItemLinkAlignment.Default);
            _startCommandToolbarItem.ItemClick += StartCommandItemClick;

            _startCommandPopupMenuItem = AddBarItemToPopUpMenu("startCommandPopupMenuItem",
                ButtonStartProcessText, (int)CommonItemImages.Edit, Resources.edit_16x16, true);
            _startCommandPopupMenuItem.ItemClick += StartCommandItemClick;
        }

        private void InitStopProcessItems()
        {
            // Uses the Delete image index but the same 16x16 bitmap resource as the start item.
            _stopCommandToolbarItem = ListControlToolbar.AddBarButton("stopCommandToolbarItem",
                ButtonStopProcessText, (int)CommonItemImages.Delete, Resources.edit_16x16, true,
                BarItemLinkAlignment.Default);
            _stopCommandToolbarItem.ItemClick += StopCommandItemClick;

            _stopCommandPopupMenuItem = AddBarItemToPopUpMenu("stopCommandPopupMenuItem",
                ButtonStopProcessText, (int)CommonItemImages.Delete, Resources.edit_16x16, true);
            _stopCommandPopupMenuItem.ItemClick += StopCommandItemClick;
        }

        /// <summary>
        /// After the base load, copies the stored start and stop texts back onto all four items.
        /// They then show the current values regardless of what the captions held earlier.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            _startCommandToolbarItem.Caption = ButtonStartProcessText;
            _startCommandPopupMenuItem.Caption = ButtonStartProcessText;
            _stopCommandToolbarItem.Caption = ButtonStopProcessText;
            _stopCommandPopupMenuItem.Caption = ButtonStopProcessText;
        }

        private void StartCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnStartProcessCommand();
        }
         
        private void StopCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnStopProcessCommand();
        }

        #endregion
        #region Common Members

        /// <summary>
        /// Initializes the grid columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            // Builds an icon-only editor. An IsActive value of true shows image 0 (Play), false
            // shows image 1 (Stop), and the empty descriptions leave only the icon visible.
            var repositoryImageComboBox = RepositoryItemHelper.CreateItemImageComboBox(ProcessStateImageCollection);
            repositoryImageComboBox.AddItem("", true, 0);
            repositoryImageComboBox.AddItem("", false, 1);

            // A narrow fixed 22-pixel column without a caption, so it holds just the state icon.
            AddColumnToGrid(GridControlHelper.CreateColumn("IsActive", 1, false, 0, "", -1)
                .Width(22)
                .FixedWidth(true)
                .ShowCaption(false)
                .RepositoryItem(repositoryImageComboBox));

            AddColumnToGrid(GridControlHelper.CreateColumn("Enable", 2, false, 0, "", -1)
                .Caption(GridColumnEnableCaption)
                .Width(50));

            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 3, false, 0, "", -1)
                .Caption(GridColumnNameCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("HostAddress", 4, false, 0, "", -1)
                .Caption(GridColumnHostAddressCaption)
                .Width(120));
        }

        

        /// <summary>
        /// Sets the command state.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // CommandCode is an int, so each case casts an enum member from CommonCommands or
            // CrudCommonCommands for the comparison.
            switch (command.CommandCode)
            {
                case (int)CommonCommands.StartCommunicationProcess:
                    // Both items of a pair get the same value from IsEnabled, so the toolbar and
                    // popup can never disagree for the same command.
                    _startCommandToolbarItem.Enabled = IsEnabled(commandState);
                    _startCommandPopupMenuItem.Enabled = IsEnabled(commandState);
                    break;
                case (int)CommonCommands.StopCommunicationProcess:
                    _stopCommandToolbarItem.Enabled = IsEnabled(commandState);
                    _stopCommandPopupMenuItem.Enabled = IsEnabled(commandState);
                    break;
                // DeleteData reaches the base class just as the default branch does.
                case (int)CommonCommands.DeleteData:
                    base.SetCommandState(command, commandState);
                    break;
                // The commandState argument is ignored here. Any OverrideDelete command hides the
                // delete button for good.
                case (int)CrudCommonCommands.OverrideDelete:
                    // Communication server can't be deleted;
                    DeleteButtonVisibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Gets the Id of the selected row.
        /// </summary>
        /// <returns></returns>
        public override object GetSelectedRowId()
        {
            // Reads the focused row from the base view. For a CommunicationServerProcess it
            // returns its ProcessCode; for anything else, including no focused row, it returns the
            // fixed number -7000.
            if (FocusedRow is CommunicationServerProcess communicationServerProcess)
                return communicationServerProcess.ProcessCode;
            return -7000;
        }

        /// <summary>
        /// Updates the currently selected row.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <exception cref="System.ArgumentException">Invalid param type;data</exception>
        public override void UpdateSelectedRow(object data)
        {
            // The is test is false for null, so a null argument also throws ArgumentException.
            if (!(data is CommunicationServerProcess))
                throw new ArgumentException("Invalid param type", nameof(data));
            var CommunicationServerProcess = data as CommunicationServerProcess;
            // Single finds the one row with a matching ProcessCode and throws
            // InvalidOperationException if there are none or several. IndexOf then locates that
            // row and the indexer replaces it in place. For example, with codes 3, 5 and 8 and
            // incoming code 5, element 1 is replaced.
            _communicationServerProcessCollection[
                    _communicationServerProcessCollection.IndexOf(_communicationServerProcessCollection.Single(process =>
                        process.ProcessCode == CommunicationServerProcess.ProcessCode))] =
                CommunicationServerProcess;
        }

        /// <summary>
        /// Adds the new row and select it.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <exception cref="System.ArgumentException">Invalid param type;data</exception>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is CommunicationServerProcess))
                throw new ArgumentException("Invalid param type", nameof(data));
            // MoveLast then moves grid focus to the last row.
            _communicationServerProcessCollection.Add(data as CommunicationServerProcess);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If the focused row is not a CommunicationServerProcess, the as cast passes null to
            // Remove.
            _communicationServerProcessCollection.Remove(FocusedRow as CommunicationServerProcess);
        }
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var communicationServerProcess = FocusedRow as CommunicationServerProcess;
            // The State change is made on the object itself. ResetBindings is then called on the
            // collection so the bound grid shows the changed row.
            communicationServerProcess.State = (byte) DatabaseRowState.DeleteByAnotherUser;
            _communicationServerProcessCollection.ResetBindings();
        }
        #endregion

        /// <summary>
        /// Called from PopupShowing on each menu opening; it removes the base select-all, add and
        /// delete entries from the popup.
        /// </summary>
        protected override void HidePopupMenuItems()
        {
            barSelectAll.Visibility = BarItemVisibility.Never;
            barAdd.Visibility = BarItemVisibility.Never;
            barDelete.Visibility = BarItemVisibility.Never;
        }

        #region Implementation of ICommunicationServerProcessListView

        /// <summary>
        /// Hides the base property with a typed view of the same handler. The getter casts, so it
        /// throws InvalidCastException if the base handler holds another type.
        /// </summary>
        public new ICommunicationServerProcessListViewEvents EventsHandler
        {
            get { return (ICommunicationServerProcessListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(CommunicationServerProcess[] communicationServerProcesses)
        {
            // When called off the UI thread, Invoke runs FillDatasource on the UI thread and waits
            // for it to finish before returning.
            if (InvokeRequired)
                Invoke(new Action(() => { FillDatasource(communicationServerProcesses); }));
            else
                FillDatasource(communicationServerProcesses);
        }

        public CommunicationServerProcess GetSelectedProcess()
        {
            // Reads focus straight from gridView rather than FocusedRow. It returns null when no
            // row is focused or the row is another type.
            return gridView.GetFocusedRow() as CommunicationServerProcess;
        }

        private void FillDatasource(CommunicationServerProcess[] communicationServerProcesses)
        {
            // A new collection is built from a list copy of the array each time, so earlier edits
            // made to the old collection are dropped.
            _communicationServerProcessCollection = new CommunicationServerProcessCollection(
                communicationServerProcesses.ToList());
            DataSource = _communicationServerProcessCollection;
        }

        public void OnTestCommand()
        {
            // With no handler set, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnStartProcessCommand()
        {
            EventsHandler?.OnStartProcessCommand();
        }

        public void OnStopProcessCommand()
        {
            EventsHandler?.OnStopProcessCommand();
        }

        /// <summary>
        /// Caption text for the HostAddress column, read in InitGridColumns.
        /// </summary>
        public string GridColumnHostAddressCaption { get; set; }

        public string GridColumnEnableCaption { get; set; }

        private string _buttonStartProcessText;

        // Also set when the tab's presenter comes after the view has loaded.
        public string ButtonStartProcessText
        {
            get => _buttonStartProcessText;
            // The chained assignment stores the value in the field and then in both item captions.
            // It depends on the items created in the constructor.
            set => _startCommandToolbarItem.Caption = _startCommandPopupMenuItem.Caption = _buttonStartProcessText = value;
        }

        private string _buttonStopProcessText;

        // Also set when the tab's presenter comes after the view has loaded.
        public string ButtonStopProcessText
        {
            get => _buttonStopProcessText;
            // Same chain as the start text, applied to the two stop items.
            set => _stopCommandToolbarItem.Caption = _stopCommandPopupMenuItem.Caption = _buttonStopProcessText = value;
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here; the base class handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the component container and sets font-based scaling; the controls themselves
        /// come from the base list view.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
