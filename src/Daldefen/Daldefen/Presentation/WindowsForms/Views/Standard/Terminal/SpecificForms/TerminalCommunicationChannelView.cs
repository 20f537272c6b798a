/*
 * Shows a dialog with a grid of terminals and a read-only rich-text pane holding the log of the
 * focused terminal. The grid is grouped by communication type and shows each terminal's name,
 * progress and connection status. FillControls must bind the terminal list first. The update
 * methods can then be called from other threads: they marshal to the UI thread with Invoke, change
 * the bound Terminal objects, and call RefreshInfoBox so the pane follows the focused row. Custom
 * cell drawing colours rows that reach 100 percent red or green. Closing the host form goes
 * through parent_FormClosing, which can abort processing and set CanceledProcessing so later
 * status updates are ignored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Autonomic.DataAccess.Devices.MD70.CommunicationInterfaces.UDP;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Terminal.SpecificForms
{
    /// <summary>
    /// lblError, errorProvider and controlIdExtender are used in InitializeComponent but not
    /// declared in this non-partial class, so they are inherited from DialogView, like the base
    /// EventsHandler.
    /// </summary>
    public class TerminalCommunicationChannelView : DialogView, ITerminalCommunicationChannelView
    {
        /// <summary>
        /// Bound to the grid by FillControls and stays null until that call.
        /// </summary>
        private BindingList<Domain.Entities.Terminal> _terminals;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnCloseDown;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup layoutControlGroupParallelProcessing;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlloginfobox;
        private LayoutControlGroup layoutControlGroupLogInfoBox;
        private LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl gridControlTerminalLists;
        private GridView gridViewTerminalLists;
        private LayoutControlItem layoutControlItem7;
        /// <summary>
        /// The grid matches its FieldName values to Terminal properties by name, and CustomDrawCell
        /// compares against the strings "Name" and "Progress", so these must stay in step.
        /// </summary>
        private GridColumn gridColumnCommunicationType;
        private GridColumn gridColumnName;
        private GridColumn gridColumnProgress;
        private GridColumn gridColumnStatus;
        /// <summary>
        /// Turns each row's numeric CommunicationType into a display name; its DataSource stays
        /// empty until FillControls supplies the table.
        /// </summary>
        private RepositoryItemLookUpEdit repositoryItemLookUpEditCommunicationType;
        /// <summary>
        /// Shows the percentage as a title on the bar, and shows "0" when Progress is null.
        /// </summary>
        private RepositoryItemProgressBar repositoryItemProgressBar1;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose together with the components
        /// added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Grid event handlers are not attached here but in the Load handler, so they start working
        /// only once the control is loaded.
        /// </summary>
        public TerminalCommunicationChannelView()
        {
            InitializeComponent();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 6:
                    break;
                case 7:
                    break;
            }
        }

        /// <summary>
        /// Runs on the Load event wired in InitializeComponent, so each subscription below is made
        /// once per load.
        /// </summary>
        private void TerminalCommunicationChannelCtrl_Load(object sender, EventArgs e)
        {
            // The Close button starts disabled and is enabled only through SetCloseButtonAsActive.
            this.btnCloseDown.Enabled = false;

            // The view expects to sit directly on a Form; FormClosing on that form is where the
            // abort question is asked.
            var parent = this.Parent as Form;
            // If Parent is not a Form, the as-cast yields null and this subscription throws a
            // NullReferenceException.
            parent.FormClosing += parent_FormClosing;

            // Keeps the log pane in step with the selected terminal.
            this.gridViewTerminalLists.FocusedRowChanged += gridViewTerminalLists_FocusedRowChanged;
            // Lets finished terminals be drawn in red or green instead of the grid's default
            // appearance.
            this.gridViewTerminalLists.CustomDrawCell += gridViewTerminalLists_CustomDrawCell;
        }

        /// <summary>
        /// Example: a row at Progress 100 with ConnectionStatus true gets green name text and a
        /// green-filled progress cell with black text. A row at Progress 40 gets a black name and
        /// the normal progress bar. Status and CommunicationType cells always keep the default
        /// drawing.
        /// </summary>
        private void gridViewTerminalLists_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles belong to group rows, which hold no terminal and keep the
            // default drawing.
            if (e.RowHandle >= 0)
            {
                // GetRow returns the bound Terminal object itself, so the values read here are the
                // same ones the update methods change.
                var row = (Domain.Entities.Terminal)gridViewTerminalLists.GetRow(e.RowHandle);

                if (row != null)
                {
                    // These defaults apply below 100 percent; there only messagecolor is used, for
                    // the black name text.
                    var messagecolor = Color.Black;
                    var controlbackgroundcolor = Brushes.Black;

                    // Colours apply only at exactly 100 percent; below that the name is drawn
                    // black and the progress cell keeps the default progress bar.
                    if (row.Progress == 100)
                    {
                        // ConnectionStatus false gives red and true gives green, for both the text
                        // and the cell fill.
                        messagecolor = row.ConnectionStatus == false ? Color.Red : Color.Green;
                        controlbackgroundcolor = row.ConnectionStatus == false
                            ? Brushes.Red
                            : Brushes.Green;
                    }

                    // Column identity is checked by FieldName string; any other column leaves
                    // e.Handled false and is drawn by the grid.
                    if (e.Column.FieldName == "Name")
                    {
                        FontStyle style = FontStyle.Regular;

                        var foreColor = messagecolor;
                        var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis;

                        // A new font is built for each cell drawn and is released by the using
                        // block.
                        using (Font gtfont = new Font(gridControlTerminalLists.Font, style))
                        {
                            TextRenderer.DrawText(
                                e.Graphics,
                                e.DisplayText,
                                gtfont,
                                e.Bounds,
                                foreColor,
                                flags);
                        }

                        // Marking the event handled stops the grid from drawing its own text over
                        // the custom text.
                        e.Handled = true;
                    }
                    else if (e.Column.FieldName == "Progress")
                    {
                        // Below 100 the event is left unhandled so the grid paints its own
                        // progress bar for the cell.
                        if (row.Progress == 100)
                        {
                            FontStyle style = FontStyle.Regular;

                            // Unlike the Name cell, the percentage text is also centred
                            // horizontally inside the coloured cell.
                            var flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis;

                            using (Font gtfont = new Font(gridControlTerminalLists.Font, style))
                            {
                                // The 2-pixel border and the fill use the same 1-pixel inset; with
                                // a 259 by 20 cell both cover 257 by 18 starting at X+1, Y+1.
                                e.Graphics.DrawRectangle(
                                    new Pen(messagecolor, 2),
                                    new Rectangle(
                                        e.Bounds.X + 1,
                                        e.Bounds.Y + 1,
                                        e.Bounds.Width - 2,
                                        e.Bounds.Height - 2));

                                e.Graphics.FillRectangle(
                                    controlbackgroundcolor,
                                    new Rectangle(
                                        e.Bounds.X + 1,
                                        e.Bounds.Y + 1,
                                        e.Bounds.Width - 2,
                                        e.Bounds.Height - 2));

                                // The fill colour is also passed as the text background, so the
                                // text sits on the same red or green as the cell.
                                TextRenderer.DrawText(
                                    e.Graphics,
                                    e.DisplayText,
                                    gtfont,
                                    e.Bounds,
                                    Color.Black,
                                    messagecolor,
                                    flags);
                            }

                            // Handled is set only in the 100 percent branch, which is what lets
                            // lower values keep the built-in progress bar.
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void gridViewTerminalLists_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative handle means no row or a group row is focused, and the pane is just
            // cleared.
            if (e.FocusedRowHandle >= 0)
            {
                this.richEditControlloginfobox.Text = string.Empty;

                // The direct cast assumes every data row is a Terminal, which holds because the
                // grid is bound only to the BindingList from FillControls.
                var row = (Domain.Entities.Terminal)this.gridViewTerminalLists.GetRow(e.FocusedRowHandle);

                // A terminal that has received no messages yet still has a null list after
                // FillControls, so nothing is appended for it.
                if (row.CommunicationLogMessage != null)
                {
                    // The pane was emptied just above, so the terminal's whole message list is
                    // written again from the start.
                    AddInformationMessage(richEditControlloginfobox, row.CommunicationLogMessage);
                }
            }
            else
            {
                this.richEditControlloginfobox.Text = string.Empty;
            }
        }

        private void parent_FormClosing(object sender, FormClosingEventArgs e) 
        { 
            // Closing is allowed at once when every terminal has finished or the UDP connection is
            // offline; otherwise the user is asked whether to abort, and a "No" leaves the dialog
            // open by setting e.Cancel to true.
            if (CheckIsCanClose()
                || MD70_UDP_Connection.Offline == true)
            {
                e.Cancel = false;
            }
            else
            {
                // The question text comes from
                // TerminalCommunicationChannelViewAbortProcessQuestionMessage, which the caller
                // must set beforehand; the caption is left empty.
                var answer = DevExpress.XtraEditors.XtraMessageBox.Show(
                    TerminalCommunicationChannelViewAbortProcessQuestionMessage,
                    "",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (answer == DialogResult.Yes)
                {
                    // The cancel request goes to the events handler before the UDP connection is
                    // closed, and CanceledProcessing is set only after both steps.
                    OnCancelProcessingCommand();

                    // Reads as "Offline is false". For example, Offline false gives !false, which
                    // is true, so the connection is closed; Offline true skips the close.
                    if (!MD70_UDP_Connection.Offline == true)
                    {
                        // The static parametersSet and egtpSet values of the connection class are
                        // passed back to close the same UDP session.
                        MD70_UDP_Connection.Instance.
                        CloseConnectionUDP_MD70(MD70_UDP_Connection.parametersSet,
                        MD70_UDP_Connection.egtpSet);
                    }

                    // Once this flag is true, UpdateConnectionStatus and SetCommunicationResults
                    // ignore further updates, so late results from aborted transfers do not
                    // recolour rows.
                    CanceledProcessing = true;
                    e.Cancel = false;
                }
                else
                {
                    // Cancelling keeps the dialog open, and processing goes on without any cancel
                    // request being sent.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Zatvaranje dijaloga standardne izvedbe samo ako je rada svih terminala zavrsena
        /// </summary>
        public bool CheckIsCanClose()
        {
            // An empty terminal list returns true, so the dialog can then be closed without the
            // question.
            return _terminals.All(x => x.ProcessingFinished);
        }

        public string BtnCancelLabel
        {
            private get;
            set;
        }

        /// <summary>
        /// Write-only: the text goes straight to the Close button and cannot be read back through
        /// this property.
        /// </summary>
        public string BtnCloseLabel { set => this.btnCloseDown.Text = value; }
        /// <summary>
        /// These setters find columns by their Name property, so renaming a column in the designer
        /// code breaks the caption lookup.
        /// </summary>
        public string TerminalCommunicationChannelViewGridColumnCommunicationType { set => this.gridViewTerminalLists.Columns.ColumnByName("gridColumnCommunicationType").Caption = value; }
        public string TerminalCommunicationChannelViewGridColumnName { set => this.gridViewTerminalLists.Columns.ColumnByName("gridColumnName").Caption = value; }
        public string TerminalCommunicationChannelViewGridColumnProgress { set => this.gridViewTerminalLists.Columns.ColumnByName("gridColumnProgress").Caption = value; }
        public string TerminalCommunicationChannelViewGridColumnStatus { set => this.gridViewTerminalLists.Columns.ColumnByName("gridColumnStatus").Caption = value; }
        /// <summary>
        /// Captions of the two layout groups, the outer grid group and the collapsible log group.
        /// </summary>
        public string TerminalCommunicationChannelViewGroupParallelProcessing { set => this.layoutControlGroupParallelProcessing.Text = value; }
        public string TerminalCommunicationChannelViewGroupLogInfoBox { set => this.layoutControlGroupLogInfoBox.Text = value; }
        /// <summary>
        /// Write-only for callers; only parent_FormClosing reads it, as the text of the abort
        /// question.
        /// </summary>
        public string TerminalCommunicationChannelViewAbortProcessQuestionMessage
        {
            private get;
            set;
        }


        /// <summary>
        /// Hides the base property with a typed version. If the base handler does not implement
        /// ITerminalCommunicationChannelViewEvents, the getter throws an InvalidCastException.
        /// </summary>
        public new ITerminalCommunicationChannelViewEvents EventsHandler
        {
            get { return (ITerminalCommunicationChannelViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void SetDefaultValues(bool quietMode)
        {

        }

        /// <summary>
        /// Each message is formatted in its own RichEditDocumentServer, with Tahoma and the message
        /// colour set over its whole range, and is then appended to the end of the control.
        /// </summary>
        private void AddInformationMessage(DevExpress.XtraRichEdit.RichEditControl control, List<Tuple<string, Color>> inputText)
        {
            // Messages are appended in list order. For example, two tuples ("Connected", Green)
            // and ("Timeout", Red) give two runs, one green and one red, at the end of the
            // control.
            foreach (Tuple<string, Color> tupleMessage in inputText)
            {
                // The document server holds plain text only, so any formatting comes from the
                // character update below.
                var richText = new DevExpress.XtraRichEdit.RichEditDocumentServer
                {
                    Text = tupleMessage.Item1
                };

                // The range covers the whole message, so one font and colour apply to every
                // character of it.
                var characterProperties = richText.Document.BeginUpdateCharacters(richText.Document.Range);

                characterProperties.FontName = "Tahoma";
                characterProperties.ForeColor = tupleMessage.Item2;
                characterProperties.Bold = false;

                // Character changes only take effect once EndUpdateCharacters is called with the
                // same properties object.
                richText.Document.EndUpdateCharacters(characterProperties);

                // Off the UI thread the append is posted with BeginInvoke and runs later; on the
                // UI thread it runs at once inside BeginUpdate and EndUpdate.
                if (control.InvokeRequired)
                {
                    // richText is declared inside the loop, so each posted delegate captures its
                    // own message document and not the last one.
                    BeginInvoke(new MethodInvoker(delegate ()
                    {
                        control.Document.AppendDocumentContent(richText.Document.Range);
                        // The caret is moved to the end after each append so the newest message
                        // stays in view.
                        control.Document.CaretPosition = control.Document.Range.End;
                    }));
                }
                else
                {
                    // BeginUpdate and EndUpdate group the append and caret move into one redraw.
                    control.Document.BeginUpdate();
                    control.Document.AppendDocumentContent(richText.Document.Range);

                    control.Document.CaretPosition = control.Document.Range.End;
                    control.Document.EndUpdate();
                }
            }
        }

        /// <summary>
        /// CanFormClose and the Close button change together, marshalled to the UI thread when
        /// called from a worker.
        /// </summary>
        public void SetCloseButtonAsActive()
        {
            // When called from another thread, BeginInvoke returns at once, so CanFormClose may
            // still be false right after the call returns.
            if (this.btnCloseDown.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(delegate ()
                {
                    this.CanFormClose = true;
                    this.btnCloseDown.Enabled = true;
                }));
            else
            {
                this.CanFormClose = true;
                this.btnCloseDown.Enabled = true;
            }
        }

        /// <summary>
        /// In this class it is set only by SetCloseButtonAsActive; parent_FormClosing decides with
        /// CheckIsCanClose instead.
        /// </summary>
        public bool CanFormClose { get; set; }

        /// <summary>
        /// Set to true only in parent_FormClosing and never reset here, so once an abort happens
        /// UpdateConnectionStatus and SetCommunicationResults stay blocked for this view's
        /// lifetime.
        /// </summary>
        public bool CanceledProcessing { get; set; }

        public void FillControls(List<Domain.Entities.Terminal> terminals, DataTable _communicationInterfacesTypes)
        {
            // Log messages left from an earlier run are set to null on the same terminal objects
            // before they are bound, so the pane starts empty for each terminal.
            terminals = ClearCommunicationLogMessage(terminals);

            // BeginUpdate and EndUpdate apply the three lookup settings together rather than one
            // at a time.
            this.repositoryItemLookUpEditCommunicationType.BeginUpdate();
            // The lookup maps each row's CommunicationType through the table's ID column and shows
            // its Name column, which is also the grouping key of the grid.
            this.repositoryItemLookUpEditCommunicationType.DataSource = _communicationInterfacesTypes;
            // The table must have columns named "Name" and "ID" for the lookup to resolve values.
            this.repositoryItemLookUpEditCommunicationType.DisplayMember = "Name";
            this.repositoryItemLookUpEditCommunicationType.ValueMember = "ID";

            this.repositoryItemLookUpEditCommunicationType.EndUpdate();

            // Assigning DataSource and the field in one expression keeps the grid and _terminals
            // pointing at the same BindingList.
            this.gridControlTerminalLists.BeginUpdate();
            // The BindingList wraps the cleared list, and CheckIsCanClose and the update methods
            // search this field, so FillControls must run before any of them.
            this.gridControlTerminalLists.DataSource = this._terminals = new BindingList<Domain.Entities.Terminal>(terminals);
            this.gridControlTerminalLists.EndUpdate();

            // This runs after binding, so the groups built from the new rows are the ones
            // expanded.
            this.gridViewTerminalLists.BeginUpdate();
            // Groups are expanded after binding because the expand and collapse buttons are hidden
            // and collapsed groups could not be opened.
            this.gridViewTerminalLists.ExpandAllGroups();
            this.gridViewTerminalLists.EndUpdate();
        }

        /// <summary>
        /// Returns a new list holding the same Terminal objects. Later changes to Progress,
        /// ConnectionStatus and the logs are therefore visible through the caller's own objects. An
        /// empty input gives an empty list, and a null input throws in the foreach.
        /// </summary>
        private List<Domain.Entities.Terminal> ClearCommunicationLogMessage(List<Domain.Entities.Terminal> terminals)
        {
            List<Domain.Entities.Terminal> clearedlist = new List<Domain.Entities.Terminal>();

            foreach(var terminal in terminals)
            {
                terminal.CommunicationLogMessage = null;
                clearedlist.Add(terminal);
            }
            return clearedlist;
        }

        public void UpdateTerminalConnectionLogInfo(int terminalID, string logMessage, Color color)
        {
            // The ID check runs on the calling thread; the lookup is repeated inside the delegate
            // and a null result is skipped.
            if (this._terminals.Any(x => x.ID == terminalID))
            {
                // Any exception from Invoke, or thrown inside the delegate, is written to the
                // console and dropped, so the caller never sees a failed update.
                try
                {
                    // Invoke blocks the calling thread until the UI thread has appended the
                    // message, so messages from one caller keep their order.
                    this.gridControlTerminalLists.Invoke(new MethodInvoker(delegate ()
                    {
                        var result = _terminals.FirstOrDefault(x => x.ID == terminalID);

                        if (result != null)
                        {
                            // Creating the list lazily is what leaves terminals with no messages
                            // at null, the case FocusedRowChanged and RefreshInfoBox check for.
                            if(result.CommunicationLogMessage == null)
                                result.CommunicationLogMessage = new List<Tuple<string, Color>>();

                            // Log messages are not gated by CanceledProcessing, so they keep
                            // arriving after an abort.
                            result.CommunicationLogMessage.Add(new Tuple<string, Color>(logMessage, color));
                            RefreshInfoBox(result);
                        }
                    }));
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
            }
        }

        public void UpdateTerminalProgress(int terminalID, int progress)
        {
            // Progress updates, like log messages, are still applied after CanceledProcessing is
            // set.
            if (this._terminals.Any(x => x.ID == terminalID))
            {
                try
                {
                    this.gridControlTerminalLists.Invoke(new MethodInvoker(delegate ()
                    {
                        // BeginDataUpdate and EndDataUpdate bracket the change so the grid
                        // re-reads the row, regrouping and redrawing it once.
                        this.gridViewTerminalLists.BeginDataUpdate();

                        var result = _terminals.FirstOrDefault(x => x.ID == terminalID);

                        if (result != null)
                        {
                            // Reaching exactly 100 switches CustomDrawCell to the red or green
                            // drawing; any other value keeps the plain progress bar.
                            result.Progress = progress;
                            RefreshInfoBox(result);
                        }

                        this.gridViewTerminalLists.EndDataUpdate();
                    }));
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
            }
        }

        public void UpdateConnectionStatus(int terminalID, bool connectionStatus)
        {
            // Unlike the log and progress updates, this call has no try/catch around Invoke.
            if (this._terminals.Any(x => x.ID == terminalID) && this.CanceledProcessing == false)
            {
                this.gridControlTerminalLists.Invoke(new MethodInvoker(delegate ()
                {
                    this.gridViewTerminalLists.BeginDataUpdate();

                    var result = _terminals.FirstOrDefault(x => x.ID == terminalID);
                    if (result != null)
                    {
                        // Combined with Progress 100, this value picks red for false and green for
                        // true in the drawn cells.
                        result.ConnectionStatus = connectionStatus;
                        RefreshInfoBox(result);
                    }

                    this.gridViewTerminalLists.EndDataUpdate();
                }));
            }
        }

        /// <summary>
        /// Works like UpdateConnectionStatus but takes an error flag: isErrorExists true stores
        /// ConnectionStatus false, which is drawn red once Progress is 100.
        /// </summary>
        public void SetCommunicationResults(int terminalID, bool isErrorExists)
        {
            if (this._terminals.Any(x => x.ID == terminalID) && this.CanceledProcessing == false)
            {
                this.gridControlTerminalLists.Invoke(new MethodInvoker(delegate ()
                {
                    this.gridViewTerminalLists.BeginDataUpdate();

                    var result = _terminals.FirstOrDefault(x => x.ID == terminalID);
                    if (result != null)
                    {
                        result.ConnectionStatus = !isErrorExists;
                        RefreshInfoBox(result);
                    }

                    this.gridViewTerminalLists.EndDataUpdate();
                }));
            }
        }
        /// <summary>
        /// The log pane is rebuilt only when the changed terminal is the focused row; updates to
        /// other terminals change only their stored message lists.
        /// </summary>
        private void RefreshInfoBox(Domain.Entities.Terminal terminal)
        {
            // Example: if terminal 5 is focused and an update arrives for terminal 7, nothing is
            // redrawn. An update for terminal 5 rebuilds the pane.
            if (this.gridViewTerminalLists.FocusedRowHandle >= 0)
            {
                var focusedterminal = this.gridViewTerminalLists.GetRow(this.gridViewTerminalLists.FocusedRowHandle) as Domain.Entities.Terminal;
                if (focusedterminal != null)
                {
                    // Rows are compared by ID rather than by reference.
                    if (terminal.ID == focusedterminal.ID)
                    {
                        // The pane is cleared and refilled from the full list each time, so every
                        // update redraws all messages of that terminal.
                        this.richEditControlloginfobox.Text = string.Empty;

                        if (terminal.CommunicationLogMessage != null)
                        {
                            AddInformationMessage(richEditControlloginfobox, terminal.CommunicationLogMessage);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With no handler assigned, the null-conditional call does nothing.
        /// </summary>
        public void OnCancelCommand()
        {
            EventsHandler?.OnCancelCommand();
        }

        public void OnCloseCommand()
        {
            EventsHandler?.OnCloseCommand();
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Called from parent_FormClosing before the UDP connection is closed.
        /// </summary>
        public void OnCancelProcessingCommand()
        {
            EventsHandler?.OnCancelProcessingCommand();
        }

        #region Private methods

        /// <summary>
        /// The Close button is wired to this handler and is enabled only after
        /// SetCloseButtonAsActive, so the close command cannot be sent earlier through it.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            OnCloseCommand();
        }


        /// <summary>
        /// The base Dispose runs after the container, so controls owned by DialogView are released
        /// too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and grid. GroupCount 1, with an ascending sort on the
        /// CommunicationType column, groups the rows by communication type. The group panel, the
        /// expand buttons and the row indicator are hidden, and every column is read-only and
        /// unfocusable. Column Name values must match the strings used by the caption setters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnProgress = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gridControlTerminalLists = new DevExpress.XtraGrid.GridControl();
            gridViewTerminalLists = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnCommunicationType = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEditCommunicationType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            richEditControlloginfobox = new DevExpress.XtraRichEdit.RichEditControl();
            btnCloseDown = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupParallelProcessing = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupLogInfoBox = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemProgressBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlTerminalLists).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewTerminalLists).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEditCommunicationType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupParallelProcessing).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupLogInfoBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Size = new Size(764, 20);
            // 
            // gridColumnStatus
            // 
            gridColumnStatus.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnStatus.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumnStatus.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            gridColumnStatus.Caption = "Status";
            gridColumnStatus.FieldName = "ConnectionStatus";
            gridColumnStatus.Name = "gridColumnStatus";
            gridColumnStatus.OptionsColumn.AllowEdit = false;
            gridColumnStatus.OptionsColumn.AllowFocus = false;
            gridColumnStatus.OptionsColumn.ReadOnly = true;
            gridColumnStatus.Visible = true;
            gridColumnStatus.VisibleIndex = 2;
            gridColumnStatus.Width = 111;
            // 
            // gridColumnProgress
            // 
            gridColumnProgress.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnProgress.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumnProgress.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            gridColumnProgress.Caption = "Progress";
            gridColumnProgress.ColumnEdit = repositoryItemProgressBar1;
            gridColumnProgress.FieldName = "Progress";
            gridColumnProgress.Name = "gridColumnProgress";
            gridColumnProgress.OptionsColumn.AllowEdit = false;
            gridColumnProgress.OptionsColumn.AllowFocus = false;
            gridColumnProgress.OptionsColumn.ReadOnly = true;
            gridColumnProgress.Visible = true;
            gridColumnProgress.VisibleIndex = 1;
            gridColumnProgress.Width = 259;
            // 
            // repositoryItemProgressBar1
            // 
            repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            repositoryItemProgressBar1.NullText = "0";
            repositoryItemProgressBar1.ReadOnly = true;
            repositoryItemProgressBar1.ShowTitle = true;
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(gridControlTerminalLists);
            layoutControl1.Controls.Add(richEditControlloginfobox);
            layoutControl1.Controls.Add(btnCloseDown);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(764, 583);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // gridControlTerminalLists
            // 
            controlIdExtender.SetControlId(gridControlTerminalLists, null);
            gridControlTerminalLists.Location = new Point(9, 28);
            gridControlTerminalLists.MainView = gridViewTerminalLists;
            gridControlTerminalLists.Name = "gridControlTerminalLists";
            ((DevExpress.XtraEditors.Container.EditorContainer)gridControlTerminalLists).RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemProgressBar1, repositoryItemLookUpEditCommunicationType });
            gridControlTerminalLists.Size = new System.Drawing.Size(746, 316);
            gridControlTerminalLists.TabIndex = 11;
            gridControlTerminalLists.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewTerminalLists });
            // 
            // gridViewTerminalLists
            // 
            gridViewTerminalLists.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnCommunicationType, gridColumnName, gridColumnProgress, gridColumnStatus });
            gridViewTerminalLists.GridControl = gridControlTerminalLists;
            gridViewTerminalLists.GroupCount = 1;
            gridViewTerminalLists.Name = "gridViewTerminalLists";
            gridViewTerminalLists.OptionsView.ShowDetailButtons = false;
            gridViewTerminalLists.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridViewTerminalLists.OptionsView.ShowGroupPanel = false;
            gridViewTerminalLists.OptionsView.ShowIndicator = false;
            gridViewTerminalLists.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(gridColumnCommunicationType, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // gridColumnCommunicationType
            // 
            gridColumnCommunicationType.Caption = "Communication Type";
            gridColumnCommunicationType.ColumnEdit = repositoryItemLookUpEditCommunicationType;
            gridColumnCommunicationType.FieldName = "CommunicationType";
            gridColumnCommunicationType.Name = "gridColumnCommunicationType";
            gridColumnCommunicationType.OptionsColumn.AllowEdit = false;
            gridColumnCommunicationType.OptionsColumn.AllowFocus = false;
            gridColumnCommunicationType.OptionsColumn.ReadOnly = true;
            gridColumnCommunicationType.Visible = true;
            gridColumnCommunicationType.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEditCommunicationType
            // 
            repositoryItemLookUpEditCommunicationType.AutoHeight = false;
            repositoryItemLookUpEditCommunicationType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
            repositoryItemLookUpEditCommunicationType.Name = "repositoryItemLookUpEditCommunicationType";
            // 
            // gridColumnName
            // 
            gridColumnName.Caption = "Name";
            gridColumnName.FieldName = "Name";
            gridColumnName.Name = "gridColumnName";
            gridColumnName.OptionsColumn.AllowEdit = false;
            gridColumnName.OptionsColumn.AllowFocus = false;
            gridColumnName.OptionsColumn.ReadOnly = true;
            gridColumnName.Visible = true;
            gridColumnName.VisibleIndex = 0;
            gridColumnName.Width = 364;
            // 
            // richEditControlloginfobox
            // 
            richEditControlloginfobox.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            richEditControlloginfobox.Appearance.Text.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            richEditControlloginfobox.Appearance.Text.Options.UseFont = true;
            controlIdExtender.SetControlId(richEditControlloginfobox, null);
            richEditControlloginfobox.EnableToolTips = true;
            richEditControlloginfobox.Location = new Point(14, 372);
            richEditControlloginfobox.Name = "richEditControlloginfobox";
            ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)richEditControlloginfobox.Options).CopyPaste.MaintainDocumentSectionSettings = false;
            ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)richEditControlloginfobox.Options).Fields.UseCurrentCultureDateTimeFormat = false;
            ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)richEditControlloginfobox.Options).MailMerge.KeepLastParagraph = false;
            richEditControlloginfobox.ReadOnly = true;
            richEditControlloginfobox.Size = new System.Drawing.Size(736, 171);
            richEditControlloginfobox.TabIndex = 10;
            richEditControlloginfobox.Text = "richEditControl1";
            richEditControlloginfobox.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(5, 2, 4, 0);
            // 
            // btnCloseDown
            // 
            controlIdExtender.SetControlId(btnCloseDown, null);
            btnCloseDown.Location = new Point(675, 557);
            btnCloseDown.Name = "btnCloseDown";
            btnCloseDown.Size = new System.Drawing.Size(85, 22);
            ((BaseControl)btnCloseDown).StyleController = layoutControl1;
            btnCloseDown.TabIndex = 8;
            btnCloseDown.Text = "Close";
            btnCloseDown.Click += new EventHandler(btnClose_Click);
            // 
            // layoutControlGroup1
            // 
            ((BaseLayoutItem)layoutControlGroup1).CustomizationFormText = "layoutControlGroup1";
            ((LayoutGroup)layoutControlGroup1).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((LayoutGroup)layoutControlGroup1).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)layoutControlGroup1.Items).AddRange(new BaseLayoutItem[] { layoutControlGroupParallelProcessing, layoutControlItem1, emptySpaceItem1 });
            ((BaseLayoutItem)layoutControlGroup1).Location = new Point(0, 0);
            ((BaseLayoutItem)layoutControlGroup1).Name = "layoutControlGroup1";
            ((BaseLayoutItem)layoutControlGroup1).Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            ((BaseLayoutItem)layoutControlGroup1).Size = new System.Drawing.Size(764, 583);
            ((BaseLayoutItem)layoutControlGroup1).Text = "layoutControlGroup1";
            ((BaseLayoutItem)layoutControlGroup1).TextVisible = false;
            // 
            // layoutControlGroupParallelProcessing
            // 
            ((BaseLayoutItem)layoutControlGroupParallelProcessing).CustomizationFormText = "Parallel processing:";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)layoutControlGroupParallelProcessing.Items).AddRange(new BaseLayoutItem[] { layoutControlGroupLogInfoBox, layoutControlItem7 });
            ((BaseLayoutItem)layoutControlGroupParallelProcessing).Location = new Point(0, 0);
            ((BaseLayoutItem)layoutControlGroupParallelProcessing).Name = "layoutControlGroupParallelProcessing";
            ((BaseLayoutItem)layoutControlGroupParallelProcessing).Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            ((BaseLayoutItem)layoutControlGroupParallelProcessing).Size = new System.Drawing.Size(760, 553);
            ((BaseLayoutItem)layoutControlGroupParallelProcessing).Text = "Parallel processing:";
            // 
            // layoutControlGroupLogInfoBox
            // 
            ((BaseLayoutItem)layoutControlGroupLogInfoBox).CustomizationFormText = "Log info box:";
            ((LayoutGroup)layoutControlGroupLogInfoBox).ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            ((LayoutGroup)layoutControlGroupLogInfoBox).ExpandButtonVisible = true;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)layoutControlGroupLogInfoBox.Items).AddRange(new BaseLayoutItem[] { layoutControlItem6 });
            ((BaseLayoutItem)layoutControlGroupLogInfoBox).Location = new Point(0, 320);
            ((BaseLayoutItem)layoutControlGroupLogInfoBox).Name = "layoutControlGroupLogInfoBox";
            ((BaseLayoutItem)layoutControlGroupLogInfoBox).Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            ((BaseLayoutItem)layoutControlGroupLogInfoBox).Size = new System.Drawing.Size(750, 204);
            ((BaseLayoutItem)layoutControlGroupLogInfoBox).Text = "Log info box:";
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = richEditControlloginfobox;
            ((BaseLayoutItem)layoutControlItem6).CustomizationFormText = "layoutControlItem6";
            ((BaseLayoutItem)layoutControlItem6).Location = new Point(0, 0);
            ((BaseLayoutItem)layoutControlItem6).Name = "layoutControlItem6";
            ((BaseLayoutItem)layoutControlItem6).Size = new System.Drawing.Size(740, 175);
            ((BaseLayoutItem)layoutControlItem6).Text = "layoutControlItem6";
            ((BaseLayoutItem)layoutControlItem6).TextSize = new System.Drawing.Size(0, 0);
            ((BaseLayoutItem)layoutControlItem6).TextToControlDistance = 0;
            ((BaseLayoutItem)layoutControlItem6).TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = gridControlTerminalLists;
            ((BaseLayoutItem)layoutControlItem7).CustomizationFormText = "layoutControlItem7";
            ((BaseLayoutItem)layoutControlItem7).Location = new Point(0, 0);
            ((BaseLayoutItem)layoutControlItem7).Name = "layoutControlItem7";
            ((BaseLayoutItem)layoutControlItem7).Size = new System.Drawing.Size(750, 320);
            ((BaseLayoutItem)layoutControlItem7).Text = "layoutControlItem7";
            ((BaseLayoutItem)layoutControlItem7).TextSize = new System.Drawing.Size(0, 0);
            ((BaseLayoutItem)layoutControlItem7).TextToControlDistance = 0;
            ((BaseLayoutItem)layoutControlItem7).TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btnCloseDown;
            ((BaseLayoutItem)layoutControlItem1).CustomizationFormText = "layoutControlItem1";
            ((BaseLayoutItem)layoutControlItem1).Location = new Point(671, 553);
            ((BaseLayoutItem)layoutControlItem1).Name = "layoutControlItem1";
            ((BaseLayoutItem)layoutControlItem1).Size = new System.Drawing.Size(89, 26);
            ((BaseLayoutItem)layoutControlItem1).Text = "layoutControlItem1";
            ((BaseLayoutItem)layoutControlItem1).TextSize = new System.Drawing.Size(0, 0);
            ((BaseLayoutItem)layoutControlItem1).TextToControlDistance = 0;
            ((BaseLayoutItem)layoutControlItem1).TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            ((LayoutControlItem)emptySpaceItem1).AllowHotTrack = false;
            ((BaseLayoutItem)emptySpaceItem1).CustomizationFormText = "emptySpaceItem1";
            ((BaseLayoutItem)emptySpaceItem1).Location = new Point(0, 553);
            ((BaseLayoutItem)emptySpaceItem1).Name = "emptySpaceItem1";
            ((BaseLayoutItem)emptySpaceItem1).Size = new System.Drawing.Size(671, 26);
            ((BaseLayoutItem)emptySpaceItem1).Text = "emptySpaceItem1";
            ((BaseLayoutItem)emptySpaceItem1).TextSize = new System.Drawing.Size(0, 0);
            // 
            // TerminalCommunicationChannelView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            this.Controls.Add(layoutControl1);
            this.Name = "TerminalCommunicationChannelView";
            this.Size = new System.Drawing.Size(764, 583);
            this.Load += new System.EventHandler(TerminalCommunicationChannelCtrl_Load);
            this.Controls.SetChildIndex(layoutControl1, 0);
            this.Controls.SetChildIndex(lblError, 0);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemProgressBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlTerminalLists).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewTerminalLists).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEditCommunicationType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupParallelProcessing).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupLogInfoBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
