/*
 * Hosts the shared auto-import configuration control inside an edit view and exposes its values
 * through the view interface. Write-only string properties forward caption text to the inner
 * control. FillControls pushes stored settings in, and the matching getters read the same inner
 * properties back, so values round-trip unchanged. The constructor disables the file path and
 * run-every inputs. The Load handler then ties their enabled state to the after-login checkbox,
 * and SetCommandState reshapes the controls for the Test command.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;

using System;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options
{
    public partial class AutoImportEventConfigEditView : EditView, IAutoImportEventConfigEditView
    {
        /// <summary>
        /// Created and configured in InitializeComponent; every member below reads or writes
        /// through it, so nothing here may touch it before InitializeComponent has run.
        /// </summary>
        private AutoImportEventConfigCommonCtrl autoImportEventConfigCommonCtrl;
        
        public AutoImportEventConfigEditView()
        {
            InitializeComponent();
            // Both inputs start disabled and change only when the after-login checkbox toggles
            // after Load, because the handler is attached there rather than here.
            autoImportEventConfigCommonCtrl.txtFileToImport.Enabled = false;
            autoImportEventConfigCommonCtrl.lueRunEvery.Properties.Enabled = false;
        }

        /// <summary>
        /// New is absorbed without reaching the base, so no base handling happens for it. Test
        /// overrides the controls regardless of commandState. Every other command goes to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (EnumCommand.New):
                    //Operacion not possible
                    break;
                case (EnumCommand.Test):
                    autoImportEventConfigCommonCtrl.chxAutomaticImportAfterLogin.Properties.ReadOnly = false;
                    autoImportEventConfigCommonCtrl.chxAutomaticImportAfterLogin.Properties.Enabled = true;
                    // During Test the update-duplicates radio is locked, and forcing ImportOption
                    // to false means UpdateDuplicates reads false afterwards; for example, a true
                    // value loaded through FillControls becomes false once Test is applied.
                    autoImportEventConfigCommonCtrl.radioImportOptionUpdateDuplicates.Properties.ReadOnly = true;
                    autoImportEventConfigCommonCtrl.radioImportOptionUpdateDuplicates.Properties.Enabled = false;
                    autoImportEventConfigCommonCtrl.ImportOption = false;
                    autoImportEventConfigCommonCtrl.chxAutomaticImportDALDEFENEventsFromExternalSource.Properties.ReadOnly = false;
                    autoImportEventConfigCommonCtrl.chxAutomaticImportDALDEFENEventsFromExternalSource.Properties.Enabled = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Resets the two import flags, the path and the duplicates option, but leaves RunEvery as
        /// it was, for example the designer's 0.5.
        /// </summary>
        public override void ClearControls()
        {
            autoImportEventConfigCommonCtrl.ImportState = false;
            autoImportEventConfigCommonCtrl.ImportFile = string.Empty;
            autoImportEventConfigCommonCtrl.ImportOption = false;
            autoImportEventConfigCommonCtrl.ImportStateAutomaticImportDaldefenEventsFromExternalSource = false;
        }

        /// <summary>
        /// Overrides the base with no action, so a ValidationResult passed to this view changes
        /// nothing on screen.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        private void AutoImportEventConfigEditView_Load(object sender, EventArgs e)
        {
            // Attaching here means the enabled state set in the constructor holds until the
            // checkbox first changes after loading.
            autoImportEventConfigCommonCtrl.chxAutomaticImportAfterLogin.CheckedChanged += new System.EventHandler(chxAutomaticImportAfterLogin_CheckedChanged);
        }

        private void chxAutomaticImportAfterLogin_CheckedChanged(object sender, EventArgs e)
        {
            // Checked true enables both inputs and false disables them, so the path and interval
            // are editable only while after-login import is on.
            autoImportEventConfigCommonCtrl.txtFileToImport.Enabled = autoImportEventConfigCommonCtrl.chxAutomaticImportAfterLogin.Checked;
            autoImportEventConfigCommonCtrl.lueRunEvery.Properties.Enabled = autoImportEventConfigCommonCtrl.chxAutomaticImportAfterLogin.Checked;
        }

        #region implementation of IAutoImportEventConfigEditView

        /// <summary>
        /// Write-only caption setters; each passes its text straight to the matching label property
        /// of the inner control.
        /// </summary>
        public string LabelCheckBoxAutoImportDALDEFENEvents
        {
            set
            {
                autoImportEventConfigCommonCtrl.LabelChxAutomaticImportAfterLogin = value;
            }
        }

        public string LabelTextBoxImportFilePath
        {
            set
            {
                autoImportEventConfigCommonCtrl.LabelTxtFileToImport = value;
            }
        }

        public string LabelTextBoxButtonImportFilePathSelect
        {
            set
            {
                autoImportEventConfigCommonCtrl.LabelButtonSelectFileToImport = value;
            }
        }

        public string LabelRadioGroupOptions
        {
            set
            {
                autoImportEventConfigCommonCtrl.LabelRadioImportOptionGroup = value;
            }
        }

        public string LabelRadioGroupUpdateDuplicates
        {
            set
            {
                autoImportEventConfigCommonCtrl.LabelRadioImportOptionUpdateDuplicates = value;
            }
        }

        public string LabelRadioGroupDoNotImportDuplicates
        {
            set
            {
                autoImportEventConfigCommonCtrl.LabelRadioImportOptionDoNotUpdateDuplicates = value;
            }
        }

        public string LabelFormName
        {
            set
            {
                // Unlike the other captions, this goes to the view's own FormCaption instead of
                // the inner control.
                FormCaption = value;
            }
        }

        public string LabelRunEvery
        {
            set
            {
                autoImportEventConfigCommonCtrl.LabelRunEvery = value;
            }
        }

        public IAutoImportEventConfigEditViewEvents EventsHandler
        {
            get
            {
                // An explicit reference cast: null stays null, while a handler that does not
                // implement IAutoImportEventConfigEditViewEvents throws InvalidCastException on
                // read.
                return (IAutoImportEventConfigEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Maps automaticUpdateMode to ImportState, updateDuplicates to ImportOption,
        /// importFilePath to ImportFile, runEveryValue to RunEvery, and the external-source flag to
        /// its own state; the getters below read these same properties.
        /// </summary>
        public void FillControls(bool automaticUpdateMode, bool updateDuplicates, string importFilePath, decimal runEveryValue, bool automaticImportDaldefenEventsFromExternalSource)
        {
            autoImportEventConfigCommonCtrl.ImportState = automaticUpdateMode;
            autoImportEventConfigCommonCtrl.ImportFile = importFilePath;
            autoImportEventConfigCommonCtrl.ImportOption = updateDuplicates;
            autoImportEventConfigCommonCtrl.RunEvery = runEveryValue;
            autoImportEventConfigCommonCtrl.ImportStateAutomaticImportDaldefenEventsFromExternalSource = automaticImportDaldefenEventsFromExternalSource;
        }

        public string ImportFilePath
        {
            get
            {
                return autoImportEventConfigCommonCtrl.ImportFile;
            }
        }

        public bool AutomaticUpdateMode
        {
            get
            {
                return autoImportEventConfigCommonCtrl.ImportState;
            }
        }

        public decimal RunEvery
        {
            get
            {
                return (autoImportEventConfigCommonCtrl.RunEvery);
            }
        }

        public bool UpdateDuplicates
        {
            get
            {
                return autoImportEventConfigCommonCtrl.ImportOption;
            }
        }

        public string LayoutControlGroupAutoImportEventFromFile
        {
            set
            {
                // Sets the group caption directly on a layout group the inner control exposes, not
                // through a label property.
                autoImportEventConfigCommonCtrl.layoutControlGroupAutoImportEventFromFile.Text = value;
            }
        }

        public string LayoutControlGroupAutomaticImportEventsFromExternalSource
        {
            set
            {
                autoImportEventConfigCommonCtrl.layoutControlGroupAutomaticImportEventsFromExternalSource.Text = value;
            }
        }

        public string LabelCheckBoxAutoImportVISOEvents
        {
            set
            {
                // Writes the Text of the chxAutomaticImportDALDEFENEventsFromExternalSource
                // checkbox itself, despite the VISO wording in the property name.
                autoImportEventConfigCommonCtrl.chxAutomaticImportDALDEFENEventsFromExternalSource.Text = value;
            }
        }

        public string LabelDescriptionCheckBoxAutoImportVISOEvents
        {
            set
            {
                autoImportEventConfigCommonCtrl.chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource.Text = value;
            }
        }

        public bool AutomaticUpdateEventsMode
        {
            get
            {
                return autoImportEventConfigCommonCtrl.ImportStateAutomaticImportDaldefenEventsFromExternalSource;
            }
        }

        public void SetVisibleExternalConnectionConfigurationGroup(bool visiblity)
        {
            // Shows or hides the external-source group by setting the inner control's visibility
            // property; the designer starts both groups visible.
            autoImportEventConfigCommonCtrl.GroupAutomaticImportEventsFromExternalSourceVisibility = visiblity;
        }

        public void SetVisibleControlGroupAutoImportEventFromFile(bool visiblity)
        {
            autoImportEventConfigCommonCtrl.ControlGroupAutoImportEventFromFileVisibility = visiblity;
        }

        public void OnTestCommand()
        {
            // Forwarding only when a handler is set makes the call a no-op before EventsHandler is
            // assigned.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        #endregion
    }
}
