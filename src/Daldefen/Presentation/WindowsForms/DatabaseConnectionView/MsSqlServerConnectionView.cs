/*
 * Edit view that holds the connection fields of a database server and converts them to and from
 * one connection string. ConnectionString is the bridge between the two. Its getter assembles the
 * Host, Port, Database, Username and Password keys from the editors, and its setter parses a
 * string back into the editors.
 */
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.DatabaseConnectionView
{
    /// <summary>
    /// The connection to the database server: host, port, database, user and password, which
    /// make up the (Npgsql) connection string; OK and Cancel come from the base.
    /// </summary>
    public class MsSqlServerConnectionView : EditView, IMsSqlServerConnectionView, IMsSqlServerExternalConnectionView
    {
        protected LayoutControl layoutControl;
        protected TextEdit txtHost;
        protected SpinEdit spinPort;
        protected TextEdit txtDatabase;
        protected TextEdit txtUserName;
        protected TextEdit txtPassword;

        public MsSqlServerConnectionView()
        {
            InitializeComponent();
        }

        /// <summary>The connection string of the entered fields; setting it fills them.</summary>
        public string ConnectionString
        {
            get
            {
                // The builder quotes values that contain separators, so a password with ';'
                // survives the round trip through the setter.
                var builder = new DbConnectionStringBuilder();
                builder["Host"] = txtHost.Text;
                builder["Port"] = (int)spinPort.Value;
                builder["Database"] = txtDatabase.Text;
                builder["Username"] = txtUserName.Text;
                builder["Password"] = txtPassword.Text;
                return builder.ConnectionString;
            }
            set
            {
                // A null value parses as an empty string. A malformed string makes the builder
                // throw here, before any editor is changed.
                var builder = new DbConnectionStringBuilder { ConnectionString = value ?? string.Empty };
                txtHost.Text = Value(builder, "Host");
                int port;
                // A missing or non-numeric Port, e.g. in "Host=a", falls back to 5432.
                spinPort.Value = int.TryParse(Value(builder, "Port"), out port) ? port : 5432;
                txtDatabase.Text = Value(builder, "Database");
                txtUserName.Text = Value(builder, "Username");
                txtPassword.Text = Value(builder, "Password");
            }
        }

        public override void ClearControls()
        {
            // Clearing goes through the setter, so the text editors become empty and the port
            // returns to 5432 before the base clears the rest.
            ConnectionString = string.Empty;
            base.ClearControls();
        }

        private static string Value(DbConnectionStringBuilder builder, string key)
        {
            object value;
            // Key lookup in the builder ignores case, so "host=..." fills the Host editor too. A
            // missing key gives an empty string.
            return builder.TryGetValue(key, out value) ? value.ToString() : string.Empty;
        }

        /// <summary>
        /// Creates the editors in the order the layout shows them. The port editor accepts only
        /// whole numbers from 1 to 65535, and the password editor masks its text.
        /// </summary>
        private void InitializeComponent()
        {
            txtHost = new TextEdit { Name = "txtHost", Tag = "Host" };
            spinPort = new SpinEdit { Name = "spinPort", Tag = "Port" };
            spinPort.Properties.IsFloatValue = false;
            spinPort.Properties.MaxValue = 65535;
            spinPort.Properties.MinValue = 1;
            spinPort.Value = 5432;
            txtDatabase = new TextEdit { Name = "txtDatabase", Tag = "Database" };
            txtUserName = new TextEdit { Name = "txtUserName", Tag = "Username" };
            txtPassword = new TextEdit { Name = "txtPassword", Tag = "Password" };
            txtPassword.Properties.UseSystemPasswordChar = true;
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Serwer:", txtHost);
            layoutControl.Root.AddItem("Port:", spinPort);
            layoutControl.Root.AddItem("Baza danych:", txtDatabase);
            layoutControl.Root.AddItem("Użytkownik:", txtUserName);
            layoutControl.Root.AddItem("Hasło:", txtPassword);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "MsSqlServerConnectionView";
            Caption = "Połączenie z bazą danych";
            Size = new Size(400, 200);
        }
    }
}
