using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Presentation.WindowsForms.StandardView.Core.Dialog;

namespace Dratara.Presentation.WindowsForms.DatabaseConnectionView
{
    /// <summary>
    /// Brings the database schema up to date: the message tells which versions, OK starts the
    /// update, whose progress and log the presenter shows; Cancel leaves.
    /// </summary>
    public class DatabaseSchemaMigrationView : MessageDialogView, IDatabaseSchemaMigrationView
    {
        private ProgressBarControl progressBar;

        public DatabaseSchemaMigrationView()
        {
            progressBar = new ProgressBarControl { Name = "progressBar", Dock = DockStyle.Top, Height = 18 };
            Controls.Add(progressBar);
            progressBar.BringToFront();
            memoDetails.BringToFront();
            Name = "DatabaseSchemaMigrationView";
            Caption = "Aktualizacja bazy danych";
            btnOK.Text = "Aktualizuj";
            btnCancel.Visible = true;
        }

        public void SetProgress(int percent)
        {
            Invoke(() => progressBar.Position = Math.Max(0, Math.Min(100, percent)));
        }

        public void AddLogMessage(string message)
        {
            Invoke(() =>
            {
                memoDetails.Visible = true;
                memoDetails.Text += message + Environment.NewLine;
            });
        }

        /// <summary>Whether OK and Cancel can be used (not while the update runs).</summary>
        public void SetButtonsEnabled(bool enabled)
        {
            Invoke(() => btnOK.Enabled = btnCancel.Enabled = enabled);
        }

        private void Invoke(Action action)
        {
            if (InvokeRequired)
                base.Invoke(action);
            else
                action();
        }
    }
}
