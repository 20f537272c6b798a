/*
 * Lists communication servers in a grid, with image and text columns, a coloured connection-state
 * column and per-cell tooltips chosen from each row's server and connection state. FillControls
 * wraps the given array in a CommunicationServerCollection and binds it as DataSource.
 * UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser then edit that same collection, so FillControls has to
 * run before any of them. Images come from FillProcessStateImages and security mode items from
 * FillSecurityModes, and the column editors hold references to both collections. Restart button
 * clicks and test requests go to EventsHandler, cast to the communication-server events interface.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Presentation.Utils.Expansions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class CommunicationServerListView : ListView, ICommunicationServerListView
    {
        /// <summary>
        /// Backing list bound to the grid. It stays null until FillControls runs, and every
        /// row-editing method dereferences it.
        /// </summary>
        private CommunicationServerCollection _communicationServerCollection;
        /// <summary>
        /// One editor instance serves the SecurityMode column. Its items can therefore be replaced
        /// by FillSecurityModes after the column already exists.
        /// </summary>
        private readonly RepositoryItemImageComboBox _securityModesRepositoryItem;
        /// <summary>
        /// Used both to name the connection-state column and by the two cell-styling handlers,
        /// which compare each cell's FieldName with it to recognise that column.
        /// </summary>
        private const string CONNECTION_STATE_DESCRIPTION_COLUMN_NAME = "ConnectionStateDescription";
        /// <summary>
        /// Kept along with _connectionStateColumn so the tooltip handler can recognise the hovered
        /// column by reference comparison.
        /// </summary>
        private GridColumn _serverStateColumn;
        private GridColumn _connectionStateColumn;

        /// <summary>
        /// Shared with the ServerState editor built in InitGridColumns. Its image indexes 0, 1 and
        /// 2 refer to images in the order FillProcessStateImages adds them.
        /// </summary>
        protected readonly SvgImageCollection ProcessStateImageCollection = new SvgImageCollection();

        public CommunicationServerListView()
        {
            InitializeComponent();
            // Created without an image collection; security mode items are added later with a name
            // and a value only.
            _securityModesRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            gridView.RowCellStyle += RowCellStyle;
            // The caption given here can be replaced later through
            // ButtonRestartCommunicationServerText.
            _btnRestart = ListControlToolbar.AddBarButton("btnRestartCommunicationServer", "Uruchom ponownie", 5, null, true);
            _btnRestart.ItemClick += RestartCommunicationServerBtnClick;
        }

        private readonly DevExpress.XtraBars.BarButtonItem _btnRestart;

        /// <summary>
        /// Button clicks take the same path as a direct call to OnRestartCommunicationServer.
        /// </summary>
        private void RestartCommunicationServerBtnClick(object sender, EventArgs e) => OnRestartCommunicationServer();

        /// <summary>
        /// Styles only connection-state cells. Rows that are selected are left alone so the grid's
        /// selection highlight stays visible. The back colour comes from GetRowBackColor, and the
        /// font is italic for the error state and regular for every other state.
        /// </summary>
        private void RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!CONNECTION_STATE_DESCRIPTION_COLUMN_NAME.Equals(e.Column.FieldName))
                return;

            var communicationServer = GetRow(e.RowHandle) as CommunicationServer;

            if (gridView.GetSelectedRows().Contains(e.RowHandle))
                return;

            if (communicationServer == null)
                return;

            e.Appearance.BackColor = GetRowBackColor(communicationServer.ConnectionState);

            // A new Font is built from the cell's current font each time, changing only its style.
            if (communicationServer.ConnectionState == CommunicationServerConnectionState.ConnectionErrorOccured)
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
            else
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// Maps a connection state byte to a colour. For example, Connected gives the connected
        /// online colour, while any value other than the three listed gives Transparent, so the
        /// cell keeps the grid's own background.
        /// </summary>
        private System.Drawing.Color GetRowBackColor(byte status)
        {
            switch (status)
            {
                case CommunicationServerConnectionState.ConnectionTestRequested:
                    return BaseSystemColors.GetFor(OnlineStates.Unknown);
                case CommunicationServerConnectionState.Connected:
                    return BaseSystemColors.GetFor(OnlineStates.Connected);
                case CommunicationServerConnectionState.ConnectionErrorOccured:
                    return BaseSystemColors.GetFor(OnlineStates.ConnectionErrorOccured);
                default:
                    return System.Drawing.Color.Transparent;
            }
        }


        /// <summary>
        /// The ServerState column shows only an image: Active uses image 0, Inactive uses image 1,
        /// and the other five listed states all share image 2. It is 22 wide, fixed, and has no
        /// caption.
        /// </summary>
        protected override void InitGridColumns()
        {
            var repositoryItemImageComboBox = RepositoryItemHelper.CreateItemImageComboBox(ProcessStateImageCollection);
            // Empty descriptions keep text out of the state cells, so only the image is drawn.
            repositoryItemImageComboBox.AddItem(string.Empty, CommunicationServerState.Active, 0);
            repositoryItemImageComboBox.AddItem(string.Empty, CommunicationServerState.Inactive, 1);
            repositoryItemImageComboBox.AddItem(string.Empty, CommunicationServerState.OtherDatabase, 2);
            repositoryItemImageComboBox.AddItem(string.Empty, CommunicationServerState.MainDatabaseConnectionProblem, 2);
            repositoryItemImageComboBox.AddItem(string.Empty, CommunicationServerState.IncompatibleVersion, 2);
            repositoryItemImageComboBox.AddItem(string.Empty, CommunicationServerState.RestartRequired, 2);
            repositoryItemImageComboBox.AddItem(string.Empty, CommunicationServerState.Unknown, 2);

            // Kept in a field so the tooltip handler can identify this column.
            _serverStateColumn = GridControlHelper.CreateColumn("ServerState", 1).Width(22).FixedWidth().ShowCaption(false).RepositoryItem(repositoryItemImageComboBox);
            AddColumnToGrid(_serverStateColumn);
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("ServiceAddress", 3).Caption(GridColumnAddressCaption).Width(70));
            AddColumnToGrid(GridControlHelper.CreateColumn("ServicePort", 4).Caption(GridColumnPortCaption).Width(50));
            // Cell values appear as the names of matching items in _securityModesRepositoryItem,
            // which FillSecurityModes supplies.
            AddColumnToGrid(GridControlHelper.CreateColumn("SecurityMode", 5).Caption(GridColumnSecurityModeCaption).RepositoryItem(_securityModesRepositoryItem).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7).Caption(GridColumnDescriptionCaption).Width(120));
            _connectionStateColumn = GridControlHelper.CreateColumn(CONNECTION_STATE_DESCRIPTION_COLUMN_NAME, 8).Caption(GridColumnConnectionStateDescriptionCaption).Width(60);
            AddColumnToGrid(_connectionStateColumn);
        }

        /// <summary>
        /// State changes for the SendMessage command are ignored by this view; every other command
        /// goes to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.SendMessage:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused server's ID. The fallback -7000 is returned when no row is focused
        /// or the focused row is not a CommunicationServer.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var selectedCommunicationServer = FocusedRow as CommunicationServer;

            if (selectedCommunicationServer != null)
                return selectedCommunicationServer.ID;

            return -7000;
        }

        /// <summary>
        /// Replaces the collection entry whose ID matches the given server; this need not be the
        /// focused row. Single throws InvalidOperationException when no entry, or more than one,
        /// has that ID. Calls made off the UI thread are marshalled through Invoke, because the
        /// collection is bound to the grid.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CommunicationServer))
                throw new ArgumentException("Invalid param type", nameof(data));

            // Cannot be null here because the type check above passed.
            var communicationServer = data as CommunicationServer;

            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    _communicationServerCollection[_communicationServerCollection.IndexOf(_communicationServerCollection.Single(ap => ap.ID == communicationServer.ID))] = communicationServer;
                }));
            }
            else
            {
                _communicationServerCollection[_communicationServerCollection.IndexOf(_communicationServerCollection.Single(ap => ap.ID == communicationServer.ID))] = communicationServer;
            }
        }

        /// <summary>
        /// After the add, MoveLast focuses the last grid row. That row is the new entry whenever
        /// the grid order follows the collection order.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is CommunicationServer))
                throw new ArgumentException("Invalid param type", nameof(data));

            _communicationServerCollection.Add(data as CommunicationServer);
            MoveLast();
        }

        /// <summary>
        /// When no row is focused, null is what gets passed to Remove.
        /// </summary>
        public override void RemoveSelectedRow() => _communicationServerCollection.Remove(FocusedRow as CommunicationServer);

        /// <summary>
        /// Marks the focused server as deleted. ResetBindings then refreshes the bound grid so the
        /// notification column and its tooltip can read the new State; it is called even when no
        /// row is focused.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var communicationServer = FocusedRow as CommunicationServer;
            if (communicationServer != null)
                communicationServer.State = EntityState.ItemDeleted;

            _communicationServerCollection.ResetBindings();
        }


        /// <summary>
        /// Runs only for the grid control. It hit-tests the mouse position down to a data row cell,
        /// since negative handles are skipped. It then picks a tooltip for the notification,
        /// server-state or connection-state column. Any other column, or any unlisted state, leaves
        /// tooltipCtrlInfo null. The finally block assigns it on every exit from the try, including
        /// the early returns, which clears any previous tooltip.
        /// </summary>
        protected override void OnToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (!ReferenceEquals(e.SelectedControl, gridControl))
                return;

            ToolTipControlInfo tooltipCtrlInfo = null;
            try
            {
                var view = gridControl.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null)
                    return;

                var info = view.CalcHitInfo(e.ControlMousePosition);
                if (!info.InRowCell || info.RowHandle < 0)
                    return;

                var communicationServer = gridView.GetRow(info.RowHandle) as CommunicationServer;
                if (communicationServer == null)
                    return;

                if (ReferenceEquals(info.Column, notificationColumn))
                {
                    // The State cell value is read through the grid, with null replaced by -1,
                    // then parsed via its string form into an sbyte. A value of -1 matches no
                    // case, so no tooltip is shown.
                    var state = SByte.Parse((gridView.GetRowCellValue(info.RowHandle, "State") ?? -1).ToString());
                    switch (state)
                    {
                        case EntityState.ItemDeleted:
                            tooltipCtrlInfo = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), ToolTipObjectDeletedText);
                            // The controller's image index is shared by all tooltips, so each
                            // branch sets it: 3 here, and -1 in every other branch.
                            toolTipController.ImageIndex = 3;
                            break;
                    }
                }

                else if (ReferenceEquals(info.Column, _serverStateColumn))
                {
                    // Each listed server state picks its own text property, read at hover time. A
                    // state not listed here leaves no tooltip.
                    switch (communicationServer.ServerState)
                    {
                        case CommunicationServerState.Active:
                            tooltipCtrlInfo = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), TooltipCommunicationServerActiveText);
                            toolTipController.ImageIndex = -1;
                            break;
                        case CommunicationServerState.Inactive:
                            tooltipCtrlInfo = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), TooltipCommunicationServerInactiveText);
                            toolTipController.ImageIndex = -1;
                            break;
                        case CommunicationServerState.OtherDatabase:
                            tooltipCtrlInfo = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), TooltipCommunicationServerOtherDatabaseText);
                            toolTipController.ImageIndex = -1;
                            break;
                        case CommunicationServerState.MainDatabaseConnectionProblem:
                            tooltipCtrlInfo = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), TooltipCommunicationServerMainDatabaseConnectionProblemText);
                            toolTipController.ImageIndex = -1;
                            break;
                        case CommunicationServerState.IncompatibleVersion:
                            tooltipCtrlInfo = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), TooltipCommunicationServerIncompatibleVersionText);
                            toolTipController.ImageIndex = -1;
                            break;
                        case CommunicationServerState.RestartRequired:
                            tooltipCtrlInfo = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), TooltipCommunicationServerRestartRequiredText);
                            toolTipController.ImageIndex = -1;
                            break;
                        case CommunicationServerState.Unknown:
                            tooltipCtrlInfo = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), TooltipCommunicationServerUnknownStateText);
                            toolTipController.ImageIndex = -1;
                            break;
                    }
                }

                else if (ReferenceEquals(info.Column, _connectionStateColumn))
                {
                    // Only the Connected state produces a tooltip here, and its text is the
                    // server's LastConnectionErrorDescription.
                    switch (communicationServer.ConnectionState)
                    {
                        case CommunicationServerConnectionState.Connected:
                            tooltipCtrlInfo = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"),
                                communicationServer.LastConnectionErrorDescription);
                            toolTipController.ImageIndex = -1;
                            break;
                    }
                }
            }
            catch
            {
                // Any exception while hit-testing or parsing ends the handler with whatever
                // tooltip had been built so far; the finally block then assigns the same value.
                e.Info = tooltipCtrlInfo;
            }
            finally
            {
                e.Info = tooltipCtrlInfo;
            }
        }


        /// <summary>
        /// Both this handler and RowCellStyle set the connection-state cell's back colour. Unlike
        /// RowCellStyle, this one does not skip selected rows.
        /// </summary>
        protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Base drawing runs first, then this colour replaces the back colour for the
            // connection state cell. A requested test gets the unknown colour and an error gets
            // the error colour; every other state gets the connected colour.
            base.OnGridViewCustomDrawCell(sender, e);

            if (CONNECTION_STATE_DESCRIPTION_COLUMN_NAME.Equals(e.Column.FieldName))
            {
                var communicationServer = GetRow(e.RowHandle) as CommunicationServer;

                if (communicationServer != null)
                {
                    if (communicationServer.ConnectionState == CommunicationServerConnectionState.ConnectionTestRequested)
                        e.Appearance.BackColor = BaseSystemColors.GetFor(OnlineStates.Unknown);
                    else if (communicationServer.ConnectionState == CommunicationServerConnectionState.ConnectionErrorOccured)
                        e.Appearance.BackColor = BaseSystemColors.GetFor(OnlineStates.ConnectionErrorOccured);
                    else
                        e.Appearance.BackColor = BaseSystemColors.GetFor(OnlineStates.Connected);
                }
            }
        }

        /// <summary>
        /// Hides the base property with a typed view of it. The getter throws InvalidCastException
        /// if the base handler holds an object that does not implement
        /// ICommunicationServerListViewEvents.
        /// </summary>
        public new ICommunicationServerListViewEvents EventsHandler
        {
            get { return (ICommunicationServerListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }


        /// <summary>
        /// The add order fixes indexes 0, 1 and 2 used by InitGridColumns. A second call appends
        /// duplicates at 3 to 5, while the columns keep pointing at the first three.
        /// </summary>
        public void FillProcessStateImages()
        {
            ProcessStateImageCollection.Add(SystemImageService["communication_server_active_grey"]);
            ProcessStateImageCollection.Add(SystemImageService["communication_server_inactive_grey"]);
            ProcessStateImageCollection.Add(SystemImageService["communication_server_unknown_grey"]);
        }

        /// <summary>
        /// Items are cleared first, so each call replaces the list. Each value is converted with
        /// ConversionHelper.AsByteValue before it becomes the item value that grid cells are
        /// matched against.
        /// </summary>
        public void FillSecurityModes(List<ListItem> securityModes)
        {
            _securityModesRepositoryItem.Items.Clear();
            _securityModesRepositoryItem.Items.AddRange(securityModes.ConvertAll(item => new ImageComboBoxItem(item.Name, ConversionHelper.AsByteValue(item.Value))));
        }

        /// <summary>
        /// Each call builds a new collection from a copy of the array and rebinds the grid, so rows
        /// edited earlier are dropped. Later changes to the array do not reach the grid.
        /// </summary>
        public void FillControls(CommunicationServer[] communicationServers)
        {
            _communicationServerCollection = new CommunicationServerCollection(communicationServers.ToList());
            DataSource = _communicationServerCollection;
        }

        public void ShowCommunicationServerRestartRequiredWarning()
        {

        }

        public void HideCommunicationServerRestartRequiredWarning()
        {

        }

        /// <summary>
        /// The handler is copied to a local before the null check. When no handler is set, nothing
        /// happens.
        /// </summary>
        public void OnTestCommand()
        {
            var handler = EventsHandler;
            handler?.OnTestCommand();
        }

        public void OnRestartCommunicationServer()
        {
            var handler = EventsHandler;
            handler?.OnRestartCommunicationServer();
        }

        /// <summary>
        /// These captions are read when InitGridColumns builds the columns. A value set after that
        /// does not change existing column captions.
        /// </summary>
        public string GridColumnAddressCaption { get; set; }
        public string GridColumnPortCaption { get; set; }
        public string GridColumnSecurityModeCaption { get; set; }
        public string GridColumnConnectionStateDescriptionCaption { get; set; }

        public string MessageCommunicationServerRestartRequiredText
        {
            set { }
        }

        /// <summary>
        /// Write-only: the value goes straight to the restart button's caption.
        /// </summary>
        public string ButtonRestartCommunicationServerText
        {
            set { _btnRestart.Caption = value; }
        }

        /// <summary>
        /// The tooltip texts are read each time a tooltip is built, so a change takes effect on the
        /// next hover.
        /// </summary>
        public string TooltipCommunicationServerActiveText { get; set; }
        public string TooltipCommunicationServerInactiveText { get; set; }
        public string TooltipCommunicationServerOtherDatabaseText { get; set; }
        public string TooltipCommunicationServerMainDatabaseConnectionProblemText { get; set; }
        public string TooltipCommunicationServerIncompatibleVersionText { get; set; }
        public string TooltipCommunicationServerRestartRequiredText { get; set; }
        public string TooltipCommunicationServerUnknownStateText { get; set; }
    }
}
