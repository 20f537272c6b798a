/*
 * Builds the form for entering a new printer-settings record: a name text box, a printer-name text
 * box and a landscape check box, stacked in a layout control that fills the view. The three public
 * properties read and write the editors' values directly, so the view keeps no copy of its own and
 * a caller always reads back what is on screen. ClearControls empties the editors and then hands
 * on to the base view's own clearing.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Views.Common
{
    /// <summary>
    /// Adds printer settings: name, printer and orientation.
    /// </summary>
    public class PrinterSettingsAddView : AddView, IPrinterSettingsAddView
    {
        private LayoutControl layoutControl;
        private TextEdit txtName;
        private TextEdit txtPrinterName;
        private CheckEdit chkLandscape;

        public PrinterSettingsAddView()
        {
            txtName = new TextEdit { Name = "txtName", Tag = "Name" };
            txtPrinterName = new TextEdit { Name = "txtPrinterName", Tag = "PrinterName" };
            chkLandscape = new CheckEdit { Name = "chkLandscape", Tag = "Landscape" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Nazwa:", txtName);
            layoutControl.Root.AddItem("Drukarka:", txtPrinterName);
            layoutControl.Root.AddItem("Orientacja pozioma", chkLandscape);
            // The empty space item takes the leftover height, so the three editors stay packed at
            // the top as the view grows.
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            // Moving the layout control to the front of the z-order makes it dock last, so its
            // Fill takes only the space left over by any controls the base view has docked.
            layoutControl.BringToFront();
            Name = "PrinterSettingsAddView";
            Caption = "Ustawienia drukarki";
            Size = new Size(420, 138);
        }

        /// <summary>
        /// FullName reads and writes the editor tagged "Name"; there is no separate full-name
        /// editor.
        /// </summary>
        public string FullName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        public string PrinterName
        {
            get { return txtPrinterName.Text; }
            set { txtPrinterName.Text = value; }
        }

        public bool Landscape
        {
            get { return chkLandscape.Checked; }
            set { chkLandscape.Checked = value; }
        }

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtPrinterName.Text = string.Empty;
            chkLandscape.Checked = false;
            base.ClearControls();
        }
    }
}
