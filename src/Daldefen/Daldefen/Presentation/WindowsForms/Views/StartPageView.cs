/*
 * A start-page user control that shows headings and link labels, turns link clicks into calls on
 * the presenter bound as EventsHandler, and takes captions and command states pushed back from
 * that presenter. Each click goes from a private LinkClicked handler to a public On...Command
 * forwarder, and from there to the matching method on IStartPageViewEvents. When the view loads,
 * it reads the look-and-feel service from the presenter, subscribes to StyleChanged, hooks the
 * parent form's Closing event so it can unsubscribe later, and picks one of two text palettes from
 * the parent's background. The presenter must therefore be bound, and the view placed directly on
 * a Form, before Load fires.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.WindowsForms.Core;
using View = Dratara.Presentation.WindowsForms.Core.View;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView;
using StartPageViewPresenter=Dratara.Daldefen.Application.Presenters.StandardView.StartPageViewPresenter;
using Dratara.Presentation.Utils.Helpers;
using ControlPropertiesHelper = Dratara.Presentation.Utils.Helpers.ControlPropertiesHelper;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// This is the start page view. It forwards link clicks to the presenter, receives its captions
    /// from the presenter, and recolours its labels whenever the look-and-feel style changes.
    /// </summary>
    public class StartPageView : View, IStartPageView
    {
        #region Constructors

        public StartPageView()
        {
            // InitializeComponent creates every child control and attaches all of the LinkClicked
            // handlers and the Load handler, so nothing in this view reacts to input until it has
            // run. EventsHandler is still unset at this point and has to be assigned before Load.
            InitializeComponent();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The Closing handler is attached to Parent cast to Form, so this view must sit directly
        /// on a Form. A panel or another container as parent makes this cast throw.
        /// </summary>
        private void StartPageViewLoad(object sender, EventArgs e)
        {
            // The cast yields null when EventsHandler is not a StartPageViewPresenter, and the
            // next line would then throw. This view expects that presenter type specifically, not
            // just any IStartPageViewEvents.
            var startPageViewPresenter = EventsHandler as StartPageViewPresenter;

            // The service is used without a null check, so the presenter's service container must
            // already hold an ILookAndFeelService when the view loads.
            var lookAndFeelService = startPageViewPresenter.Services.GetService<ILookAndFeelService>();
            // This subscription is paired with the removal in StartPageViewClosing. Without it the
            // look-and-feel service would keep this view reachable and keep calling into it after
            // the form has closed.
            lookAndFeelService.StyleChanged += LookAndFeelServiceStyleChanged;

            ((Form) (Parent)).Closing += StartPageViewClosing;

            // Applies the palette once at load, so the labels match the current background before
            // any style change is raised.
            SetControlsForeColor();
        }

        /// <summary>
        /// Each style change runs the palette choice again against the parent's current BackColor,
        /// so a style that changes the parent background also switches the label palette.
        /// </summary>
        private void LookAndFeelServiceStyleChanged(object sender, EventArgs e)
        {
            SetControlsForeColor();
        }

        /// <summary>
        /// Picks a palette through UseDarkBackColor, then recolours the text in two layers: first
        /// every Label and LinkLabel child with the body colour, then the four heading labels and
        /// the version label with their own colours.
        /// </summary>
        private void SetControlsForeColor()
        {
            if (UseDarkBackColor())
            {
                // The bulk recolour runs first, and the heading and version labels are overridden
                // after it. Reversing the order would repaint the headings in the generic body
                // colour.
                Dratara.Presentation.Utils.Helpers.ControlPropertiesHelper.SetChildrenForeColor(this, Color.FromArgb(52, 52, 54), typeof(System.Windows.Forms.Label));
                // A LinkLabel draws its link text with LinkColor, and the designer fixes that at
                // ControlLightLight, so this pass changes ForeColor but not the colour of the
                // clickable text itself.
                Dratara.Presentation.Utils.Helpers.ControlPropertiesHelper.SetChildrenForeColor(this, Color.FromArgb(52, 52, 54), typeof(System.Windows.Forms.LinkLabel));

                lblProduct.ForeColor = Color.FromArgb(0, 148, 223);
                lblCommonTasks.ForeColor = Color.FromArgb(0, 148, 223);
                lblConnectWithServer.ForeColor = Color.FromArgb(0, 148, 223);
                lblHelp.ForeColor = Color.FromArgb(0, 148, 223);
                // In the dark palette the version label keeps DarkGray, the same colour the
                // designer gives it.
                lbllVersion.ForeColor = Color.DarkGray;
            }
            else
            {
                Dratara.Presentation.Utils.Helpers.ControlPropertiesHelper.SetChildrenForeColor(this, Color.FromKnownColor(KnownColor.ControlLightLight), typeof(System.Windows.Forms.Label));
                Dratara.Presentation.Utils.Helpers.ControlPropertiesHelper.SetChildrenForeColor(this, Color.FromKnownColor(KnownColor.ControlLightLight), typeof(System.Windows.Forms.LinkLabel));

                // The heading colour is identical in both branches. Only the body text and the
                // version label change with the theme.
                lblProduct.ForeColor = Color.FromArgb(0, 148, 223);
                lblCommonTasks.ForeColor = Color.FromArgb(0, 148, 223);
                lblConnectWithServer.ForeColor = Color.FromArgb(0, 148, 223);
                lblHelp.ForeColor = Color.FromArgb(0, 148, 223);
                // In the light palette the version label gets its own colour instead of the body
                // colour set just above.
                lbllVersion.ForeColor = Color.FromArgb(214, 203, 196);
            }

            // The view is double-buffered, so it is forced to repaint here, so that a theme switch
            // takes effect without waiting for another invalidation.
            Invalidate();
        }

        /// <summary>
        /// Returns true when the parent's contrast value is strictly below 0.46. For example, 0.30
        /// gives true and the first palette in SetControlsForeColor, while exactly 0.46 gives false
        /// and the second.
        /// </summary>
        private bool UseDarkBackColor()
        {
            // Parent must already be set. This runs from Load and from StyleChanged, and both fire
            // only after the view has been placed in its container.
            double contrast = Dratara.Presentation.Utils.Helpers.ColorHelper.GetContrast(Parent.BackColor);
            // Below the 0.46 contrast threshold the parent background counts as light, so the dark
            // palette is chosen. The threshold is compared against whatever scale
            // ColorHelper.GetContrast returns, so changing that helper's range shifts the cut-over
            // point.
            return contrast < 0.46;
        }

        /// <summary>
        /// This looks up the same service the same way Load does, so the exact handler instance is
        /// removed.
        /// </summary>
        private void StartPageViewClosing(object sender, CancelEventArgs e)
        {
            var startPageViewPresenter = EventsHandler as StartPageViewPresenter;
            var lookAndFeelService = startPageViewPresenter.Services.GetService<ILookAndFeelService>();
            // The delegate removed here is a method group on this instance, which compares equal
            // to the one added in Load, so the subscription made in Load is the one detached.
            lookAndFeelService.StyleChanged -= LookAndFeelServiceStyleChanged;
        }

        /// <summary>
        /// Each private click handler passes the click straight to one public forwarder, so
        /// presenter calls happen in a single place and keep the null check.
        /// </summary>
        private void LblImpertExportLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnImportAndExportCommand();
        }

        private void LblSystemDiagnosticLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnDiagnoseSystemCommand();
        }

        private void LblReportWizardLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnReportWizardCommand();
        }

        private void LblFindUserLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnFindUserCommand();
        }

        private void LblAddNewConnectionLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnAddNewConnectionCommand();
        }

        /// <summary>
        /// The description-of-functions link is mapped to the general help command, not to a
        /// separate command of its own.
        /// </summary>
        private void LblDescriptionOfFunctionsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnShowHelpCommand();
        }

        private void LblFaqLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnShowFaqCommand();
        }

        private void LblTroubleshootingLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnShowTroubleshooting();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Called with each command and its state. Only the add-connection link reacts; the other
        /// links stay enabled and visible however the matching commands change.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The command codes are matched by number: 70 drives the add-connection link, and 1 is
            // accepted deliberately so that it has no effect. Any other code is ignored silently.
            switch (command.CommandCode)
            {
                case 70:
                    // IsEnabled and IsVisible are base-class helpers that turn the CommandState
                    // into the link's Enabled value and a bar-item visibility value.
                    lblAddNewConnection.Enabled = IsEnabled(commandState);
                    // The link is shown only for BarItemVisibility.Always. Every other visibility
                    // value hides it.
                    lblAddNewConnection.Visible = (IsVisible(commandState) == DevExpress.XtraBars.BarItemVisibility.Always);
                    break;

                case 1:
                    break;
            }
        }
        #endregion

        #region View Members

        /// <summary>
        /// This hides the base property with a typed view. The getter's cast throws if a handler of
        /// another type was assigned through the base class.
        /// </summary>
        public new IStartPageViewEvents EventsHandler
        {
            // The getter reads the same storage as the base property, so a handler set through
            // either property is seen by both.
            get { return (IStartPageViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void ShowContextHelp(string helpFilePath)
        {
            // Help.ShowHelp uses this control as the parent of the help window, and the path is
            // passed on unchanged.
            Help.ShowHelp(this, helpFilePath);
        }

        /// <summary>
        /// No link on this view calls this forwarder. It runs only when called directly through the
        /// view interface, and the same holds for the report-center and run-demo forwarders.
        /// </summary>
        public void OnTestCommand()
        {
            // Each command forwarder does nothing while no handler is attached, so link clicks
            // before the presenter binds are dropped.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        public void OnImportAndExportCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnImportAndExportCommand();
            }
        }

        public void OnDiagnoseSystemCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnDiagnoseSystemCommand();
            }
        }

        public void OnReportWizardCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnReportWizardCommand();                
            }
        }

        public void OnShowReportCenterCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnShowReportCenterCommand();
            }
        }

        public void OnFindUserCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnFindUserCommand();
            }
        }

        public void OnRunDemoCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnRunDemoCommand();
            }
        }

        public void OnAddNewConnectionCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnAddNewConnectionCommand();
            }
        }

        public void OnShowHelpCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnShowHelpCommand();
            }
        }

        public void OnShowFaqCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnShowFaqCommand();
            }
        }

        public void OnShowTroubleshooting()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnShowTroubleshooting();
            }
        }

        /// <summary>
        /// The label setters write straight to the controls and have no getter. Callers on another
        /// thread must marshal to the UI thread themselves.
        /// </summary>
        public string LabelProductName 
        {
            // Replaces the designer text of the product heading. The heading is docked Top and has
            // a fixed height, so long text is not given more room by layout.
            set { lblProduct.Text = value; }
        }

        public string LabelProductDescription 
        {
            set { lblDescription.Text = value; }
        }

        public string LabelProductVersion 
        {
            // Replaces the version text that the designer puts in this label.
            set { lbllVersion.Text = value; }
        }

        public string GroupCommonTasksText 
        {
            set { lblCommonTasks.Text = value; }
        }

        public string LabelImportAndExport 
        {
            // Each caption setter changes only the text. Colours set by SetControlsForeColor stay
            // in place, so captions can be pushed before or after a style change.
            set { lblImpertExport.Text = value; }
        }

        public string LabelSystemDiagnostic 
        {
            set { lblSystemDiagnostic.Text = value; }
        }

        public string LabelRaportWizard 
        {
            set { lblReportWizard.Text = value; }
        }

        /// <summary>
        /// These texts are stored but never rendered, because the view has no report-center, demo
        /// or browse link. The interface still requires the setters.
        /// </summary>
        public string LabelReportCenter { private get; set; }

        public string LabelFindUser 
        {
            set { lblFindUser.Text = value; }
        }

        public string LabelRunDemo { private get; set; }

        public string GroupConnectWithServerText 
        {
            set { lblConnectWithServer.Text = value; }
        }

        public string LabelAddNewConnection 
        {
            set { lblAddNewConnection.Text = value; }
        }

        public string GroupHelpText 
        {
            set { lblHelp.Text = value; }
        }

        public string GroupBrowseText { private get; set; }

        public string LabelDescriptionOfFunctions 
        {
            set { lblDescriptionOfFunctions.Text = value; }
        }

        public string LabelFAQ 
        {
            set {lblFaq.Text = value;}
        }

        public String LabelTroubleshooting  
        {
            set { lblTroubleshooting.Text = value; }
        }
        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null in InitializeComponent, so this branch does nothing there. The
            // base Dispose then disposes the child controls that were added to this control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartPageView));
                this.lblDescription = new System.Windows.Forms.Label();
                this.lbllVersion = new System.Windows.Forms.Label();
                this.panel1 = new System.Windows.Forms.Panel();
                this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
                this.lblCommonTasks = new System.Windows.Forms.Label();
                this.groupBox2 = new System.Windows.Forms.GroupBox();
                this.lblFindUser = new System.Windows.Forms.LinkLabel();
                this.lblReportWizard = new System.Windows.Forms.LinkLabel();
                this.lblSystemDiagnostic = new System.Windows.Forms.LinkLabel();
                this.lblImpertExport = new System.Windows.Forms.LinkLabel();
                this.panel2 = new System.Windows.Forms.Panel();
                this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
                this.lblConnectWithServer = new System.Windows.Forms.Label();
                this.groupBox1 = new System.Windows.Forms.GroupBox();
                this.lblAddNewConnection = new System.Windows.Forms.LinkLabel();
                this.panel3 = new System.Windows.Forms.Panel();
                this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
                this.lblHelp = new System.Windows.Forms.Label();
                this.groupBox3 = new System.Windows.Forms.GroupBox();
                this.linkLabel9 = new System.Windows.Forms.LinkLabel();
                this.lblTroubleshooting = new System.Windows.Forms.LinkLabel();
                this.lblFaq = new System.Windows.Forms.LinkLabel();
                this.lblDescriptionOfFunctions = new System.Windows.Forms.LinkLabel();
                this.lblProduct = new System.Windows.Forms.Label();
                this.panel1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
                this.groupBox2.SuspendLayout();
                this.panel2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
                this.groupBox1.SuspendLayout();
                this.panel3.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
                this.groupBox3.SuspendLayout();
                this.SuspendLayout();
                // 
                // lblError
                // 
                this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
                this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
                this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
                this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblError.Size = new System.Drawing.Size(1367, 20);
                // 
                // lblDescription
                // 
                this.lblDescription.BackColor = System.Drawing.Color.Transparent;
                this.controlIdExtender.SetControlId(this.lblDescription, null);
                this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
                this.lblDescription.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.lblDescription.ForeColor = System.Drawing.SystemColors.Info;
                this.lblDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblDescription.Location = new System.Drawing.Point(2, 184);
                this.lblDescription.Name = "lblDescription";
                this.lblDescription.Size = new System.Drawing.Size(1367, 20);
                this.lblDescription.TabIndex = 3;
                this.lblDescription.Text = "Management and monitoring application";
                this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.lblDescription.UseMnemonic = false;
                // 
                // lbllVersion
                // 
                this.lbllVersion.BackColor = System.Drawing.Color.Transparent;
                this.controlIdExtender.SetControlId(this.lbllVersion, null);
                this.lbllVersion.Dock = System.Windows.Forms.DockStyle.Top;
                this.lbllVersion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.lbllVersion.ForeColor = System.Drawing.Color.DarkGray;
                this.lbllVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lbllVersion.Location = new System.Drawing.Point(2, 204);
                this.lbllVersion.Name = "lbllVersion";
                this.lbllVersion.Size = new System.Drawing.Size(1367, 20);
                this.lbllVersion.TabIndex = 4;
                this.lbllVersion.Text = "Wersja 3.0.0.0";
                this.lbllVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // panel1
                // 
                this.panel1.BackColor = System.Drawing.Color.Transparent;
                this.controlIdExtender.SetControlId(this.panel1, null);
                this.panel1.Controls.Add(this.pictureEdit1);
                this.panel1.Controls.Add(this.lblCommonTasks);
                this.panel1.Controls.Add(this.groupBox2);
                this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
                this.panel1.Location = new System.Drawing.Point(2, 224);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(1367, 167);
                this.panel1.TabIndex = 5;
                // 
                // pictureEdit1
                // 
                this.pictureEdit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.controlIdExtender.SetControlId(this.pictureEdit1, null);
                this.pictureEdit1.EditValue = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.good_82x82;
                this.pictureEdit1.Location = new System.Drawing.Point(19, 9);
                this.pictureEdit1.Name = "pictureEdit1";
                this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
                this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pictureEdit1.Properties.ShowMenu = false;
                this.pictureEdit1.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
                this.pictureEdit1.Size = new System.Drawing.Size(81, 82);
                this.pictureEdit1.TabIndex = 8;
                // 
                // lblCommonTasks
                // 
                this.lblCommonTasks.AutoSize = true;
                this.lblCommonTasks.BackColor = System.Drawing.Color.Transparent;
                this.controlIdExtender.SetControlId(this.lblCommonTasks, null);
                this.lblCommonTasks.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.lblCommonTasks.ForeColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblCommonTasks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblCommonTasks.Location = new System.Drawing.Point(111, 36);
                this.lblCommonTasks.Name = "lblCommonTasks";
                this.lblCommonTasks.Size = new System.Drawing.Size(150, 30);
                this.lblCommonTasks.TabIndex = 1;
                this.lblCommonTasks.Text = "Common tasks";
                // 
                // groupBox2
                // 
                this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
                this.groupBox2.BackColor = System.Drawing.Color.Transparent;
                this.controlIdExtender.SetControlId(this.groupBox2, null);
                this.groupBox2.Controls.Add(this.lblFindUser);
                this.groupBox2.Controls.Add(this.lblReportWizard);
                this.groupBox2.Controls.Add(this.lblSystemDiagnostic);
                this.groupBox2.Controls.Add(this.lblImpertExport);
                this.groupBox2.Location = new System.Drawing.Point(10, 44);
                this.groupBox2.Name = "groupBox2";
                this.groupBox2.Size = new System.Drawing.Size(1351, 120);
                this.groupBox2.TabIndex = 0;
                this.groupBox2.TabStop = false;
                // 
                // lblFindUser
                // 
                this.controlIdExtender.SetControlId(this.lblFindUser, null);
                this.lblFindUser.Font = new System.Drawing.Font("Tahoma", 9F);
                this.lblFindUser.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.find_16x16;
                this.lblFindUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblFindUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblFindUser.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.lblFindUser.LinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblFindUser.Location = new System.Drawing.Point(103, 88);
                this.lblFindUser.Name = "lblFindUser";
                this.lblFindUser.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
                this.lblFindUser.Size = new System.Drawing.Size(536, 22);
                this.lblFindUser.TabIndex = 7;
                this.lblFindUser.TabStop = true;
                this.lblFindUser.Text = "Find user";
                this.lblFindUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblFindUser.UseMnemonic = false;
                this.lblFindUser.VisitedLinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblFindUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblFindUserLinkClicked);
                // 
                // lblReportWizard
                // 
                this.controlIdExtender.SetControlId(this.lblReportWizard, null);
                this.lblReportWizard.Font = new System.Drawing.Font("Tahoma", 9F);
                this.lblReportWizard.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.print_16x16;
                this.lblReportWizard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblReportWizard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblReportWizard.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.lblReportWizard.LinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblReportWizard.Location = new System.Drawing.Point(103, 66);
                this.lblReportWizard.Name = "lblReportWizard";
                this.lblReportWizard.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
                this.lblReportWizard.Size = new System.Drawing.Size(536, 22);
                this.lblReportWizard.TabIndex = 6;
                this.lblReportWizard.TabStop = true;
                this.lblReportWizard.Text = "Report wizard";
                this.lblReportWizard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblReportWizard.UseMnemonic = false;
                this.lblReportWizard.VisitedLinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblReportWizard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblReportWizardLinkClicked);
                // 
                // lblSystemDiagnostic
                // 
                this.controlIdExtender.SetControlId(this.lblSystemDiagnostic, null);
                this.lblSystemDiagnostic.Font = new System.Drawing.Font("Tahoma", 9F);
                this.lblSystemDiagnostic.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.Mark_16x16;
                this.lblSystemDiagnostic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblSystemDiagnostic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblSystemDiagnostic.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.lblSystemDiagnostic.LinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblSystemDiagnostic.Location = new System.Drawing.Point(103, 44);
                this.lblSystemDiagnostic.Name = "lblSystemDiagnostic";
                this.lblSystemDiagnostic.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
                this.lblSystemDiagnostic.Size = new System.Drawing.Size(536, 22);
                this.lblSystemDiagnostic.TabIndex = 4;
                this.lblSystemDiagnostic.TabStop = true;
                this.lblSystemDiagnostic.Text = "System diagnostics";
                this.lblSystemDiagnostic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblSystemDiagnostic.UseMnemonic = false;
                this.lblSystemDiagnostic.VisitedLinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblSystemDiagnostic.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblSystemDiagnosticLinkClicked);
                // 
                // lblImpertExport
                // 
                this.controlIdExtender.SetControlId(this.lblImpertExport, null);
                this.lblImpertExport.Font = new System.Drawing.Font("Tahoma", 9F);
                this.lblImpertExport.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.SychronizeListHS;
                this.lblImpertExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblImpertExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblImpertExport.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.lblImpertExport.LinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblImpertExport.Location = new System.Drawing.Point(103, 22);
                this.lblImpertExport.Name = "lblImpertExport";
                this.lblImpertExport.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
                this.lblImpertExport.Size = new System.Drawing.Size(536, 22);
                this.lblImpertExport.TabIndex = 3;
                this.lblImpertExport.TabStop = true;
                this.lblImpertExport.Text = "Import/export";
                this.lblImpertExport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblImpertExport.UseMnemonic = false;
                this.lblImpertExport.VisitedLinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblImpertExport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblImpertExportLinkClicked);
                // 
                // panel2
                // 
                this.panel2.BackColor = System.Drawing.Color.Transparent;
                this.controlIdExtender.SetControlId(this.panel2, null);
                this.panel2.Controls.Add(this.pictureEdit2);
                this.panel2.Controls.Add(this.lblConnectWithServer);
                this.panel2.Controls.Add(this.groupBox1);
                this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
                this.panel2.Location = new System.Drawing.Point(2, 391);
                this.panel2.Name = "panel2";
                this.panel2.Size = new System.Drawing.Size(1367, 103);
                this.panel2.TabIndex = 6;
                // 
                // pictureEdit2
                // 
                this.pictureEdit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.controlIdExtender.SetControlId(this.pictureEdit2, null);
                this.pictureEdit2.EditValue = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.Server;
                this.pictureEdit2.Location = new System.Drawing.Point(16, 3);
                this.pictureEdit2.Name = "pictureEdit2";
                this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
                this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pictureEdit2.Properties.ShowMenu = false;
                this.pictureEdit2.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
                this.pictureEdit2.Size = new System.Drawing.Size(81, 82);
                this.pictureEdit2.TabIndex = 2;
                // 
                // lblConnectWithServer
                // 
                this.lblConnectWithServer.AutoSize = true;
                this.lblConnectWithServer.BackColor = System.Drawing.Color.Transparent;
                this.controlIdExtender.SetControlId(this.lblConnectWithServer, null);
                this.lblConnectWithServer.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.lblConnectWithServer.ForeColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblConnectWithServer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblConnectWithServer.Location = new System.Drawing.Point(111, 30);
                this.lblConnectWithServer.Name = "lblConnectWithServer";
                this.lblConnectWithServer.Size = new System.Drawing.Size(196, 30);
                this.lblConnectWithServer.TabIndex = 1;
                this.lblConnectWithServer.Text = "Connect with server";
                // 
                // groupBox1
                // 
                this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
                this.groupBox1.BackColor = System.Drawing.Color.Transparent;
                this.controlIdExtender.SetControlId(this.groupBox1, null);
                this.groupBox1.Controls.Add(this.lblAddNewConnection);
                this.groupBox1.Location = new System.Drawing.Point(10, 44);
                this.groupBox1.Name = "groupBox1";
                this.groupBox1.Size = new System.Drawing.Size(1351, 53);
                this.groupBox1.TabIndex = 0;
                this.groupBox1.TabStop = false;
                // 
                // lblAddNewConnection
                // 
                this.controlIdExtender.SetControlId(this.lblAddNewConnection, null);
                this.lblAddNewConnection.Font = new System.Drawing.Font("Tahoma", 9F);
                this.lblAddNewConnection.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.database_add_16x16;
                this.lblAddNewConnection.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblAddNewConnection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblAddNewConnection.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.lblAddNewConnection.LinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblAddNewConnection.Location = new System.Drawing.Point(100, 17);
                this.lblAddNewConnection.Name = "lblAddNewConnection";
                this.lblAddNewConnection.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
                this.lblAddNewConnection.Size = new System.Drawing.Size(539, 22);
                this.lblAddNewConnection.TabIndex = 0;
                this.lblAddNewConnection.TabStop = true;
                this.lblAddNewConnection.Text = "Add new connection";
                this.lblAddNewConnection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblAddNewConnection.UseMnemonic = false;
                this.lblAddNewConnection.VisitedLinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblAddNewConnection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblAddNewConnectionLinkClicked);
                // 
                // panel3
                // 
                this.panel3.BackColor = System.Drawing.Color.Transparent;
                this.controlIdExtender.SetControlId(this.panel3, null);
                this.panel3.Controls.Add(this.pictureEdit3);
                this.panel3.Controls.Add(this.lblHelp);
                this.panel3.Controls.Add(this.groupBox3);
                this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
                this.panel3.Location = new System.Drawing.Point(2, 494);
                this.panel3.Name = "panel3";
                this.panel3.Size = new System.Drawing.Size(1367, 159);
                this.panel3.TabIndex = 7;
                // 
                // pictureEdit3
                // 
                this.pictureEdit3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.controlIdExtender.SetControlId(this.pictureEdit3, null);
                this.pictureEdit3.EditValue = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.help_82x82;
                this.pictureEdit3.Location = new System.Drawing.Point(16, 6);
                this.pictureEdit3.Name = "pictureEdit3";
                this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
                this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pictureEdit3.Properties.ShowMenu = false;
                this.pictureEdit3.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
                this.pictureEdit3.Size = new System.Drawing.Size(82, 82);
                this.pictureEdit3.TabIndex = 5;
                // 
                // lblHelp
                // 
                this.lblHelp.AutoSize = true;
                this.lblHelp.BackColor = System.Drawing.Color.Transparent;
                this.controlIdExtender.SetControlId(this.lblHelp, null);
                this.lblHelp.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.lblHelp.ForeColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblHelp.Location = new System.Drawing.Point(111, 32);
                this.lblHelp.Name = "lblHelp";
                this.lblHelp.Size = new System.Drawing.Size(56, 30);
                this.lblHelp.TabIndex = 1;
                this.lblHelp.Text = "Help";
                // 
                // groupBox3
                // 
                this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
                this.groupBox3.BackColor = System.Drawing.Color.Transparent;
                this.controlIdExtender.SetControlId(this.groupBox3, null);
                this.groupBox3.Controls.Add(this.linkLabel9);
                this.groupBox3.Controls.Add(this.lblTroubleshooting);
                this.groupBox3.Controls.Add(this.lblFaq);
                this.groupBox3.Controls.Add(this.lblDescriptionOfFunctions);
                this.groupBox3.Location = new System.Drawing.Point(10, 40);
                this.groupBox3.Name = "groupBox3";
                this.groupBox3.Size = new System.Drawing.Size(1351, 96);
                this.groupBox3.TabIndex = 0;
                this.groupBox3.TabStop = false;
                // 
                // linkLabel9
                // 
                this.controlIdExtender.SetControlId(this.linkLabel9, null);
                this.linkLabel9.Font = new System.Drawing.Font("Tahoma", 9F);
                this.linkLabel9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.linkLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.linkLabel9.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.linkLabel9.LinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.linkLabel9.Location = new System.Drawing.Point(103, 112);
                this.linkLabel9.Name = "linkLabel9";
                this.linkLabel9.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
                this.linkLabel9.Size = new System.Drawing.Size(423, 22);
                this.linkLabel9.TabIndex = 4;
                this.linkLabel9.TabStop = true;
                this.linkLabel9.Text = "Dni ustawowo wolne od pracy...";
                this.linkLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.linkLabel9.UseMnemonic = false;
                this.linkLabel9.Visible = false;
                this.linkLabel9.VisitedLinkColor = System.Drawing.SystemColors.ControlLightLight;
                // 
                // lblTroubleshooting
                // 
                this.controlIdExtender.SetControlId(this.lblTroubleshooting, null);
                this.lblTroubleshooting.Font = new System.Drawing.Font("Tahoma", 9F);
                this.lblTroubleshooting.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.support1_16x16;
                this.lblTroubleshooting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblTroubleshooting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblTroubleshooting.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.lblTroubleshooting.LinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblTroubleshooting.Location = new System.Drawing.Point(103, 68);
                this.lblTroubleshooting.Name = "lblTroubleshooting";
                this.lblTroubleshooting.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
                this.lblTroubleshooting.Size = new System.Drawing.Size(536, 22);
                this.lblTroubleshooting.TabIndex = 2;
                this.lblTroubleshooting.TabStop = true;
                this.lblTroubleshooting.Text = "Troubleshooting";
                this.lblTroubleshooting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblTroubleshooting.UseMnemonic = false;
                this.lblTroubleshooting.VisitedLinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblTroubleshooting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblTroubleshootingLinkClicked);
                // 
                // lblFaq
                // 
                this.controlIdExtender.SetControlId(this.lblFaq, null);
                this.lblFaq.Font = new System.Drawing.Font("Tahoma", 9F);
                this.lblFaq.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.question_16x16;
                this.lblFaq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblFaq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblFaq.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.lblFaq.LinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblFaq.Location = new System.Drawing.Point(103, 47);
                this.lblFaq.Name = "lblFaq";
                this.lblFaq.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
                this.lblFaq.Size = new System.Drawing.Size(536, 22);
                this.lblFaq.TabIndex = 1;
                this.lblFaq.TabStop = true;
                this.lblFaq.Text = "FAQ";
                this.lblFaq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblFaq.UseMnemonic = false;
                this.lblFaq.VisitedLinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblFaq.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblFaqLinkClicked);
                // 
                // lblDescriptionOfFunctions
                // 
                this.controlIdExtender.SetControlId(this.lblDescriptionOfFunctions, null);
                this.lblDescriptionOfFunctions.Font = new System.Drawing.Font("Tahoma", 9F);
                this.lblDescriptionOfFunctions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.info_16x16;
                this.lblDescriptionOfFunctions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblDescriptionOfFunctions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblDescriptionOfFunctions.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.lblDescriptionOfFunctions.LinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblDescriptionOfFunctions.Location = new System.Drawing.Point(103, 25);
                this.lblDescriptionOfFunctions.Name = "lblDescriptionOfFunctions";
                this.lblDescriptionOfFunctions.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
                this.lblDescriptionOfFunctions.Size = new System.Drawing.Size(536, 22);
                this.lblDescriptionOfFunctions.TabIndex = 0;
                this.lblDescriptionOfFunctions.TabStop = true;
                this.lblDescriptionOfFunctions.Text = "Description of functions";
                this.lblDescriptionOfFunctions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblDescriptionOfFunctions.UseMnemonic = false;
                this.lblDescriptionOfFunctions.VisitedLinkColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblDescriptionOfFunctions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblDescriptionOfFunctionsLinkClicked);
                // 
                // lblProduct
                // 
                this.lblProduct.BackColor = System.Drawing.Color.Transparent;
                this.controlIdExtender.SetControlId(this.lblProduct, null);
                this.lblProduct.Dock = System.Windows.Forms.DockStyle.Top;
                this.lblProduct.Font = new System.Drawing.Font("Segoe UI", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.lblProduct.ForeColor = System.Drawing.SystemColors.Info;
                this.lblProduct.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.dratara_daldefen_logo;
                this.lblProduct.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.lblProduct.Location = new System.Drawing.Point(2, 22);
                this.lblProduct.Name = "lblProduct";
                this.lblProduct.Size = new System.Drawing.Size(1367, 162);
                this.lblProduct.TabIndex = 2;
                this.lblProduct.Text = "DALDEFEN Master 4";
                this.lblProduct.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.lblProduct.UseMnemonic = false;
                // 
                // StartPageView
                // 
                this.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.Appearance.Options.UseBackColor = true;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.controlIdExtender.SetControlId(this, null);
                this.Controls.Add(this.panel3);
                this.Controls.Add(this.panel2);
                this.Controls.Add(this.panel1);
                this.Controls.Add(this.lbllVersion);
                this.Controls.Add(this.lblDescription);
                this.Controls.Add(this.lblProduct);
                this.DoubleBuffered = true;
                this.Name = "StartPageView";
                this.Size = new System.Drawing.Size(1371, 711);
                this.Load += new System.EventHandler(this.StartPageViewLoad);
                this.Controls.SetChildIndex(this.lblError, 0);
                this.Controls.SetChildIndex(this.lblProduct, 0);
                this.Controls.SetChildIndex(this.lblDescription, 0);
                this.Controls.SetChildIndex(this.lbllVersion, 0);
                this.Controls.SetChildIndex(this.panel1, 0);
                this.Controls.SetChildIndex(this.panel2, 0);
                this.Controls.SetChildIndex(this.panel3, 0);
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
                this.groupBox2.ResumeLayout(false);
                this.panel2.ResumeLayout(false);
                this.panel2.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
                this.groupBox1.ResumeLayout(false);
                this.panel3.ResumeLayout(false);
                this.panel3.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
                this.groupBox3.ResumeLayout(false);
                this.ResumeLayout(false);

        }
        /// <summary>
        /// The product heading is docked Top and carries the logo image. SetControlsForeColor
        /// recolours it together with the three group headings.
        /// </summary>
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblDescription;
        /// <summary>
        /// The version label, used as the field name stands. Its text comes from
        /// LabelProductVersion, and its colour depends on the palette chosen.
        /// </summary>
        private System.Windows.Forms.Label lbllVersion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCommonTasks;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel lblFindUser;
        private System.Windows.Forms.LinkLabel lblReportWizard;
        private System.Windows.Forms.LinkLabel lblSystemDiagnostic;
        private System.Windows.Forms.LinkLabel lblImpertExport;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblConnectWithServer;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The add-connection link is the only control whose Enabled and Visible values are changed
        /// by SetCommandState.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblAddNewConnection;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.LinkLabel linkLabel9;
        private System.Windows.Forms.LinkLabel lblTroubleshooting;
        private System.Windows.Forms.LinkLabel lblFaq;
        private System.Windows.Forms.LinkLabel lblDescriptionOfFunctions;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        /// <summary>
        /// Designer container for components. The shown InitializeComponent never assigns it, so it
        /// stays null unless other code sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

    }

}
