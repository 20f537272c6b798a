/*
 * Shows an automatic event import view and an application settings view on two tabs of a
 * DevExpress layout, and hands both to the presenter as detail views. The public On methods pass
 * calls on to the events handler. Tab switches take the same path once the control has loaded. The
 * current tab's view comes from the name of the last selected page, or from the selected page
 * itself before any switch. For one work mode, FillWorkMode hides the import tab.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Core;
using View = Dratara.Presentation.WindowsForms.Core.View;
using Dratara.Daldefen.Application.Views.StandardView.Options.OptionsMasterDetails;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.AutoImportEventConfig;
using System;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Application.Commands;
using DevExpress.XtraLayout.Utils;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options
{
	/// <summary>
	/// Options screen with two tabs: automatic event import and program configuration. It forwards
	/// test, preview, object type and tab change actions to its events handler.
	/// </summary>
	public class OptionsMasterDetailsView : View, IOptionsMasterDetailsView, IOptionsMasterDetailsViewLocalizableElements, IOptionsMasterDetailsViewEvents
	{
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private TabbedControlGroup tabbedControlGroup1;
		private LayoutControlGroup layoutTabCaptionAutomaticEventImport;
		private AutoImportEventConfigDetailsView autoImportEventConfigDetailsView1;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlGroup layoutTabCaptionApplicationConfig;
		private ApplicationSettingsDetailsView applicationSettingsDetailsView1;
		private LayoutControlItem layoutControlItem3;
		private System.ComponentModel.IContainer components = null;

		public OptionsMasterDetailsView()
		{
			InitializeComponent();
		}

		public string TabDetailsText { private get; set; }
		/// <summary>
		/// Both caption setters overwrite the texts set in InitializeComponent on the tab groups.
		/// </summary>
		public string LayoutTabCaptionApplicationConfig { set { layoutTabCaptionApplicationConfig.Text = value; } }
		public string LayoutTabCaptionAutomaticEventImport { set { layoutTabCaptionAutomaticEventImport.Text = value; } }

		/// <summary>
		/// Casts the base handler, so a handler that doesn't implement
		/// IOptionsMasterDetailsViewEvents fails on read.
		/// </summary>
		new public IOptionsMasterDetailsViewEvents EventsHandler
		{
			get { return (IOptionsMasterDetailsViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		/// <summary>
		/// The switch leaves the view unchanged for command code 1 and for every other code, so no
		/// control state is touched here. A null command throws when CommandCode is read.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1:
					return;

				default:
					break;
			}
		}

		public void OnTestCommand()
		{
			// With no handler assigned, the call is dropped without error. The other relay methods
			// behave the same way.
			EventsHandler?.OnTestCommand();
		}

		public void OnObjectTypeChanged()
		{
			EventsHandler?.OnObjectTypeChanged();
		}

		public void OnLoadPreviewCommand()
		{
			EventsHandler?.OnLoadPreviewCommand();
		}


		public void OnCurrentDetailsTabChanged()
		{
			EventsHandler?.OnCurrentDetailsTabChanged();
		}


		public IView GetChildView(Type viewType)
		{
			// Checks the import view first, so a type that both views match returns the import
			// view. A type neither matches returns null.
			if (viewType.IsInstanceOfType(autoImportEventConfigDetailsView1))
			{
				return autoImportEventConfigDetailsView1;
			}
			else if (viewType.IsInstanceOfType(applicationSettingsDetailsView1))
			{
				return applicationSettingsDetailsView1;
			}

			return null;
		}

		public void FillWorkMode(DaldefenMasterWorkModeTypes workmode)
		{
			// Index 1 is the configuration tab, the second one added to TabPages. It is selected
			// before the import tab is hidden. Other work modes leave both tabs as they are.
			if(workmode == DaldefenMasterWorkModeTypes.AutoImportExportAndDetailsEKP)
			{
				tabbedControlGroup1.SelectedTabPageIndex = 1;
				this.layoutTabCaptionAutomaticEventImport.Visibility = LayoutVisibility.Never;
			}
		}

		/// <summary>
		/// Set only by the page-changed handler, to the page's Name, and null until the first
		/// switch after Load.
		/// </summary>
		private string _selectedTabPageName;

		/// <summary>
		/// The case strings must equal the tab groups' Name values in InitializeComponent. Renaming
		/// a tab group makes this throw.
		/// </summary>
		public IView CurrentTabDetailsView
		{
			get
			{
				IView currentTabControlView;
				switch (_selectedTabPageName)
				{
					// Null means no page change has been recorded yet.
					case null:
						// The selected page is compared by reference, so any page other than the
						// configuration group selects the import view. For example, FillWorkMode
						// run before Load sets index 1, and this branch then returns the settings
						// view.
						currentTabControlView = tabbedControlGroup1.SelectedTabPage == layoutTabCaptionApplicationConfig
							? (IView)applicationSettingsDetailsView1
							: autoImportEventConfigDetailsView1;
						break;

					case "layoutTabCaptionAutomaticEventImport":
						currentTabControlView = autoImportEventConfigDetailsView1;
						break;
					case "layoutTabCaptionApplicationConfig":
						currentTabControlView = applicationSettingsDetailsView1;
						break;

					default:
						throw new ApplicationException("Unexpected details view tab page index");
				}

				return currentTabControlView;
			}

		}

		/// <summary>
		/// Both children are exposed whichever tab is visible.
		/// </summary>
		public IDetailsView AutoImportDetailsView => autoImportEventConfigDetailsView1;
		public IDetailsView ApplicationSettingsDetailsView => applicationSettingsDetailsView1;

		private void OptionsMasterDetailsView_Load(object sender, EventArgs e)
		{
			// The handler is attached only here, so page changes made before Load are not
			// recorded.
			tabbedControlGroup1.SelectedPageChanged += tabbedControlGroup1_SelectedPageChanged;
		}

		private void tabbedControlGroup1_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
		{
			// The name is stored before the notification, so a handler that reads
			// CurrentTabDetailsView sees the new tab.
			_selectedTabPageName = e.Page.Name;
			OnCurrentDetailsTabChanged();
		}

		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on explicit disposal. The base class still runs
			// on every path.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each child view is added to layoutControl1 and wrapped in a LayoutControlItem inside its
		/// own tab group. The import tab starts selected, and the Load handler is wired at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsMasterDetailsView));
			this.layoutControl1 = new LayoutControl();
			this.applicationSettingsDetailsView1 = new ApplicationSettingsDetailsView();
			this.autoImportEventConfigDetailsView1 = new AutoImportEventConfigDetailsView();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.tabbedControlGroup1 = new TabbedControlGroup();
			this.layoutTabCaptionAutomaticEventImport = new LayoutControlGroup();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutTabCaptionApplicationConfig = new LayoutControlGroup();
			this.layoutControlItem3 = new LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutTabCaptionAutomaticEventImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutTabCaptionApplicationConfig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			this.SuspendLayout();
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			this.lblError.Appearance.Options.UseBackColor = true;
			this.lblError.Appearance.Options.UseForeColor = true;
			this.lblError.Appearance.Options.UseImage = true;
			this.lblError.Appearance.Options.UseImageAlign = true;
			this.lblError.Appearance.Options.UseImageIndex = true;
			this.lblError.Appearance.Options.UseImageList = true;
			this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
			this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.lblError.Size = new System.Drawing.Size(743, 20);
			// 
			// layoutControl1
			// 
			this.controlIdExtender.SetControlId(this.layoutControl1, null);
			this.layoutControl1.Controls.Add(this.applicationSettingsDetailsView1);
			this.layoutControl1.Controls.Add(this.autoImportEventConfigDetailsView1);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 20);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(743, 471);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// applicationSettingsDetailsView1
			// 
			this.applicationSettingsDetailsView1.Caption = null;
			this.controlIdExtender.SetControlId(this.applicationSettingsDetailsView1, null);
			this.applicationSettingsDetailsView1.DeleteButtonCaption = "Usuń";
			this.applicationSettingsDetailsView1.DeleteButtonGlyph = null;
			this.applicationSettingsDetailsView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.applicationSettingsDetailsView1.EditButtonCaption = "Edytuj";
			this.applicationSettingsDetailsView1.EditButtonGlyph = null;
			this.applicationSettingsDetailsView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.applicationSettingsDetailsView1.EventsHandler = null;
			this.applicationSettingsDetailsView1.HelpButtonCaption = "Pomoc";
			this.applicationSettingsDetailsView1.HelpButtonGlyph = null;
			this.applicationSettingsDetailsView1.Identifier = null;
			this.applicationSettingsDetailsView1.Image = null;
			this.applicationSettingsDetailsView1.Location = new System.Drawing.Point(9, 35);
			this.applicationSettingsDetailsView1.Margin = new System.Windows.Forms.Padding(0);
			this.applicationSettingsDetailsView1.Name = "applicationSettingsDetailsView1";
			this.applicationSettingsDetailsView1.PrintButtonCaption = "Raport";
			this.applicationSettingsDetailsView1.PrintButtonGlyph = null;
			this.applicationSettingsDetailsView1.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.applicationSettingsDetailsView1.RefreshButtonCaption = "Odśwież";
			this.applicationSettingsDetailsView1.RefreshButtonGlyph = null;
			this.applicationSettingsDetailsView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.applicationSettingsDetailsView1.Size = new System.Drawing.Size(725, 427);
			this.applicationSettingsDetailsView1.SvgImage = null;
			this.applicationSettingsDetailsView1.TabIndex = 6;
			// 
			// autoImportEventConfigDetailsView1
			// 
			this.autoImportEventConfigDetailsView1.Caption = null;
			this.controlIdExtender.SetControlId(this.autoImportEventConfigDetailsView1, null);
			this.autoImportEventConfigDetailsView1.DeleteButtonCaption = "Usuń";
			this.autoImportEventConfigDetailsView1.DeleteButtonGlyph = null;
			this.autoImportEventConfigDetailsView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.autoImportEventConfigDetailsView1.EditButtonCaption = "Edytuj";
			this.autoImportEventConfigDetailsView1.EditButtonGlyph = null;
			this.autoImportEventConfigDetailsView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.autoImportEventConfigDetailsView1.EventsHandler = null;
			this.autoImportEventConfigDetailsView1.HelpButtonCaption = "Pomoc";
			this.autoImportEventConfigDetailsView1.HelpButtonGlyph = null;
			this.autoImportEventConfigDetailsView1.Identifier = null;
			this.autoImportEventConfigDetailsView1.Image = null;
			this.autoImportEventConfigDetailsView1.Location = new System.Drawing.Point(9, 35);
			this.autoImportEventConfigDetailsView1.Margin = new System.Windows.Forms.Padding(0);
			this.autoImportEventConfigDetailsView1.Name = "autoImportEventConfigDetailsView1";
			this.autoImportEventConfigDetailsView1.PrintButtonCaption = "Raport";
			this.autoImportEventConfigDetailsView1.PrintButtonGlyph = null;
			this.autoImportEventConfigDetailsView1.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.autoImportEventConfigDetailsView1.RefreshButtonCaption = "Odśwież";
			this.autoImportEventConfigDetailsView1.RefreshButtonGlyph = null;
			this.autoImportEventConfigDetailsView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.autoImportEventConfigDetailsView1.Size = new System.Drawing.Size(725, 427);
			this.autoImportEventConfigDetailsView1.SvgImage = null;
			this.autoImportEventConfigDetailsView1.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
			this.tabbedControlGroup1});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup1.Size = new System.Drawing.Size(743, 471);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// tabbedControlGroup1
			// 
			this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
			this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.tabbedControlGroup1.Name = "tabbedControlGroup1";
			this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.tabbedControlGroup1.SelectedTabPage = this.layoutTabCaptionAutomaticEventImport;
			this.tabbedControlGroup1.Size = new System.Drawing.Size(739, 467);
			this.tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] {
			this.layoutTabCaptionAutomaticEventImport,
			this.layoutTabCaptionApplicationConfig});
			// 
			// layoutTabCaptionAutomaticEventImport
			// 
			this.layoutTabCaptionAutomaticEventImport.CaptionImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.V371_16x16;
			this.layoutTabCaptionAutomaticEventImport.CustomizationFormText = "Automatyczny import zdarzeń";
			this.layoutTabCaptionAutomaticEventImport.Items.AddRange(new BaseLayoutItem[] {
			this.layoutControlItem1});
			this.layoutTabCaptionAutomaticEventImport.Location = new System.Drawing.Point(0, 0);
			this.layoutTabCaptionAutomaticEventImport.Name = "layoutTabCaptionAutomaticEventImport";
			this.layoutTabCaptionAutomaticEventImport.Size = new System.Drawing.Size(729, 431);
			this.layoutTabCaptionAutomaticEventImport.Text = "Automatyczny import zdarzeń";
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.autoImportEventConfigDetailsView1;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(729, 431);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutTabCaptionApplicationConfig
			// 
			this.layoutTabCaptionApplicationConfig.CustomizationFormText = "Konfiguracja programu";
			this.layoutTabCaptionApplicationConfig.Items.AddRange(new BaseLayoutItem[] {
			this.layoutControlItem3});
			this.layoutTabCaptionApplicationConfig.Location = new System.Drawing.Point(0, 0);
			this.layoutTabCaptionApplicationConfig.Name = "layoutTabCaptionApplicationConfig";
			this.layoutTabCaptionApplicationConfig.Size = new System.Drawing.Size(729, 431);
			this.layoutTabCaptionApplicationConfig.Text = "Konfiguracja programu";
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.applicationSettingsDetailsView1;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(729, 431);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// OptionsMasterDetailsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl1);
			this.Name = "OptionsMasterDetailsView";
			this.Size = new System.Drawing.Size(743, 491);
			this.Load += new System.EventHandler(this.OptionsMasterDetailsView_Load);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutTabCaptionAutomaticEventImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutTabCaptionApplicationConfig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
