/*
 * A form for a new DALDEFEN Point terminal. SetDefaultValues copies an existing Terminal entity
 * into the editors, and the read-only properties return the typed values through
 * IRCPPointTerminalAddView. ClearControls resets every editor and then runs the base view's own
 * reset. The editors are built in code inside one layout control, and the port spin editor accepts
 * only whole numbers up to 65535.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Application.Views.StandardView.Terminal.SpecificForms;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Terminal.SpecificForms
{
    /// <summary>
    /// Adds a DALDEFEN Point terminal: name, identifier, state, network address, password, time change and description.
    /// </summary>
    public class DALDEFENPointTerminalAddView : AddView, IRCPPointTerminalAddView
    {
        private LayoutControl layoutControl;
        private TextEdit txtName;
        private TextEdit txtTerminalTAID;
        private CheckEdit chkIsActive;
        private TextEdit txtCommunicationIPAddress;
        private SpinEdit spinCommunicationIPPortNumber;
        private TextEdit txtCommunicationPassword;
        private CheckEdit chkWinterSummerTime;
        private MemoEdit memoDescription;

        public DALDEFENPointTerminalAddView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null terminal leaves every editor unchanged, and a terminal without a port shows 0.
        /// </summary>
        public void SetDefaultValues(Dratara.Daldefen.Domain.Entities.Terminal terminal)
        {
            if (terminal == null)
                return;
            txtName.Text = terminal.Name;
            txtTerminalTAID.Text = terminal.TerminalTAID;
            chkIsActive.Checked = terminal.IsActive;
            txtCommunicationIPAddress.Text = terminal.CommunicationIPAddress;
            spinCommunicationIPPortNumber.Value = terminal.CommunicationIPPortNumber ?? 0;
            txtCommunicationPassword.Text = terminal.CommunicationPassword;
            chkWinterSummerTime.Checked = terminal.WinterSummerTime;
            memoDescription.Text = terminal.Description;
        }

        /// <summary>
        /// This is called FullName because Name on this class is the control name set in
        /// InitializeComponent.
        /// </summary>
        public string FullName => txtName.Text;

        public string TerminalTAID => txtTerminalTAID.Text;

        public bool IsActive => chkIsActive.Checked;

        public string CommunicationIPAddress => txtCommunicationIPAddress.Text;

        /// <summary>
        /// This never returns null despite the nullable type: a cleared spin editor yields 0, so a
        /// terminal with no port comes back as 0.
        /// </summary>
        public int? CommunicationIPPortNumber => (int)spinCommunicationIPPortNumber.Value;

        public string CommunicationPassword => txtCommunicationPassword.Text;

        public bool WinterSummerTime => chkWinterSummerTime.Checked;

        public string Description => memoDescription.Text;

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtTerminalTAID.Text = string.Empty;
            chkIsActive.Checked = false;
            txtCommunicationIPAddress.Text = string.Empty;
            spinCommunicationIPPortNumber.Value = 0;
            txtCommunicationPassword.Text = string.Empty;
            chkWinterSummerTime.Checked = false;
            memoDescription.Text = string.Empty;
            base.ClearControls();
        }

        /// <summary>
        /// Each editor's Tag is the matching Terminal property name. Items appear top to bottom in
        /// the order they are added, and the trailing empty space item takes up the leftover
        /// height.
        /// </summary>
        private void InitializeComponent()
        {
            txtName = new TextEdit { Name = "txtName", Tag = "Name" };
            txtTerminalTAID = new TextEdit { Name = "txtTerminalTAID", Tag = "TerminalTAID" };
            chkIsActive = new CheckEdit { Name = "chkIsActive", Tag = "IsActive" };
            txtCommunicationIPAddress = new TextEdit { Name = "txtCommunicationIPAddress", Tag = "CommunicationIPAddress" };
            spinCommunicationIPPortNumber = new SpinEdit { Name = "spinCommunicationIPPortNumber", Tag = "CommunicationIPPortNumber" };
            spinCommunicationIPPortNumber.Properties.IsFloatValue = false;
            spinCommunicationIPPortNumber.Properties.MaxValue = 65535;
            txtCommunicationPassword = new TextEdit { Name = "txtCommunicationPassword", Tag = "CommunicationPassword" };
            chkWinterSummerTime = new CheckEdit { Name = "chkWinterSummerTime", Tag = "WinterSummerTime" };
            memoDescription = new MemoEdit { Name = "memoDescription", Tag = "Description" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Nazwa:", txtName);
            layoutControl.Root.AddItem("Identyfikator:", txtTerminalTAID);
            layoutControl.Root.AddItem("Aktywny", chkIsActive);
            layoutControl.Root.AddItem("Adres IP:", txtCommunicationIPAddress);
            layoutControl.Root.AddItem("Port:", spinCommunicationIPPortNumber);
            layoutControl.Root.AddItem("Hasło komunikacji:", txtCommunicationPassword);
            layoutControl.Root.AddItem("Zmiana czasu zimowego i letniego", chkWinterSummerTime);
            layoutControl.Root.AddItem("Opis:", memoDescription);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "DALDEFENPointTerminalAddView";
            Caption = "Terminal DALDEFEN Point";
            Size = new Size(420, 268);
        }
    }
}
