using System.IO;
using System.Windows.Forms;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Standard file dialogs.
    /// </summary>
    public static class DialogHelper
    {
        /// <summary>
        /// Lets the user pick an existing file; returns its path, or an empty string when the
        /// dialog is cancelled.
        /// </summary>
        public static string ShowOpenFileDialog(string filter, string initialDirectory)
        {
            using (var dialog = new OpenFileDialog { Filter = filter, CheckFileExists = true, RestoreDirectory = true })
            {
                if (!string.IsNullOrEmpty(initialDirectory) && Directory.Exists(initialDirectory))
                    dialog.InitialDirectory = initialDirectory;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }
    }
}
