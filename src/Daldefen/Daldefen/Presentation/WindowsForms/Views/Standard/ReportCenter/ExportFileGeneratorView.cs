/*
 * Previews export-file lines over a date range in the shared date-range list view, and adds two
 * parameters: the export format and the output file. The presenter fills the format list, reads
 * ExportEntryFormatID and FilePath, and passes validation results to ShowValidatingErrors. That
 * method hands the format and file editors to the error marker. The file path is typed in, or
 * picked through a save dialog opened from the file box's button.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter
{
    /// <summary>
    /// The lines of an export file over a date range, made by the chosen export format; Wykonaj
    /// writes them to the chosen file.
    /// </summary>
    public class ExportFileGeneratorView : DateRangeListView, IExportFileGeneratorView
    {
        private readonly LookUpEdit lueExportEntryFormat;
        private readonly ButtonEdit btnEditFile;
        private readonly DXErrorProvider errorProvider;

        public ExportFileGeneratorView()
        {
            Name = "ExportFileGeneratorView";
            Caption = "Generator plików eksportu";
            // The format box shows each format's Name and yields its ID. It is blank when nothing
            // is chosen, and ExportEntryFormatID is then null.
            lueExportEntryFormat = new LookUpEdit { Name = "lueExportEntryFormat", Tag = "ExportEntryFormatID" };
            lueExportEntryFormat.Properties.DisplayMember = "Name";
            lueExportEntryFormat.Properties.ValueMember = "ID";
            lueExportEntryFormat.Properties.NullText = string.Empty;
            btnEditFile = new ButtonEdit { Name = "btnEditFile", Tag = "FilePath" };
            // Any button on the edit opens the dialog.
            btnEditFile.ButtonClick += (s, e) => ChooseFile();
            parametersLayoutControl.Root.AddItem("Format eksportu:", lueExportEntryFormat);
            parametersLayoutControl.Root.AddItem("Plik:", btnEditFile);
            parametersLayoutControl.Height = 112;
            // Tied to this view, so error icons can appear beside its editors.
            errorProvider = new DXErrorProvider { ContainerControl = this };
        }

        /// <summary>
        /// Null when no format is chosen, and also when the value is not an int.
        /// </summary>
        public int? ExportEntryFormatID => lueExportEntryFormat.EditValue as int?;

        /// <summary>
        /// The box's text as it stands; empty when no file was chosen, and with no check that the
        /// path exists.
        /// </summary>
        public string FilePath => btnEditFile.Text;

        /// <summary>The stored export formats to choose from; the chosen one stays chosen.</summary>
        public void FillExportEntryFormats(IList<ExportEntryFormat> formats)
        {
            lueExportEntryFormat.Properties.DataSource = formats;
        }

        /// <summary>Marks the format and the file where they are missing (clears the marks otherwise).</summary>
        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the format and file editors are handed to the marker.
            ValidationErrorMarker.MarkErrors(errorProvider, validationResult, new Control[] { lueExportEntryFormat, btnEditFile });
        }

        private void ChooseFile()
        {
            // The current path seeds the dialog, so reopening it starts from the last choice. With
            // the default AddExtension, .txt is added to a name typed without an extension.
            using (var dialog = new SaveFileDialog { Filter = "Pliki tekstowe (*.txt)|*.txt|Wszystkie pliki (*.*)|*.*", DefaultExt = "txt", FileName = FilePath })
            {
                // Cancelling leaves the previous path unchanged.
                if (dialog.ShowDialog() == DialogResult.OK)
                    btnEditFile.Text = dialog.FileName;
            }
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeDisplayName", 1).Caption("Pracownik").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Date", 2).Caption("Dzień").Width(90));
            AddColumnToGrid(GridControlHelper.CreateColumn("Code", 3).Caption("Kod").Width(80));
            // Value, the line of the file, gets the widest column.
            AddColumnToGrid(GridControlHelper.CreateColumn("Value", 4).Caption("Wiersz pliku").Width(400));
        }
    }
}
