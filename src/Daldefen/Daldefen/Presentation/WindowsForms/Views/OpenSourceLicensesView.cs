/*
 * Shows licence text read-only from an RTF file whose path the caller passes in, with a Close
 * button at the bottom that Esc also triggers. If no file exists at that path, the window shows
 * the missing path as plain text instead.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Shows the licences of the open-source parts from an RTF file; a missing file is named in the
    /// window instead.
    /// </summary>
    public class OpenSourceLicensesView : XtraForm
    {
        private readonly RichTextBox richTextLicenses;
        private readonly SimpleButton btnClose;

        public OpenSourceLicensesView(string licensesFilePath)
        {
            richTextLicenses = new RichTextBox { Name = "richTextLicenses", Dock = DockStyle.Fill, ReadOnly = true };
            btnClose = new SimpleButton { Name = "btnClose", Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            if (File.Exists(licensesFilePath))
                richTextLicenses.LoadFile(licensesFilePath, RichTextBoxStreamType.RichText);
            else
                richTextLicenses.Text = "Brak pliku licencji: " + licensesFilePath;
            // Docking is laid out starting from the last-added control, so the button takes its
            // bottom strip first and the text box fills what remains.
            Controls.Add(richTextLicenses);
            Controls.Add(btnClose);
            CancelButton = btnClose;
            Text = "Licencje open source";
            ClientSize = new System.Drawing.Size(640, 480);
            ShowInTaskbar = false;
        }

        /// <summary>
        /// Write-only, so a caller can replace the default button text after construction.
        /// </summary>
        public string CloseButtonCaption { set => btnClose.Text = value; }
    }
}
