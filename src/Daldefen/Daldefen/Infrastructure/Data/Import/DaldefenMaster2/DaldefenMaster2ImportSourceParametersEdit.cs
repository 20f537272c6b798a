/*
 * Settings panel whose Load handler replaces the fixed designer captions with localized labels, a
 * tooltip for the file button and descriptions for the two radio options. The file button opens an
 * .rt2 open-file dialog and writes the chosen path into the read-only path box, which is the only
 * way the user can fill it. ValidateParameters checks only that a path was given, marking the box
 * with a critical error otherwise, and the password may be empty.
 * GetImportSourceParametersFromView then reads both boxes and turns the radio choice into the
 * overwrite flag.
 */
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2.Localization;
using System;
using System.Windows.Forms;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public partial class DaldefenMaster2ImportSourceParametersEdit : ImportSourceParametersEdit
    {
        /// <summary>
        /// Settings panel for the DALDEFEN Master 2 import. It collects the .rt2 file path, its
        /// password, and how duplicates are handled.
        /// </summary>
        public DaldefenMaster2ImportSourceParametersEdit()
        {
            InitializeComponent();
        }

        private void DaldefenMaster2ImportSourceParametersEditLoad(object sender, EventArgs e)
        {
            itemDbFilePath.Text = itemDbFilePath.CustomizationFormText = ImportParametersEditViewLocalization.LabelDatabaseFilePath + ":";
            itemDbFilePassword.Text = itemDbFilePassword.CustomizationFormText = ImportParametersEditViewLocalization.LabelDatabasePassword + ":";

            var setupArgsPath = new DevExpress.Utils.SuperToolTipSetupArgs
            {
                Title = { Text = ImportParametersEditViewLocalization.ButtonSelectFileTipText }
            };
            // The button must get a new SuperToolTip before Setup can be called on it.
            txtDbFilePath.Properties.Buttons[0].SuperTip = new DevExpress.Utils.SuperToolTip();
            txtDbFilePath.Properties.Buttons[0].SuperTip.Setup(setupArgsPath);

            radioGroupImportOptions.Text =
                layoutControlItem1.Text = ImportParametersEditViewLocalization.GroupImportOptions + ":";
            radioGroupImportOptions.Properties.Items[0].Description = ImportParametersEditViewLocalization.OverwriteExistingData;
            radioGroupImportOptions.Properties.Items[1].Description = ImportParametersEditViewLocalization.DoNotImportExistingData;
        }

        private void TxtDbFilePathPropertiesButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var path = DialogHelper.ShowOpenFileDialog(
                "DALDEFEN Master 2 Document File (*.rt2)|*.rt2", "");
            // A null or empty dialog result leaves the current path unchanged.
            if (!path.IsNullOrEmpty())
            {
                txtDbFilePath.Text = path;
            }
        }

        protected override IImportSourceParameters GetImportSourceParametersFromView()
        {
            var dbFilePath = txtDbFilePath.Text;
            var dbPassword = txtDbFilePassword.Text;

            // Index 0 is the "replace duplicates" option, so only that index gives true; index 1
            // or any other value gives false.
            var overWriteData = radioGroupImportOptions.SelectedIndex.Equals(0);

            return new DaldefenMaster2ImportSourceParameters(dbFilePath, dbPassword, overWriteData);
        }

        public override void FillParameters(IImportSourceParameters parameters)
        {
        }

        public override bool ValidateParameters()
        {
            if (!ValidateDbFilePath())
            {
                return false;
            }

            return true;
        }

        private bool ValidateDbFilePath()
        {
            // Only emptiness is checked here; a path to a missing or unreadable file still passes.
            if (txtDbFilePath.Text.IsNullOrEmpty())
            {
                ShowEmptyFilePathError();
                return false;
            }
            return true;
        }

        private void ShowEmptyFilePathError()
        {
            errorProvider.SetError(txtDbFilePath, ImportParametersEditViewLocalization.EmptyFilePathErrorText, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
        }
    }
}
