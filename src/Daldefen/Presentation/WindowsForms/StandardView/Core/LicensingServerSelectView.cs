/*
 * Asks the user for the licensing server: a text box for the address and an integer spin box for
 * the port, above a button that asks for a trial licence. The controls sit in a layout that fills
 * the view. The constructor ends with ClearControls, so a new view starts at "localhost" and
 * DefaultPort. The trial licence button reaches the presenter only when EventsHandler implements
 * ILicensingServerSelectViewEvents. ServerAddress and Port are what the presenter reads and
 * writes; the address comes back trimmed.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Asks for the address and port of the licensing server (the port starts at the product's
    /// default port) and offers the order of a trial licence.
    /// </summary>
    public class LicensingServerSelectView : EditView, ILicensingServerSelectView
    {
        private readonly TextEdit _txtServerAddress;
        private readonly SpinEdit _spinPort;

        public LicensingServerSelectView()
        {
            // Each Tag holds the name of the value the editor stands for.
            _txtServerAddress = new TextEdit { Name = "txtServerAddress", Tag = "ServerAddress" };
            _spinPort = new SpinEdit { Name = "spinPort", Tag = "Port" };
            // Whole numbers only, within 1 to 65535, the range of a TCP port other than 0.
            _spinPort.Properties.IsFloatValue = false;
            _spinPort.Properties.MaxValue = 65535;
            _spinPort.Properties.MinValue = 1;
            var btnOrderTrialLicense = new SimpleButton { Name = "btnOrderTrialLicense", Text = "Zamów licencję próbną..." };
            // The button is a local variable: its click handler is the only reference the view
            // keeps to it.
            btnOrderTrialLicense.Click += (s, e) => (EventsHandler as ILicensingServerSelectViewEvents)?.OnOrderTrialLicenseCommand();

            var layout = new LayoutControl { Name = "layoutControlServer", Dock = DockStyle.Fill, AllowCustomization = false };
            layout.Controls.Add(_txtServerAddress);
            layout.Controls.Add(_spinPort);
            layout.Controls.Add(btnOrderTrialLicense);
            layout.Root.GroupBordersVisible = false;
            layout.Root.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Name = "itemServerAddress", Control = _txtServerAddress, Text = "Serwer licencji:", Location = new Point(0, 0), Size = new Size(360, 24) },
                new LayoutControlItem { Name = "itemPort", Control = _spinPort, Text = "Port:", Location = new Point(0, 24), Size = new Size(360, 24) },
                new LayoutControlItem { Name = "itemOrderTrialLicense", Control = btnOrderTrialLicense, TextVisible = false, Location = new Point(0, 48), Size = new Size(360, 26) }
            });
            Controls.Add(layout);
            // BringToFront puts the layout at the top of the z-order, so it is docked last and
            // fills what the error label and other docked controls leave.
            layout.BringToFront();
            Size = new Size(520, 130);
            // Sets the starting values; because it runs inside the constructor, the DefaultPort
            // and ClearControls of a derived view run before that view's own constructor body.
            ClearControls();
        }

        /// <summary>The port the licensing server listens on unless told otherwise.</summary>
        protected virtual int DefaultPort
        {
            // Read by ClearControls during construction, so an override should return a value that
            // does not depend on the derived view's constructor.
            get { return 8000; }
        }

        public string ServerAddress
        {
            // Leading and trailing spaces are trimmed on read, so "  host " comes back as "host";
            // the setter stores the text unchanged.
            get { return _txtServerAddress.Text.Trim(); }
            set { _txtServerAddress.Text = value; }
        }

        public int Port
        {
            // The spin box holds a decimal and IsFloatValue is off, so the cast to int only drops
            // the decimal type.
            get { return (int)_spinPort.Value; }
            set { _spinPort.Value = value; }
        }

        public override void ClearControls()
        {
            // The base clearing runs first, so the address and port defaults set below are the
            // values that remain.
            base.ClearControls();
            _txtServerAddress.Text = "localhost";
            _spinPort.Value = DefaultPort;
        }

        protected override void SetActiveControl()
        {
            // Focus starts in the address box.
            ActiveControl = _txtServerAddress;
        }
    }
}
