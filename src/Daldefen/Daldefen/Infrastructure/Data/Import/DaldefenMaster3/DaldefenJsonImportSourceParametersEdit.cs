/*
 * User control where the file path and duplicate handling for the JSON import are chosen. The load
 * handler replaces the designer texts with localized ones, and the button beside the read-only
 * path box fills it from a file dialog. ValidateParameters must pass before
 * GetImportSourceParametersFromView turns the view into DaldefenJsonImportSourceParameters.
 */
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.Controls;
using Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster3.Localization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Infrastructure.Data.Import.Daldefen;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster3
{
    public partial class DaldefenJsonImportSourceParametersEdit : ImportSourceParametersEdit
    {
        public DaldefenJsonImportSourceParametersEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load. The radio item order matters: index 0 is the overwrite option and index 1
        /// the skip option.
        /// </summary>
        void DaldefenMaster2ImportSourceParametersEditLoad(object sender, System.EventArgs e)
        {
            itemFilePath.Text = itemFilePath.CustomizationFormText = ImportParametersEditViewLocalization.LabelFilePath;
            SuperToolTipSetupArgs arg = new SuperToolTipSetupArgs();
            arg.Title.Text = ImportParametersEditViewLocalization.ButtonSelectFileTipText;
            txtFilePath.Properties.Buttons[0].SuperTip = new SuperToolTip();
            txtFilePath.Properties.Buttons[0].SuperTip.Setup(arg);
            this.radioGroupImportOptions.Text = layoutControlItem1.Text = ImportParametersEditViewLocalization.GroupImportOptions + ":";
            this.radioGroupImportOptions.Properties.Items[0].Description = ImportParametersEditViewLocalization.OverwriteExistingData;
            this.radioGroupImportOptions.Properties.Items[1].Description = ImportParametersEditViewLocalization.DoNotImportExistingData;
        }

        void TxtDbFilePathPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The path box is read-only, so it gets its text from this dialog; a null or empty
            // result leaves the previous path in place.
            string path = DialogHelper.ShowOpenFileDialog("All Files (*.*)|*.*", "");
            if (!path.IsNullOrEmpty())
            {
                txtFilePath.Text = path;
            }
        }

        protected override IImportSourceParameters GetImportSourceParametersFromView()
        {
            // SelectedIndex 0 maps to overwrite true; index 1, or -1 with nothing selected, maps
            // to false.
            return new DaldefenJsonImportSourceParameters(txtFilePath.Text, radioGroupImportOptions.SelectedIndex.Equals(0));
        }

        public override void FillParameters(IImportSourceParameters parameters)
        {
        }

        public override bool ValidateParameters()
        {
            if (!ValidateFilePath())
            {
                return false;
            }
            return true;
        }

        private bool ValidateFilePath()
        {
            // Only emptiness is checked here; whether the file exists comes out when the import
            // source first reads it.
            if (txtFilePath.Text.IsNullOrEmpty())
            {
                ShowEmptyFilePathError();
                return false;
            }
            return true;
        }

        private void ShowEmptyFilePathError()
        {
            // Marks the path box with a critical error icon and the localized message.
            errorProvider.SetError(txtFilePath, ImportParametersEditViewLocalization.EmptyFilePathErrorText, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
        }
    }
}
