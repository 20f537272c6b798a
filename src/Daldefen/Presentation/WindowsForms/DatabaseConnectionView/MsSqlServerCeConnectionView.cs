using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;

namespace Dratara.Presentation.WindowsForms.DatabaseConnectionView
{
    /// <summary>
    /// The connection to the local database: the same fields as the server connection; the
    /// database name is entered only where a new database is created.
    /// </summary>
    public class MsSqlServerCeConnectionView : MsSqlServerConnectionView, IMsSqlServerCeConnectionView, IMsSqlServerCeExternalConnectionView
    {
        public MsSqlServerCeConnectionView()
        {
            Name = "MsSqlServerCeConnectionView";
            Caption = "Lokalna baza danych";
            SetCreateDbNameEnabled(false);
        }

        /// <summary>Whether the name of a database to create can be entered.</summary>
        public void SetCreateDbNameEnabled(bool enabled)
        {
            txtDatabase.Properties.ReadOnly = !enabled;
        }
    }
}
