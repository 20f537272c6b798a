/*
 * A Windows Forms edit view for application settings that keeps no values itself: every setting
 * and caption is read from or written to one embedded ApplicationSettingsCommonCtr. A presenter
 * pushes the stored values in through FillControls, reads the edited values back through the
 * getter-only properties, and sets localized captions through the setter-only Label properties.
 * The SetCommandState override changes how two command codes are handled and leaves the rest to
 * EditView. The embedded control exists only after InitializeComponent has run in the constructor,
 * so every forwarding member depends on construction having finished.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings
{
    /// <summary>
    /// Edit view for company-wide settings; every value is held by the embedded common control, and
    /// this class only forwards to it.
    /// </summary>
    public class ApplicationSettingsEditView : EditView, IApplicationSettingsEditView
    {
        /// <summary>
        /// The only store for the setting values; it stays null until InitializeComponent assigns
        /// it, so any forwarding member called before that would throw a NullReferenceException.
        /// </summary>
        private ApplicationSettingsCommonCtr applicationSettingsCommonCtr1;
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when disposing is
        /// true.
        /// </summary>
        private IContainer components = null;

        public ApplicationSettingsEditView()
        {
            // Must run first: it creates the common control, docks it to fill the view and gives
            // it default values (all flags false, default mail server id 0, daylight-saving option
            // visible) before a presenter calls FillControls.
            InitializeComponent();
        }

        #region IApplicationSettingsEditView members

        /// <summary>
        /// Hides the base property so presenters get the typed events interface; the cast throws if
        /// a handler of another type was assigned to the base.
        /// </summary>
        public new IApplicationSettingsEditViewEvents EventsHandler
        {
            get { return (IApplicationSettingsEditViewEvents)base.EventsHandler; }
            // The setter stores any handler without a type check, so a handler of the wrong type
            // only fails later, when the getter casts it.
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Command code 1 is swallowed so the base never updates its state, and code 4 re-enables
        /// the settings control; every other code goes to the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The decision uses only the numeric command code; commandState matters only for codes
            // that fall through to the base.
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 4:
                    // Enables the controls regardless of the commandState passed in.
                    applicationSettingsCommonCtr1.SetControlState(true);
                    break;

                default:
                    // For example, code 4 with a disabled state still enables the control, while
                    // code 2 reaches this call and the base applies the given state.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// The mail server list is filled before the default id is set, so the id can be matched
        /// against the items just loaded.
        /// </summary>
        public void FillControls(IList<ListItem> smtpSettings, int defaultSmtpSettingsId,
            bool checkUpdatesBeforeStart,
            bool winterSummerTime, bool checkAbsenceLimit, bool checkRemoteWorkStatements, bool checkReportToExternalSystemsByExtId, string company_name)
        {
            applicationSettingsCommonCtr1.FillSmtpSettings(smtpSettings);
            applicationSettingsCommonCtr1.DefaultSmtpSettingsId = defaultSmtpSettingsId;
            // The flags are copied straight from the arguments; winterSummerTime is stored even
            // when its option is hidden by SetWinterSummerTimeControlVisible.
            applicationSettingsCommonCtr1.CheckUpdatesBeforeStart = checkUpdatesBeforeStart;
            applicationSettingsCommonCtr1.WinterSummerTime = winterSummerTime;
            applicationSettingsCommonCtr1.CheckAbsenceLimit = checkAbsenceLimit;
            applicationSettingsCommonCtr1.CheckRemoteWorkStatements = checkRemoteWorkStatements;
            applicationSettingsCommonCtr1.ReportToExternalSystemsByExtId = checkReportToExternalSystemsByExtId;
            // The company code control receives the company_name argument, and CompanyName reads
            // the same control back.
            applicationSettingsCommonCtr1.CompanyCode = company_name;
        }

        public int DefaultSmtpSettingsId
        {
            // Like the other getters, this reads the control's current state, so after editing it
            // returns the user's choice rather than the value passed to FillControls.
            get { return applicationSettingsCommonCtr1.DefaultSmtpSettingsId; }
        }

        public bool CheckUpdatesBeforeStart
        {
            get { return applicationSettingsCommonCtr1.CheckUpdatesBeforeStart; }
        }

        public bool WinterSummerTime
        {
            get { return applicationSettingsCommonCtr1.WinterSummerTime; }
        }

        public bool CheckAbsenceLimit
        {
            get { return applicationSettingsCommonCtr1.CheckAbsenceLimit; }
        }

        public bool CheckRemoteWorkStatements
        {
            get { return applicationSettingsCommonCtr1.CheckRemoteWorkStatements; }
        }

        /// <summary>
        /// Hides or shows only the daylight-saving option; its stored value is still read through
        /// WinterSummerTime.
        /// </summary>
        public void SetWinterSummerTimeControlVisible(bool visibilty)
        {
            applicationSettingsCommonCtr1.WinterSummerTimeVisible = visibilty;
        }

        public string CompanyName
        {
            get { return applicationSettingsCommonCtr1.CompanyCode; }
        }

        public bool ReportToExternalSystemsByExtId
        {
            get { return applicationSettingsCommonCtr1.ReportToExternalSystemsByExtId; }
        }

        #endregion

        #region Events Handlers

        /// <summary>
        /// The body is empty, so calling this handler changes nothing in the view or the control.
        /// </summary>
        public void OnTestCommand()
        {
        }

        #endregion

        #region IApplicationSettingsEditViewLocalizableElements members
    
        /// <summary>
        /// The localized title goes to the view's Text.
        /// </summary>
        public string LabelName
        {
            set { Text = value; }
        }

        /// <summary>
        /// This and the following Label properties are setter-only and forward captions to the
        /// common control, so a caption cannot be read back through the view.
        /// </summary>
        public string LabelLayoutControlGroupCommonSettings
        {
            set { applicationSettingsCommonCtr1.LabelLayoutControlGroupCommonSettings = value; }
        }

        public string LabelCheckRemoteWorkStatements
        {
            set { applicationSettingsCommonCtr1.LabelCheckRemoteWorkStatements = value; }
        }

        public string LabelCompanyCode
        {
            set { applicationSettingsCommonCtr1.LabelCompanyCode = value; }
        }
        public string LabelCheckUpdatesBeforeStart
        {
            set { applicationSettingsCommonCtr1.LabelCheckUpdatesBeforeStart = value; }
        }
        public string LabelReportsToExternalSystemByExternalID
        {
            // The property name here says "ReportsToExternalSystemByExternalID", while the value
            // property is ReportToExternalSystemsByExtId; both still refer to the same option in
            // the control.
            set { applicationSettingsCommonCtr1.LabelReportsToExternalSystemByExternalID = value; }
        }
        public string LabelWinterSummerTime
        {
            set { applicationSettingsCommonCtr1.LabelWinterSummerTime = value; }
        }
        public string LabelCheckAbsenceLimit
        {
            set { applicationSettingsCommonCtr1.LabelCheckAbsenceLimit = value; }
        }
        public string LabelDefaultSmtpSettings
        {
            set { applicationSettingsCommonCtr1.LabelDefaultSmtpSettings = value; }
        }
        #endregion

        /// <summary>
        /// This method is attached to the control's Load event in InitializeComponent, but its body
        /// is empty, so loading the control runs no code here.
        /// </summary>
        private void applicationSettingsCommonCtr1_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components only holds designer-created components; the settings control is a child
            // control and is disposed through the base Controls collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Called even when disposing is false, and only after components has been released, so
            // the base class cleans up the child controls, the settings control included, last.
            base.Dispose(disposing);
        }

        // ReSharper disable once InconsistentNaming
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationSettingsEditView));
            this.applicationSettingsCommonCtr1 = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings.ApplicationSettingsCommonCtr();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(310, 2);
            this.btnOK.Size = new System.Drawing.Size(101, 30);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(415, 2);
            this.btnCancel.Size = new System.Drawing.Size(101, 30);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 220);
            this.layoutControlBase.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.Size = new System.Drawing.Size(518, 54);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(518, 54);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(308, 54);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(308, 0);
            this.layoutControlItemOk.MaxSize = new System.Drawing.Size(105, 34);
            this.layoutControlItemOk.MinSize = new System.Drawing.Size(105, 34);
            this.layoutControlItemOk.Size = new System.Drawing.Size(105, 54);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(413, 0);
            this.layoutControlItemCancel.MaxSize = new System.Drawing.Size(105, 34);
            this.layoutControlItemCancel.MinSize = new System.Drawing.Size(105, 34);
            this.layoutControlItemCancel.Size = new System.Drawing.Size(105, 54);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.lblError.Size = new System.Drawing.Size(518, 24);
            // 
            // applicationSettingsCommonCtr1
            // 
            this.applicationSettingsCommonCtr1.CheckAbsenceLimit = false;
            this.applicationSettingsCommonCtr1.CheckRemoteWorkStatements = false;
            this.applicationSettingsCommonCtr1.CheckUpdatesBeforeStart = false;
            this.controlIdExtender.SetControlId(this.applicationSettingsCommonCtr1, null);
            this.applicationSettingsCommonCtr1.DefaultSmtpSettingsId = 0;
            this.applicationSettingsCommonCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applicationSettingsCommonCtr1.Location = new System.Drawing.Point(0, 24);
            this.applicationSettingsCommonCtr1.Margin = new System.Windows.Forms.Padding(5);
            this.applicationSettingsCommonCtr1.Name = "applicationSettingsCommonCtr1";
            this.applicationSettingsCommonCtr1.Size = new System.Drawing.Size(518, 196);
            this.applicationSettingsCommonCtr1.TabIndex = 1;
            this.applicationSettingsCommonCtr1.WinterSummerTime = false;
            this.applicationSettingsCommonCtr1.WinterSummerTimeVisible = true;
            this.applicationSettingsCommonCtr1.Load += new System.EventHandler(this.applicationSettingsCommonCtr1_Load);
            // 
            // ApplicationSettingsEditView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.applicationSettingsCommonCtr1);
            this.Name = "ApplicationSettingsEditView";
            this.ParentHeight = 365;
            this.ParentWidth = 518;
            this.Size = new System.Drawing.Size(518, 365);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.applicationSettingsCommonCtr1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
