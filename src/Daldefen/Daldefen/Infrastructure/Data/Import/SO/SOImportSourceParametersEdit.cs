/*
 * Fills the options panel's captions, tooltip and default delimiter when it loads. It lets the
 * user choose a CSV file only through an open-file dialog and turns the panel's state into an
 * SOImportSourceParameters object. Validation checks only that a file has been chosen and
 * otherwise marks the path box with a critical error. A semicolon is used as the delimiter both on
 * load and whenever the delimiter box is left empty.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Infrastructure.Utils.Helpers;

namespace Dratara.Daldefen.Infrastructure.Data.Import.SO
{
    public partial class SOImportSourceParametersEdit : ImportSourceParametersEdit
    {
        /// <summary>
        /// Shown as the initial delimiter text, and used again as the fallback when the box is
        /// empty at read time.
        /// </summary>
        private const string DEFAULT_DELIMITER = ";";

        public SOImportSourceParametersEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in the designer, so it runs after InitializeComponent. The localized
        /// captions here replace the designer's placeholder texts.
        /// </summary>
        private void DaldefenMaster2ImportSourceParametersEditLoad(object sender, EventArgs e)
        {
            itemFilePath.Text = itemFilePath.CustomizationFormText = Localization.ImportParametersEditViewLocalization.LabelFilePath;
            itemDelimiter.Text = itemDelimiter.Text = Localization.ImportParametersEditViewLocalization.LabelDelimiter + ":";
            txtDelimiter.Text = DEFAULT_DELIMITER;

            var setupArgs = new SuperToolTipSetupArgs();
            setupArgs.Title.Text = Localization.ImportParametersEditViewLocalization.ButtonSelectFileTipText;

            // Button 0 is the single editor button added in the designer. The SuperToolTip has to
            // be assigned before Setup can be called on it.
            txtFilePath.Properties.Buttons[0].SuperTip = new SuperToolTip();
            txtFilePath.Properties.Buttons[0].SuperTip.Setup(setupArgs);

            radioGroupImportOptions.Text = layoutControlItem1.Text = Localization.ImportParametersEditViewLocalization.GroupImportOptions + ":";
            // Items 0 and 1 hold the designer values 0 and 1. GetImportSourceParametersFromView
            // relies on index 0 meaning overwrite.
            radioGroupImportOptions.Properties.Items[0].Description =
                Localization.ImportParametersEditViewLocalization.OverwriteExistingData;
            radioGroupImportOptions.Properties.Items[1].Description =
                Localization.ImportParametersEditViewLocalization.DoNotImportExistingData;

            itemOnlyWorkDays.Text = itemOnlyWorkDays.CustomizationFormText = Localization.ImportParametersEditViewLocalization.LabelOnlyWorkDays + ":";
        }

        private void TxtDbFilePathPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The path box is read-only, so this dialog is the only way to set it. A cancelled
            // dialog returns nothing and leaves the previous path in place.
            var selectedPath = DialogHelper.ShowOpenFileDialog("Csv Files (*.csv)|*.csv", "");
            if (!selectedPath.IsNullOrEmpty())
            {
                txtFilePath.Text = selectedPath;
            }
        }

        protected override IImportSourceParameters GetImportSourceParametersFromView()
        {
            var filePath = txtFilePath.Text;
            // Only index 0 yields true. Index 1, or -1 when nothing is selected, yields false and
            // so skips duplicates.
            var overwriteData = radioGroupImportOptions.SelectedIndex.Equals(0);
            // For example, a blank box becomes ";", while "," passes through as typed.
            var delimiter = txtDelimiter.Text.IsNullOrEmpty() ? DEFAULT_DELIMITER : txtDelimiter.Text;

            if (ApplicationSettingsHelper.ApplicationSettingsProxy != null)
            {
                ApplicationSettingsHelper.GetReportsToExternalSystemsByExternalId();
            }

            // The external-id flag is left at its default of false here.
            // SOImportSourceFactory.Create decides it later from the application settings.
            return new SOImportSourceParameters(filePath, overwriteData, delimiter, checkOnlyWorkDays.Checked);
        }

        public override void FillParameters(IImportSourceParameters parameters)
        {
            
        }

        /// <summary>
        /// Only the file path needs checking, because an empty delimiter is already replaced by the
        /// default when the parameters are built.
        /// </summary>
        public override bool ValidateParameters()
        {
            if (!ValidateFilePath()) return false;
            return true;
        }

        private bool ValidateFilePath()
        {
            if (txtFilePath.Text.IsNullOrEmpty())
            {
                ShowEmptyFilePathError();
                return false;
            }

            return true;
        }

        /// <summary>
        /// errorProvider comes from the base editor class, and the critical error icon is attached
        /// to the path box itself.
        /// </summary>
        private void ShowEmptyFilePathError()
        {
            errorProvider.SetError(txtFilePath, Localization.ImportParametersEditViewLocalization.EmptyFilePathErrorText, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
        }
    }
}
