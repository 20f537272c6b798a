/*
 * List view for entities assigned to another entity. It replaces the base list's toolbar with an
 * AssignedListToolbarControl and adds assign and remove-assign entries to the grid's context menu.
 * Clicks go either to the base commands or to OnAssignCommand and OnRemoveAssignCommand, which
 * forward to an IAssignedListViewEvents handler when one is set. SetCommandState maps the command
 * codes it knows onto these buttons, and the Caption, Enabled, Visibility and Glyph properties let
 * callers adjust each button directly. Rows are chosen by highlighting, with multi-select on, and
 * newly assigned rows are appended through AddRowsAndSelectIt.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Commands;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A list of the entities assigned to another one (for instance an operator's groups), with
    /// its own toolbar: assign opens a picker, remove assignment drops the selected rows.
    /// </summary>
    public class AssignedListView : ListView, IAssignedListView
    {
        /// <summary>
        /// Its public button fields are the targets of every button property below.
        /// </summary>
        protected AssignedListToolbarControl AssignedListControlToolbar;
        protected BarButtonItem barAssign;
        protected BarButtonItem barRemoveAssign;

        public AssignedListView()
        {
            // The base toolbar is hidden, not removed. This toolbar, docked at the top, takes its
            // place.
            ListControlToolbar.Visible = false;
            AssignedListControlToolbar = new AssignedListToolbarControl { Name = "AssignedListControlToolbar", Dock = DockStyle.Top };
            Controls.Add(AssignedListControlToolbar);
            // Docking runs from the back of the z-order. Moving the error label back again after
            // adding the toolbar therefore gives a top-docked label the outer position, above the
            // toolbar.
            lblError.SendToBack();
            AssignedListControlToolbar.btnAdd.ItemClick += (s, e) => OnAddCommand();
            AssignedListControlToolbar.btnAssign.ItemClick += (s, e) => OnAssignCommand();
            AssignedListControlToolbar.btnRemoveAssign.ItemClick += (s, e) => OnRemoveAssignCommand();
            AssignedListControlToolbar.btnSelectAllAssign.ItemClick += (s, e) => OnSelectAllCommand();
            AssignedListControlToolbar.btnReport.ItemClick += (s, e) => OnReportCommand();
            AssignedListControlToolbar.btnRefresh.ItemClick += (s, e) => OnRefreshCommand();
            // The two context menu items share the toolbar's handlers, so both routes run the same
            // command. They take positions 0 and 1, and neither begins a new group.
            barAssign = AddBarItemToPopUpMenu("barAssign", "Przypisz", 0, null, false);
            barRemoveAssign = AddBarItemToPopUpMenu("barRemoveAssign", "Usuń przypisanie", 1, null, false);
            barAssign.ItemClick += (s, e) => OnAssignCommand();
            barRemoveAssign.ItemClick += (s, e) => OnRemoveAssignCommand();
            // The base menu's add, edit and delete items are hidden here. SetCommandState below
            // never touches them, so they stay hidden.
            barAdd.Visibility = barEdit.Visibility = barDelete.Visibility = BarItemVisibility.Never;
            // Multi-select lets GetSelectedRowsIds return several highlighted rows at once.
            EnableMultiSelect(true);
        }

        /// <summary>The IDs of the selected rows.</summary>
        public virtual int[] GetSelectedRowsIds()
        {
            // Every returned row must have an ID property whose value converts to int, or this
            // throws. Handles that yield no row are skipped. Example: highlighted rows with IDs 4
            // and 9 give 4 and 9.
            return gridView.GetSelectedRows()
                .Select(GetRow)
                .Where(row => row != null)
                .Select(row => System.Convert.ToInt32(TypeDescriptor.GetProperties(row)["ID"].GetValue(row)))
                .ToArray();
        }

        /// <summary>Adds the newly assigned rows (one entity or a collection) and selects the last.</summary>
        public virtual void AddRowsAndSelectIt(object data)
        {
            // Any IEnumerable counts as a collection and adds each element; anything else is added
            // as one row. Example: a list of three entities adds three rows and focuses the third.
            var items = data as IEnumerable;
            if (items == null)
                Rows.Add(data);
            else
                foreach (var item in items)
                    Rows.Add(item);
            // The grid is refreshed before selecting, so the last row already includes the new
            // rows.
            gridView.RefreshData();
            SelectLastRow();
        }

        /// <summary>Adds an item to the grid's context menu.</summary>
        protected BarItem AddItemToPopUpMenu(string name, string caption, int position, Image image = null, bool beginGroup = false)
        {
            // Protected alias of the base method with the same arguments, for subclasses that add
            // their own menu items.
            return AddBarItemToPopUpMenu(name, caption, position, image, beginGroup);
        }

        /// <summary>Maps the commands to the list's own toolbar and its assign menu items.</summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Add and Refresh map only to toolbar buttons, while Assign and RemoveAssign also
            // update their menu item. Any other code returns unchanged, and the base method is not
            // called.
            BarItem button, menuItem = null;
            switch (command.CommandCode)
            {
                case (short)ListControlCommands.Add: button = AssignedListControlToolbar.btnAdd; break;
                case (short)ListControlCommands.Refresh: button = AssignedListControlToolbar.btnRefresh; break;
                case SharedCommands.Assign: button = AssignedListControlToolbar.btnAssign; menuItem = barAssign; break;
                case SharedCommands.RemoveAssign: button = AssignedListControlToolbar.btnRemoveAssign; menuItem = barRemoveAssign; break;
                default: return;
            }
            // The null filter drops menuItem for Add and Refresh. Each remaining item gets the
            // same Enabled and Visibility.
            foreach (BarItem item in new[] { button, menuItem }.Where(item => item != null))
            {
                item.Enabled = IsEnabled(commandState);
                item.Visibility = IsVisible(commandState);
            }
        }

        public virtual void OnAssignCommand()
        {
            (EventsHandler as IAssignedListViewEvents)?.OnAssignCommand();
        }

        public virtual void OnRemoveAssignCommand()
        {
            (EventsHandler as IAssignedListViewEvents)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Each property below reads and writes one toolbar button without touching the context
        /// menu items. For Add, Assign, RemoveAssign and Refresh, a later SetCommandState call can
        /// overwrite the Enabled and Visibility set here.
        /// </summary>
        public string AddButtonCaption
        {
            get { return AssignedListControlToolbar.btnAdd.Caption; }
            set { AssignedListControlToolbar.btnAdd.Caption = value; }
        }

        public bool AddButtonEnabled
        {
            get { return AssignedListControlToolbar.btnAdd.Enabled; }
            set { AssignedListControlToolbar.btnAdd.Enabled = value; }
        }

        public BarItemVisibility AddButtonVisibility
        {
            get { return AssignedListControlToolbar.btnAdd.Visibility; }
            set { AssignedListControlToolbar.btnAdd.Visibility = value; }
        }

        public Image AddButtonGlyph
        {
            get { return AssignedListControlToolbar.btnAdd.ImageOptions.Image; }
            set { AssignedListControlToolbar.btnAdd.ImageOptions.Image = value; }
        }

        /// <summary>
        /// A caption set here changes only the toolbar button. The menu item keeps "Przypisz", as
        /// remove assignment keeps "Usuń przypisanie".
        /// </summary>
        public string AssignButtonCaption
        {
            get { return AssignedListControlToolbar.btnAssign.Caption; }
            set { AssignedListControlToolbar.btnAssign.Caption = value; }
        }

        public bool AssignButtonEnabled
        {
            get { return AssignedListControlToolbar.btnAssign.Enabled; }
            set { AssignedListControlToolbar.btnAssign.Enabled = value; }
        }

        public BarItemVisibility AssignButtonVisibility
        {
            get { return AssignedListControlToolbar.btnAssign.Visibility; }
            set { AssignedListControlToolbar.btnAssign.Visibility = value; }
        }

        public Image AssignButtonGlyph
        {
            get { return AssignedListControlToolbar.btnAssign.ImageOptions.Image; }
            set { AssignedListControlToolbar.btnAssign.ImageOptions.Image = value; }
        }

        public string RemoveAssignButtonCaption
        {
            get { return AssignedListControlToolbar.btnRemoveAssign.Caption; }
            set { AssignedListControlToolbar.btnRemoveAssign.Caption = value; }
        }

        public bool RemoveAssignButtonEnabled
        {
            get { return AssignedListControlToolbar.btnRemoveAssign.Enabled; }
            set { AssignedListControlToolbar.btnRemoveAssign.Enabled = value; }
        }

        public BarItemVisibility RemoveAssignButtonVisibility
        {
            get { return AssignedListControlToolbar.btnRemoveAssign.Visibility; }
            set { AssignedListControlToolbar.btnRemoveAssign.Visibility = value; }
        }

        public Image RemoveAssignButtonGlyph
        {
            get { return AssignedListControlToolbar.btnRemoveAssign.ImageOptions.Image; }
            set { AssignedListControlToolbar.btnRemoveAssign.ImageOptions.Image = value; }
        }

        /// <summary>
        /// Select all, Report and Help are not mapped in SetCommandState, so their state changes
        /// only through these properties in the shown code.
        /// </summary>
        public string SelectAllAssignButtonCaption
        {
            get { return AssignedListControlToolbar.btnSelectAllAssign.Caption; }
            set { AssignedListControlToolbar.btnSelectAllAssign.Caption = value; }
        }

        public bool SelectAllAssignButtonEnabled
        {
            get { return AssignedListControlToolbar.btnSelectAllAssign.Enabled; }
            set { AssignedListControlToolbar.btnSelectAllAssign.Enabled = value; }
        }

        public BarItemVisibility SelectAllAssignButtonVisibility
        {
            get { return AssignedListControlToolbar.btnSelectAllAssign.Visibility; }
            set { AssignedListControlToolbar.btnSelectAllAssign.Visibility = value; }
        }

        public Image SelectAllAssignButtonGlyph
        {
            get { return AssignedListControlToolbar.btnSelectAllAssign.ImageOptions.Image; }
            set { AssignedListControlToolbar.btnSelectAllAssign.ImageOptions.Image = value; }
        }

        /// <summary>
        /// Declared again in this class, so through an AssignedListView reference these properties
        /// act on this toolbar's Report button. Through a base ListView reference, the base member
        /// is used.
        /// </summary>
        public string ReportButtonCaption
        {
            get { return AssignedListControlToolbar.btnReport.Caption; }
            set { AssignedListControlToolbar.btnReport.Caption = value; }
        }

        public bool ReportButtonEnabled
        {
            get { return AssignedListControlToolbar.btnReport.Enabled; }
            set { AssignedListControlToolbar.btnReport.Enabled = value; }
        }

        public BarItemVisibility ReportButtonVisibility
        {
            get { return AssignedListControlToolbar.btnReport.Visibility; }
            set { AssignedListControlToolbar.btnReport.Visibility = value; }
        }

        public Image ReportButtonGlyph
        {
            get { return AssignedListControlToolbar.btnReport.ImageOptions.Image; }
            set { AssignedListControlToolbar.btnReport.ImageOptions.Image = value; }
        }

        /// <summary>
        /// A click on this button runs the base OnRefreshCommand, wired in the constructor.
        /// </summary>
        public string RefreshButtonCaption
        {
            get { return AssignedListControlToolbar.btnRefresh.Caption; }
            set { AssignedListControlToolbar.btnRefresh.Caption = value; }
        }

        public bool RefreshButtonEnabled
        {
            get { return AssignedListControlToolbar.btnRefresh.Enabled; }
            set { AssignedListControlToolbar.btnRefresh.Enabled = value; }
        }

        public BarItemVisibility RefreshButtonVisibility
        {
            get { return AssignedListControlToolbar.btnRefresh.Visibility; }
            set { AssignedListControlToolbar.btnRefresh.Visibility = value; }
        }

        public Image RefreshButtonGlyph
        {
            get { return AssignedListControlToolbar.btnRefresh.ImageOptions.Image; }
            set { AssignedListControlToolbar.btnRefresh.ImageOptions.Image = value; }
        }

        /// <summary>
        /// These act on the right-aligned Help button of AssignedListToolbarControl.
        /// </summary>
        public string HelpButtonCaption
        {
            get { return AssignedListControlToolbar.btnHelp.Caption; }
            set { AssignedListControlToolbar.btnHelp.Caption = value; }
        }

        public bool HelpButtonEnabled
        {
            get { return AssignedListControlToolbar.btnHelp.Enabled; }
            set { AssignedListControlToolbar.btnHelp.Enabled = value; }
        }

        public BarItemVisibility HelpButtonVisibility
        {
            get { return AssignedListControlToolbar.btnHelp.Visibility; }
            set { AssignedListControlToolbar.btnHelp.Visibility = value; }
        }

        public Image HelpButtonGlyph
        {
            get { return AssignedListControlToolbar.btnHelp.ImageOptions.Image; }
            set { AssignedListControlToolbar.btnHelp.ImageOptions.Image = value; }
        }
    }
}
