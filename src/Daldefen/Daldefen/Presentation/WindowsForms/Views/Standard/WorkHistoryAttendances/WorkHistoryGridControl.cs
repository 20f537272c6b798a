/*
 * The shared grid, buttons and row menu behind the work history lists. Subclasses pass whether the
 * event items are wanted, then add columns and captions. FillControls binds any list of rows and
 * can focus a day, found through each row's WorkDayDate value. The menu items and report button
 * raise events that carry no data, so handlers get the day from ProposedDateTime; the XML button
 * writes the grid's visible content to a file itself.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances
{
    /// <summary>
    /// Base of the work-history lists (days list, attendance type sums, discrepancies): a grid of
    /// day rows, report and XML buttons, and a row menu whose items raise the commands of the
    /// focused day.
    /// </summary>
    public abstract class WorkHistoryGridControl : XtraUserControl
    {
        /// <summary>
        /// Read by field name rather than through one of the added columns. Rows without a DateTime
        /// here make ProposedDateTime fall back to today, and SetRowsToSelectedDate never matches
        /// them.
        /// </summary>
        private const string WorkDayDateField = "WorkDayDate";

        public GridControl gridControl1;
        public GridView gridView1;
        protected SimpleButton btnReport;
        protected SimpleButton btnXML;
        private LayoutControl layoutControl;
        private BarManager barManager;
        private PopupMenu popupMenu;
        public BarButtonItem addEventPopupMenuItem;
        public BarButtonItem editAbsencePopupMenuItem;
        public BarButtonItem reviseCurrentDefinitionPopupMenuItem;
        public BarButtonItem showSelectedDayPopupMenuItem;

        public event EventHandler OnAddEventLogEntry;
        public event EventHandler OnEditAbsenceCommand;
        public event EventHandler OnReviseCurrentDefinitionCommand;
        public event EventHandler OnShowSelectedDayCommand;
        public event EventHandler OnReportCommand;

        /// <param name="withEventItems">Whether the row menu offers adding an event and revising the
        /// day's definition.</param>
        protected WorkHistoryGridControl(bool withEventItems)
        {
            InitializeComponent(withEventItems);
            // All four items are wired even when withEventItems left two of them out of the menu.
            addEventPopupMenuItem.ItemClick += (sender, e) => OnAddEventLogEntry?.Invoke(this, EventArgs.Empty);
            editAbsencePopupMenuItem.ItemClick += (sender, e) => OnEditAbsenceCommand?.Invoke(this, EventArgs.Empty);
            reviseCurrentDefinitionPopupMenuItem.ItemClick += (sender, e) => OnReviseCurrentDefinitionCommand?.Invoke(this, EventArgs.Empty);
            showSelectedDayPopupMenuItem.ItemClick += (sender, e) => OnShowSelectedDayCommand?.Invoke(this, EventArgs.Empty);
            btnReport.Click += (sender, e) => OnReportCommand?.Invoke(this, EventArgs.Empty);
            btnXML.Click += BtnXMLClick;
            gridControl1.MouseUp += GridControlMouseUp;
        }

        /// <summary>
        /// The day of the focused row, or today when no row is focused.
        /// </summary>
        public DateTime ProposedDateTime
        {
            get
            {
                // A negative handle, such as no focused row, gives today; for example, an empty
                // grid returns DateTime.Today.
                var value = gridView1.FocusedRowHandle >= 0 ? gridView1.GetRowCellValue(gridView1.FocusedRowHandle, WorkDayDateField) : null;
                return value is DateTime date ? date : DateTime.Today;
            }
        }

        public void FillControls(IEnumerable rows, DateTime? focusRowDay)
        {
            // BeginUpdate and EndUpdate bind the rows in one refresh, and the day is focused only
            // after the new rows exist. Without a day, the grid keeps its default focus.
            gridControl1.BeginUpdate();
            gridControl1.DataSource = rows;
            gridControl1.EndUpdate();
            if (focusRowDay.HasValue)
                SetRowsToSelectedDate(focusRowDay.Value);
        }

        /// <summary>
        /// Focuses the first row of the given day; DateTime.MinValue or a day with no row leaves the
        /// focus as it is.
        /// </summary>
        public void SetRowsToSelectedDate(DateTime date)
        {
            // Only the date part counts: a row at 14:30 matches a request for that day at
            // midnight, and the lowest matching row handle wins.
            if (date.Equals(DateTime.MinValue)) return;
            for (var rowHandle = 0; rowHandle < gridView1.DataRowCount; rowHandle++)
            {
                if (gridView1.GetRowCellValue(rowHandle, WorkDayDateField) is DateTime day && day.Date == date.Date)
                {
                    gridView1.FocusedRowHandle = rowHandle;
                    return;
                }
            }
        }

        public void SetControlsEnabled(bool state)
        {
            // Disabling the grid also keeps right clicks from reaching it, so the row menu cannot
            // open.
            btnReport.Enabled = state;
            btnXML.Enabled = state;
            gridControl1.Enabled = state;
        }

        protected string ButtonReportCaption { set => btnReport.Text = value; }

        protected string ButtonXMLCaption { set => btnXML.Text = value; }

        protected void SetColumnCaption(string fieldName, string caption)
        {
            var column = gridView1.Columns.ColumnByFieldName(fieldName);
            // An unknown field is ignored, so a caption setter for a column a subclass did not add
            // does nothing.
            if (column != null) column.Caption = caption;
        }

        protected void AddColumn(string fieldName, string caption)
        {
            gridView1.Columns.AddVisible(fieldName, caption);
        }

        private void GridControlMouseUp(object sender, MouseEventArgs e)
        {
            // The menu opens only when a data row is focused, at the click point converted to
            // screen coordinates.
            if (e.Button == MouseButtons.Right && gridView1.FocusedRowHandle >= 0)
                popupMenu.ShowPopup(gridControl1.PointToScreen(e.Location));
        }

        /// <summary>
        /// Writes the shown rows to an XML file, one element per row and one attribute per column.
        /// </summary>
        private void BtnXMLClick(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "XML (*.xml)|*.xml", DefaultExt = "xml" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // Only visible columns, in their shown order, become attributes, each holding the
                // cell's display text; cancelling the dialog writes nothing.
                var columns = gridView1.VisibleColumns.ToList();
                var rows = Enumerable.Range(0, gridView1.DataRowCount).Select(rowHandle =>
                    new XElement("Row", columns.Select(column =>
                        new XAttribute(XmlConvert(column.FieldName), gridView1.GetRowCellDisplayText(rowHandle, column) ?? string.Empty))));
                new XDocument(new XElement("Rows", rows)).Save(dialog.FileName);
            }
        }

        /// <summary>
        /// Escapes characters that are not allowed in XML names, so a space becomes _x0020_, while
        /// names like WorkDateStr pass unchanged.
        /// </summary>
        private static string XmlConvert(string name) => System.Xml.XmlConvert.EncodeLocalName(name);

        /// <summary>
        /// Both event items are always created but are added to the menu only when withEventItems
        /// is true, in the order add event, edit absence, revise definition, show day. The layout
        /// stacks the report button, the XML button and the grid.
        /// </summary>
        private void InitializeComponent(bool withEventItems)
        {
            layoutControl = new LayoutControl { Dock = DockStyle.Fill, Name = "layoutControl" };
            gridControl1 = new GridControl { Name = "gridControl1" };
            gridView1 = new GridView { Name = "gridView1" };
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            btnReport = new SimpleButton { Name = "btnReport", Text = "Raport" };
            btnXML = new SimpleButton { Name = "btnXML", Text = "XML" };
            barManager = new BarManager { Form = this };
            addEventPopupMenuItem = new BarButtonItem(barManager, "Dodaj zdarzenie") { Name = "addEventPopupMenuItem" };
            editAbsencePopupMenuItem = new BarButtonItem(barManager, "Edytuj nieobecność") { Name = "editAbsencePopupMenuItem" };
            reviseCurrentDefinitionPopupMenuItem = new BarButtonItem(barManager, "Zmień definicję dnia") { Name = "reviseCurrentDefinitionPopupMenuItem" };
            showSelectedDayPopupMenuItem = new BarButtonItem(barManager, "Pokaż wybrany dzień") { Name = "showSelectedDayPopupMenuItem" };
            popupMenu = new PopupMenu(barManager) { Name = "popupMenu" };
            if (withEventItems) popupMenu.AddItem(addEventPopupMenuItem);
            popupMenu.AddItem(editAbsencePopupMenuItem);
            if (withEventItems) popupMenu.AddItem(reviseCurrentDefinitionPopupMenuItem);
            popupMenu.AddItem(showSelectedDayPopupMenuItem);
            SuspendLayout();
            layoutControl.AddItem(string.Empty, btnReport).TextVisible = false;
            layoutControl.AddItem(string.Empty, btnXML).TextVisible = false;
            layoutControl.AddItem(string.Empty, gridControl1).TextVisible = false;
            Controls.Add(layoutControl);
            Size = new System.Drawing.Size(600, 300);
            ResumeLayout(false);
        }
    }
}
