/*
 * Shows the automatic event import settings by passing values, captions and visibility flags on to
 * one embedded AutoImportEventConfigCommonCtrl inside the inherited layout. A presenter pushes
 * data in through FillControls and ClearControls, sets captions through the write-only label
 * properties and toggles the two option groups. Edit and test commands flow back out through
 * EventsHandler. The constructor must run InitializeComponent before any of these members touch
 * the embedded control.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Presentation.Utils;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.AutoImportEventConfig
{
    /// <summary>
    /// Represents the details view for the automatic event import options.
    /// </summary>
    public class AutoImportEventConfigDetailsView : DetailsView, IAutoImportEventConfigDetailsView
    {
        /// <summary>
        /// Initializes a new instance of the AutoImportEventConfigDetailsView class.
        /// </summary>
        public AutoImportEventConfigDetailsView()
        {
            // Creates autoImportEventConfigCommonCtrl; until this runs, FillControls and the label
            // setters would dereference a null field.
            InitializeComponent();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only code 4 is handled, and it drives the Enabled state of the toolbar edit button;
            // other command codes are ignored.
            switch (command.CommandCode)
            {
                case 4:
                    DetailControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    break;
            }
        }

        private void AutoImportEventConfigDetailsView_Load(object sender, EventArgs e)
        {
            // Runs from the Load subscription added at the end of InitializeComponent, so the
            // inherited toolbar already exists when delete and print are hidden.
            DeleteButtonVisibility = BarItemVisibility.Never;
            PrintButtonVisibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Each argument is copied onto one control property: the after-login flag goes to
        /// ImportState, the update-duplicates flag to ImportOption, and the decimal interval to
        /// RunEvery.
        /// </summary>
        public void FillControls(bool automaticImportDaldefenEventsAfterLogin, string automaticImportDaldefenEventsFilePath,
                                 bool automaticImportDaldefenEventsUpdateDuplicates, decimal runEveryValue,
            bool importStateAutomaticImportDaldefenEventsFromExternalSource)
        {
            autoImportEventConfigCommonCtrl.ImportState = automaticImportDaldefenEventsAfterLogin;
            autoImportEventConfigCommonCtrl.ImportFile = automaticImportDaldefenEventsFilePath;
            autoImportEventConfigCommonCtrl.ImportOption = automaticImportDaldefenEventsUpdateDuplicates;
            autoImportEventConfigCommonCtrl.RunEvery = runEveryValue;
            autoImportEventConfigCommonCtrl.ImportStateAutomaticImportDaldefenEventsFromExternalSource = importStateAutomaticImportDaldefenEventsFromExternalSource;
        }

        public void SetControlsDisabled()
        {
            // Passes false to the control's SetControlState, so every editor on it is turned off
            // together.
            autoImportEventConfigCommonCtrl.SetControlState(false);
        }

        public void SetVisibleExternalConnectionConfigurationGroup(bool visiblity)
        {
            autoImportEventConfigCommonCtrl.GroupAutomaticImportEventsFromExternalSourceVisibility = visiblity;
        }

        public void SetVisibleControlGroupAutoImportEventFromFile(bool visiblity)
        {
            autoImportEventConfigCommonCtrl.ControlGroupAutoImportEventFromFileVisibility = visiblity;
        }

        /// <summary>
        /// The cast goes through the typed EventsHandler property; the null-conditional makes this
        /// a no-op when no handler is set or when it does not implement IDetailsViewEvents.
        /// </summary>
        public override void OnEditCommand()
        {
            (EventsHandler as IDetailsViewEvents)?.OnEditCommand();
        }
        /// <summary>
        /// Resets the same defaults the designer assigns (off, empty path, ImportOption false,
        /// interval 0.5). The external-source flag is not reset and keeps its last value.
        /// </summary>
        public override void ClearControls()
        {
            autoImportEventConfigCommonCtrl.ImportState = false;
            autoImportEventConfigCommonCtrl.ImportFile = string.Empty;
            autoImportEventConfigCommonCtrl.ImportOption = false;
            autoImportEventConfigCommonCtrl.RunEvery = 0.5m;
        }


        public void OnTestCommand()
        {
            // Forwards to the typed handler and does nothing if none is assigned.
            EventsHandler?.OnTestCommand();
        }

        #region IDetailsViewLocalizableElements Members

        /// <summary>
        /// Localize or set the sub-title label of the screen.
        /// </summary>
        public string LabelName
        {
            // Writes the view's own Text rather than a label on the embedded control.
            set { Text = value; }
        }

        /// <summary>
        /// Localize or set the caption of the check box that turns on automatic import after login.
        /// </summary>
        public string LabelCheckBoxAutoImportDALDEFENEvents
        {
            set { autoImportEventConfigCommonCtrl.LabelChxAutomaticImportAfterLogin = value; }
        }

        /// <summary>
        /// Localize or set the caption of the label with the selected file path.
        /// </summary>
        public string LabelTextBoxImportFilePath
        {
            set { autoImportEventConfigCommonCtrl.LabelTxtFileToImport = value; }
        }

        /// <summary>
        /// Localize or set the caption of the button which opens the file selection dialog.
        /// </summary>
        public string LabelTextBoxButtonImportFilePathSelect
        {
            set { autoImportEventConfigCommonCtrl.LabelButtonSelectFileToImport = value; }
        }

        /// <summary>
        /// Localize or set the caption of the radio group that represents option how to import daldefen events.
        /// </summary>
        public string LabelRadioGroupOptions
        {
            set { autoImportEventConfigCommonCtrl.LabelRadioImportOptionGroup = value; }
        }

        /// <summary>
        /// Localize or set the caption of the import interval.
        /// </summary>
        public string LabelRunEvery
        {
            set { autoImportEventConfigCommonCtrl.LabelRunEvery = value; }
        }

        /// <summary>
        /// Localize or set the caption of the option that updates duplicated daldefen events.
        /// </summary>
        public string LabelRadioGroupUpdateDuplicates
        {
            set { autoImportEventConfigCommonCtrl.LabelRadioImportOptionUpdateDuplicates = value; }
        }

        /// <summary>
        /// Localize or set the caption of the option that does not import duplicated daldefen events.
        /// </summary>
        public string LabelRadioGroupDoNotImportDuplicates
        {
            set { autoImportEventConfigCommonCtrl.LabelRadioImportOptionDoNotUpdateDuplicates = value; }
        }

        /// <summary>
        /// Sets group title of automatic import events from file group
        /// </summary>
        public string LayoutControlGroupAutoImportEventFromFile
        {
            // Writes the Text of a group field on the embedded control directly, so that field
            // must stay accessible from this class.
            set { autoImportEventConfigCommonCtrl.layoutControlGroupAutoImportEventFromFile.Text = value; }
        }

        /// <summary>
        /// Sets group title.
        /// </summary>
        public string LayoutControlGroupAutomaticImportEventsFromExternalSource
        {
            set { autoImportEventConfigCommonCtrl.layoutControlGroupAutomaticImportEventsFromExternalSource.Text = value; }
        }

        /// <summary>
        /// Sets check box labes
        /// </summary>
        public string LabelCheckBoxAutoImportVISOEvents
        {
            // Despite the VISO name, this sets the caption of the external-source import check
            // box.
            set { autoImportEventConfigCommonCtrl.chxAutomaticImportDALDEFENEventsFromExternalSource.Text = value; }
        }

        /// <summary>
        /// Sets description check box labes
        /// </summary>
        public string LabelDescriptionCheckBoxAutoImportVISOEvents
        {
            // Sets the Text of the descriptive control shown alongside the external-source check
            // box.
            set { autoImportEventConfigCommonCtrl.chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource.Text = value; }
        }

        #endregion

        #region IDetailsViewEvents Members

        /// <summary>
        /// Gets or sets the events handler for this view.
        /// </summary>
        public new IAutoImportEventConfigDetailsViewEvents EventsHandler
        {
            // Hard cast: a handler assigned through the base property that is not
            // IAutoImportEventConfigDetailsViewEvents throws InvalidCastException here, while null
            // passes through.
            get => (IAutoImportEventConfigDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        /// <summary>
        /// Disposes the designer container first, then lets the base view release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Adds the embedded control to the inherited layoutControl1 and wraps it in
        /// layoutControlItem1 with its caption hidden. It also sets designer defaults that match
        /// ClearControls and subscribes the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoImportEventConfigDetailsView));
            this.autoImportEventConfigCommonCtrl = new AutoImportEventConfigCommonCtrl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.autoImportEventConfigCommonCtrl);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(692, 491);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.autoImportEventConfigCommonCtrl, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Size = new System.Drawing.Size(692, 491);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(548, 0);
            this.emptySpaceItem1.Size = new System.Drawing.Size(144, 444);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(544, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(548, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(692, 20);
            // 
            // autoImportEventConfigCommonCtrl
            // 
            this.controlIdExtender.SetControlId(this.autoImportEventConfigCommonCtrl, null);
            this.autoImportEventConfigCommonCtrl.GroupAutomaticImportEventsFromExternalSourceVisibility = true;
            this.autoImportEventConfigCommonCtrl.ImportFile = "";
            this.autoImportEventConfigCommonCtrl.ImportOption = false;
            this.autoImportEventConfigCommonCtrl.ImportState = false;
            this.autoImportEventConfigCommonCtrl.ImportStateAutomaticImportDaldefenEventsFromExternalSource = false;
            this.autoImportEventConfigCommonCtrl.Location = new System.Drawing.Point(2, 33);
            this.autoImportEventConfigCommonCtrl.Name = "autoImportEventConfigCommonCtrl";
            this.autoImportEventConfigCommonCtrl.RunEvery = 0.5M;
            this.autoImportEventConfigCommonCtrl.Size = new System.Drawing.Size(544, 487);
            this.autoImportEventConfigCommonCtrl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.autoImportEventConfigCommonCtrl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(692, 491);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // AutoImportEventConfigDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AutoImportEventConfigDetailsView";
            this.Size = new System.Drawing.Size(692, 511);
            this.Load += new System.EventHandler(this.AutoImportEventConfigDetailsView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The single embedded control that holds all editors; the public members above delegate to
        /// it.
        /// </summary>
        private AutoImportEventConfigCommonCtrl autoImportEventConfigCommonCtrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
