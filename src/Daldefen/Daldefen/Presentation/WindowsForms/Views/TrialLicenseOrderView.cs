/*
 * Dialog for ordering a trial licence. Six editors collect the customer's data, and a read-only
 * box shows the computer identifier that the caller sets. OK and Cancel raise the base dialog's
 * commands, and validation errors are shown against the six customer editors only.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The order of a trial licence: the customer's data and the computer's identifier; OK sends
    /// the order, Cancel leaves it.
    /// </summary>
    public class TrialLicenseOrderView : DialogView, ITrialLicenseOrderView
    {
        private LayoutControl layoutControl;
        private TextEdit txtCompanyName;
        private TextEdit txtTaxNumber;
        private TextEdit txtAddress;
        private TextEdit txtContactPerson;
        private TextEdit txtEmail;
        private TextEdit txtPhone;
        private TextEdit txtComputerId;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public TrialLicenseOrderView()
        {
            InitializeComponent();
        }

        public new ITrialLicenseOrderViewEvents EventsHandler
        {
            // Re-types the base handler; reading throws InvalidCastException if a handler of
            // another type was set through the base.
            get { return (ITrialLicenseOrderViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public string CustomerName => txtCompanyName.Text;

        public string TaxNumber => txtTaxNumber.Text;

        public string Address => txtAddress.Text;

        public string ContactPerson => txtContactPerson.Text;

        public string Email => txtEmail.Text;

        public string Phone => txtPhone.Text;

        public string ComputerId
        {
            get { return txtComputerId.Text; }
            // Set by the caller; the user cannot edit it.
            set { txtComputerId.Text = value; }
        }

        public void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // The computer identifier is left out, so errors never point at it.
            ShowErrors(validationResult, txtCompanyName, txtTaxNumber, txtAddress, txtContactPerson, txtEmail, txtPhone);
        }

        public void ClearValidatingErrors()
        {
            ClearErrors();
        }

        public override void ClearControls()
        {
            // The computer identifier is kept, so a cleared form still shows it.
            foreach (var edit in new[] { txtCompanyName, txtTaxNumber, txtAddress, txtContactPerson, txtEmail, txtPhone })
                edit.Text = string.Empty;
            ClearErrors();
        }

        /// <summary>
        /// The layout control is added before the bottom bar, and docking runs in reverse order of
        /// adding, so the bar takes the bottom strip and Zamów sits to the left of Anuluj.
        /// </summary>
        private void InitializeComponent()
        {
            txtCompanyName = new TextEdit { Name = "txtCompanyName", Tag = "CustomerName" };
            txtTaxNumber = new TextEdit { Name = "txtTaxNumber", Tag = "TaxNumber" };
            txtAddress = new TextEdit { Name = "txtAddress", Tag = "Address" };
            txtContactPerson = new TextEdit { Name = "txtContactPerson", Tag = "ContactPerson" };
            txtEmail = new TextEdit { Name = "txtEmail", Tag = "Email" };
            txtPhone = new TextEdit { Name = "txtPhone", Tag = "Phone" };
            txtComputerId = new TextEdit { Name = "txtComputerId" };
            txtComputerId.Properties.ReadOnly = true;
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Nazwa firmy:", txtCompanyName);
            layoutControl.Root.AddItem("NIP:", txtTaxNumber);
            layoutControl.Root.AddItem("Adres:", txtAddress);
            layoutControl.Root.AddItem("Osoba kontaktowa:", txtContactPerson);
            layoutControl.Root.AddItem("E-mail:", txtEmail);
            layoutControl.Root.AddItem("Telefon:", txtPhone);
            layoutControl.Root.AddItem("Identyfikator komputera:", txtComputerId);
            layoutControl.Root.AddItem(new EmptySpaceItem());

            btnOK = new SimpleButton { Name = "btnOK", Text = "Zamów", Dock = DockStyle.Right, Width = 90 };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Anuluj", Dock = DockStyle.Right, Width = 90 };
            var bottomBar = new PanelControl { Name = "bottomBar", Dock = DockStyle.Bottom, Height = 28, BorderStyle = BorderStyles.NoBorder };
            bottomBar.Controls.Add(btnOK);
            bottomBar.Controls.Add(btnCancel);
            Controls.Add(layoutControl);
            Controls.Add(bottomBar);
            lblError.SendToBack();
            Name = "TrialLicenseOrderView";
            Caption = "Zamówienie licencji próbnej";
            Size = new Size(520, 270);

            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
        }
    }
}
