/*
 * Shows application settings in a details view by passing every value, label and enable state to
 * one embedded settings control, which it places below the inherited toolbar. A caller fills it
 * through FillControls and the label setters, can disable it or hide the winter/summer time
 * option, and the Edit and Test actions go to the events handler. Command state affects only the
 * toolbar's Edit button, and loading the view hides the Delete and Print buttons.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options
{
	/// <summary>
	/// The class implements both the view interface and its own events interface, so a single
	/// object can act as the view and as the events type.
	/// </summary>
	public class ApplicationSettingsDetailsView : DetailsView, IApplicationSettingsDetailsView, IApplicationSettingsDetailsViewEvents
	{
        /// <summary>
        /// The embedded control that every setter and FillControls write to; it is created in
        /// InitializeComponent, so the constructor must run before any of them.
        /// </summary>
        ApplicationSettingsCommonCtr applicationSettingsCommonCtr1;

        /// <summary>
        /// Holds the settings control in the layout group at y 31, directly below the 31-pixel
        /// toolbar item.
        /// </summary>
        LayoutControlItem layoutControlItem1;
        private System.ComponentModel.IContainer components = null;

		public ApplicationSettingsDetailsView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only the Upload command changes the UI, by turning the toolbar's Edit button on or off;
		/// New and all other codes leave it unchanged.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case (int) CommandCodes.New:
					break;

				case (int) CommandCodes.Upload:
					DetailControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
					break;
			}
		}

		/// <summary>
		/// Hides the base property behind a typed cast; when the base handler is null this returns
		/// null, and a handler of another type makes the getter throw.
		/// </summary>
		public new IApplicationSettingsDetailsViewEvents EventsHandler
		{
			get { return (IApplicationSettingsDetailsViewEvents) base.EventsHandler; }
			set { base.EventsHandler = value; }
		}        
        
        /// <summary>
        /// The SMTP list and company code are filled before DefaultSmtpSettingsId and the flags are
        /// set; the last flag goes to the control's ReportToExternalSystemsByExtId.
        /// </summary>
        public void FillControls( IList<ListItem> smtpSettings, int defaultSmtpSettingsId, bool checkUpdatesBeforeStart, bool winterSummerTime, bool checkAbsenceLimit, bool checkRemoteWorkStatements, bool checkReportToExternalSystemsByExternalId, string companyCode )
		{
            applicationSettingsCommonCtr1.FillSmtpSettings( smtpSettings );
            applicationSettingsCommonCtr1.FillCompanyCode( companyCode );
            applicationSettingsCommonCtr1.DefaultSmtpSettingsId = defaultSmtpSettingsId;
            applicationSettingsCommonCtr1.CheckUpdatesBeforeStart = checkUpdatesBeforeStart;
            applicationSettingsCommonCtr1.WinterSummerTime = winterSummerTime;
            applicationSettingsCommonCtr1.CheckAbsenceLimit = checkAbsenceLimit;
            applicationSettingsCommonCtr1.CheckRemoteWorkStatements = checkRemoteWorkStatements;
            applicationSettingsCommonCtr1.ReportToExternalSystemsByExtId = checkReportToExternalSystemsByExternalId;
		}

        /// <summary>
        /// Passes false to the control, and this view has no method that enables it again.
        /// </summary>
        public void SetControlsDisabled()
        {
            applicationSettingsCommonCtr1.SetControlState( false );
        }

        public void SetWinterSummerTimeControlVisible( bool visibilty ) {
            applicationSettingsCommonCtr1.WinterSummerTimeVisible = visibilty;
        }
        
        public override void OnEditCommand()
		{
			// With no handler set, the command does nothing.
			EventsHandler?.OnEditCommand();
		}      
        
        public void OnTestCommand()
		{
			EventsHandler?.OnTestCommand();
		}
        
        /// <summary>
        /// Registered on Load in InitializeComponent, it hides Delete and Print and leaves Edit as
        /// the only one of these actions shown.
        /// </summary>
        private void ApplicationSettingsDetailsView_Load( object sender, EventArgs e )
        {
			DeleteButtonVisibility = BarItemVisibility.Never;
			PrintButtonVisibility = BarItemVisibility.Never;
		}
        
		/// <summary>
		/// The label properties can only be written; the view title goes to Text and the other
		/// labels go to the embedded control.
		/// </summary>
		public string LabelName
		{
			set => Text = value;
		}

        public string LabelLayoutControlGroupCommonSettings {
            set {
                applicationSettingsCommonCtr1.LabelLayoutControlGroupCommonSettings = value;
            }
        }
        
        public string LabelCheckUpdatesBeforeStart {
            set {
                applicationSettingsCommonCtr1.LabelCheckUpdatesBeforeStart = value;
            }
        }

        public string LabelWinterSummerTime {
            set {
                applicationSettingsCommonCtr1.LabelWinterSummerTime = value;
            }
        }

        public string LabelCheckAbsenceLimit {
            set {
                applicationSettingsCommonCtr1.LabelCheckAbsenceLimit = value;
            }
        }
        
		public string LabelDefaultSmtpSettings
		{
			set => applicationSettingsCommonCtr1.LabelDefaultSmtpSettings = value;
		}
        
        public string LabelCompanyCode
		{
			set => applicationSettingsCommonCtr1.LabelCompanyCode = value;
		}

        public string LabelCheckRemoteWorkStatements
        {
            set => applicationSettingsCommonCtr1.LabelCheckRemoteWorkStatements = value;
        }
        
        public string LabelReportsToExternalSystemByExternalID
        {
            set => applicationSettingsCommonCtr1.LabelReportsToExternalSystemByExternalID = value;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Owned components are disposed only when disposing is true, but base disposal always
			// runs.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.applicationSettingsCommonCtr1 = new ApplicationSettingsCommonCtr();
            this.layoutControlItem1 = new LayoutControlItem();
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
            this.layoutControl1.Controls.Add(this.applicationSettingsCommonCtr1);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(632, 327);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.applicationSettingsCommonCtr1, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Size = new System.Drawing.Size(632, 327);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 91);
            this.emptySpaceItem1.Size = new System.Drawing.Size(632, 236);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(628, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(632, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(632, 20);
            // 
            // applicationSettingsCommonCtr1
            // 
            this.applicationSettingsCommonCtr1.CheckUpdatesBeforeStart = false;
            this.controlIdExtender.SetControlId(this.applicationSettingsCommonCtr1, null);
            this.applicationSettingsCommonCtr1.Location = new System.Drawing.Point(2, 33);
            this.applicationSettingsCommonCtr1.Name = "applicationSettingsCommonCtr1";
            this.applicationSettingsCommonCtr1.Size = new System.Drawing.Size(628, 56);
            this.applicationSettingsCommonCtr1.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.applicationSettingsCommonCtr1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(632, 60);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // ApplicationSettingsDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "ApplicationSettingsDetailsView";
            this.Size = new System.Drawing.Size(632, 347);
            this.Load += new System.EventHandler(this.ApplicationSettingsDetailsView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
     }
}
