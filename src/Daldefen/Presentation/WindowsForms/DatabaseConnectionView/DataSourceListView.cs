/*
 * Dialog that lists the data sources to choose from by Name and Description, with a bottom bar of
 * Otwórz and Anuluj buttons beneath the base list's grid. Clicking OK, double-clicking a row and
 * clicking Cancel all end in the handler typed as IDataSourceListViewEvents, and nothing happens
 * while no handler is set. Data sources carry no ID, so the focused row object itself is returned
 * as the selected row ID.
 */
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.DatabaseConnectionView
{
    /// <summary>
    /// The data sources to work with (name and description): the toolbar adds, edits and deletes
    /// them, OK (or a double click) opens the selected one, Cancel leaves.
    /// </summary>
    public class DataSourceListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IDataSourceListView
    {
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public DataSourceListView()
        {
            btnOK = new SimpleButton { Name = "btnOK", Text = "Otwórz", Dock = DockStyle.Right, Width = 90 };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Anuluj", Dock = DockStyle.Right, Width = 90 };
            var bottomBar = new PanelControl { Name = "bottomBar", Dock = DockStyle.Bottom, Height = 28, BorderStyle = BorderStyles.NoBorder };
            // Both buttons dock Right. Cancel, added last, is docked first and ends at the far
            // right, with Otwórz to its left.
            bottomBar.Controls.Add(btnOK);
            bottomBar.Controls.Add(btnCancel);
            Controls.Add(bottomBar);
            // WinForms applies docking from the back of the z-order. Sending the bar back
            // therefore lets it take the bottom edge before the base list's controls lay out over
            // the rest.
            bottomBar.SendToBack();
            Name = "DataSourceListView";
            Caption = "Źródła danych";
            Size = new System.Drawing.Size(520, 320);
            ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;

            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
        }

        /// <summary>
        /// Re-declares the base EventsHandler with the data source events type. The getter casts,
        /// so a handler of another type set through the base throws InvalidCastException when read
        /// here; null passes through.
        /// </summary>
        public new IDataSourceListViewEvents EventsHandler
        {
            get { return (IDataSourceListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>A data source has no ID: the selected row is the data source itself.</summary>
        public override object GetSelectedRowId()
        {
            return FocusedRow;
        }

        /// <summary>Shows the data sources (rows with Name and Description).</summary>
        public void FillControls(IList dataSources)
        {
            DataSource = dataSources;
        }

        public void OnOkCommand()
        {
            EventsHandler?.OnOkCommand();
        }

        public void OnCancelCommand()
        {
            EventsHandler?.OnCancelCommand();
        }

        /// <summary>
        /// A double click behaves exactly like OK and goes through OnOkCommand to the handler.
        /// </summary>
        public override void OnMouseDoubleClick()
        {
            OnOkCommand();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption("Nazwa").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 2).Caption("Opis").Width(300));
        }
    }
}
