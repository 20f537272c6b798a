/*
 * Shows an operator list above a tabbed details area, splitting the control into a list half and a
 * details half. InitializeComponent builds the list, the details view and a roles list. The
 * constructor then creates three more assigned-list views, which ShowAddigionalDetailsView
 * attaches as extra tabs. CurrentTabDetailsView maps the selected tab index back to its view, so
 * the index mapping and the tab order must change together. Tab switches are forwarded to
 * OnCurrentDetailsTabChanged, and EventsHandler narrows the stored handler to the operator events
 * interface that OnTestCommand calls.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class DaldefenOperatorMasterDetailsView : MasterDetailsView, IOperatorMasterDetailsView, IOperatorMasterDetailsViewLocalizableElements, IOperatorMasterDetailsViewEvents
    {
        /// <summary>
        /// Created in the constructor, not in InitializeComponent, so these views enter the layout
        /// only through the AddTab methods.
        /// </summary>
        private readonly OperatorGroupAssignedListView _daldefenOperatorGroupAssignedListView;
        private readonly EmployeeManagerAssignedListView _employeeManagerAssignedListView;
        private readonly EmployeeSubordinateAssignedListView _employeeSubordinateAssignedListView;

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup3;
        private SplitterItem splitterItem1;
        private DaldefenOperatorListView operatorListView;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup tabRoles;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Public fields, so other code can reach the tab group, details view and roles list
        /// directly; GetTabbedControlGroup returns this same tab group.
        /// </summary>
        public TabbedControlGroup tabbedControlGroup;
        public DaldefenOperatorDetailsView operatorDetailsView;
        public OperatorRoleAssignedListView operatorRoleAssignedListView;
        /// <summary>
        /// Passed to operatorListView as its organization and scope editors; the lookup displays
        /// Name and stores ID.
        /// </summary>
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The group, manager and subordinate list views are created here but get no tab until
        /// ShowAddigionalDetailsView runs. GetChildView still returns them before that.
        /// </summary>
        public DaldefenOperatorMasterDetailsView()
        {
            // Builds the designer layout, with the Details and Roles tabs only; the three views
            // created next sit outside it.
            InitializeComponent();
            
            _daldefenOperatorGroupAssignedListView = new OperatorGroupAssignedListView();
            _employeeManagerAssignedListView = new EmployeeManagerAssignedListView();
            _employeeSubordinateAssignedListView = new EmployeeSubordinateAssignedListView();
        }

        /// <summary>
        /// Wired in InitializeComponent, so every tab switch, including the reset to page 0 after
        /// the tabs are added, reaches OnCurrentDetailsTabChanged.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers a Dispose call made before InitializeComponent assigned the
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Runs on both paths, so the base part is disposed even when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The base class sees the operator list and details views from the designer as its two
        /// halves.
        /// </summary>
        public override IListView ListView => operatorListView;

        public override IDetailsView DetailsView => operatorDetailsView;

        /// <summary>
        /// Indexes follow tab order: the designer adds Details (0) and Roles (1), then
        /// ShowAddigionalDetailsView appends groups (2), managers (3) and subordinates (4). Any
        /// other index throws.
        /// </summary>
        public override IView CurrentTabDetailsView
        {
            get
            {
                // For example, with the managers tab selected after ShowAddigionalDetailsView has
                // run, the index is 3 and the manager list is returned; before that call only
                // indexes 0 and 1 exist.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return operatorDetailsView;

                    case 1:
                        return operatorRoleAssignedListView;

                    case 2:
                        return _daldefenOperatorGroupAssignedListView;

                    case 3:
                        return _employeeManagerAssignedListView;

                    case 4:
                        return _employeeSubordinateAssignedListView;

                    default:
                        throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        /// <summary>
        /// The first view that is an instance of viewType wins, so a type shared by several views
        /// returns the earliest one in this chain. Returns null when nothing matches.
        /// </summary>
        public override IView GetChildView(Type viewType)
        {
            // viewType must not be null, since IsInstanceOfType is called on it. As an example,
            // typeof(IView) matches operatorDetailsView first, so the later views are never
            // reached for that type.
            if (viewType.IsInstanceOfType(operatorDetailsView)) return operatorDetailsView;
            else if (viewType.IsInstanceOfType(operatorRoleAssignedListView)) return operatorRoleAssignedListView;
            else if (viewType.IsInstanceOfType(_daldefenOperatorGroupAssignedListView)) return _daldefenOperatorGroupAssignedListView;
            else if (viewType.IsInstanceOfType(_employeeManagerAssignedListView)) return _employeeManagerAssignedListView;
            else if (viewType.IsInstanceOfType(_employeeSubordinateAssignedListView)) return _employeeSubordinateAssignedListView;
            else return null;
        }

        /// <summary>
        /// Call once. Each call appends three more pages, and any index above 4 throws in
        /// CurrentTabDetailsView. The AddTab calls must stay in this order to keep the indexes in
        /// that switch.
        /// </summary>
        public override void ShowAddigionalDetailsView()
        {
            // The base work runs before the three pages are appended.
            base.ShowAddigionalDetailsView();
            AddTabAssignedGroups();
            AddTabAssignedManagers();
            AddTabAssignedSubordinates();
            // Brings the Details tab back to the front, so CurrentTabDetailsView then returns
            // operatorDetailsView.
            tabbedControlGroup.SelectedTabPageIndex = 0;
        }

        private void AddTabAssignedGroups()
        {
            // The tab header comes from the view's Caption, read at the moment the tab is built.
            var daldefenOperatorGroupsItem = new LayoutControlGroup
            {
                Name = _daldefenOperatorGroupAssignedListView.Name,
                Text = _daldefenOperatorGroupAssignedListView.Caption
            };

            var daldefenOperatorGroupItem = daldefenOperatorGroupsItem.AddItem();
            daldefenOperatorGroupItem.Control = _daldefenOperatorGroupAssignedListView;
            daldefenOperatorGroupItem.Text = "OperatorGroupAssignedList";
            // With the label hidden, the list fills the whole tab apart from the 4-pixel padding
            // on each side.
            daldefenOperatorGroupItem.TextVisible = false;
            daldefenOperatorGroupItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4);

            daldefenOperatorGroupsItem.AddItem(daldefenOperatorGroupItem);
            tabbedControlGroup.AddTabPage(daldefenOperatorGroupsItem);
        }

        /// <summary>
        /// Builds the managers tab with the same layout as the groups tab: a hidden label and
        /// 4-pixel padding on each side. As the second page appended, its index is 3.
        /// </summary>
        private void AddTabAssignedManagers()
        {
            var employeeManagersItem = new LayoutControlGroup
            {
                Name = _employeeManagerAssignedListView.Name,
                Text = _employeeManagerAssignedListView.Caption
            };

            var employeeManagerItem = employeeManagersItem.AddItem();
            employeeManagerItem.Control = _employeeManagerAssignedListView;
            employeeManagerItem.Text = "OperatorGroupAssignedList";
            employeeManagerItem.TextVisible = false;

            employeeManagerItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4);

            employeeManagersItem.AddItem(employeeManagerItem);
            tabbedControlGroup.AddTabPage(employeeManagersItem);
        }

        /// <summary>
        /// Appended last, so this tab's index is 4, the highest index CurrentTabDetailsView
        /// accepts.
        /// </summary>
        private void AddTabAssignedSubordinates()
        {
            var employeeSubordinatesItem = new LayoutControlGroup
            {
                Name = _employeeSubordinateAssignedListView.Name,
                Text = _employeeSubordinateAssignedListView.Caption
            };

            var employeeSubordinateItem = employeeSubordinatesItem.AddItem();
            employeeSubordinateItem.Control = _employeeSubordinateAssignedListView;
            employeeSubordinateItem.Text = "OperatorGroupAssignedList";
            employeeSubordinateItem.TextVisible = false;

            employeeSubordinateItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
            employeeSubordinatesItem.AddItem(employeeSubordinateItem);
            tabbedControlGroup.AddTabPage(employeeSubordinatesItem);
        }

        /// <summary>
        /// The splitter is hidden together with the list group, so no splitter is left standing
        /// over the details.
        /// </summary>
        public override void SetListVisible(bool visible)
        {
            // true maps to Always and false to Never, for both the list group and the splitter, so
            // the two always share one state.
            layoutControlGroup3.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        /// <summary>
        /// Delegates entirely to operatorListView.
        /// </summary>
        public void SetPasswordChangeBarItemImage()
        {
            operatorListView.SetPasswordChangeBarItemImage();
        }

        /// <summary>
        /// The getter casts, so it throws InvalidCastException if the base handler was set to an
        /// object that does not implement IOperatorMasterDetailsViewEvents.
        /// </summary>
        public new IOperatorMasterDetailsViewEvents EventsHandler
        {
            get => (IOperatorMasterDetailsViewEvents)base.EventsHandler; 
            // The value passed in is already of the events interface type, so a handler set
            // through this property never fails the getter's cast.
            set => base.EventsHandler = value; 
        }

        /// <summary>
        /// The page is only hidden. It stays in the tab collection, and GetChildView still returns
        /// the roles view.
        /// </summary>
        public void HideRoleTab()
        {
            tabRoles.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Does nothing while no handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Write-only localization hooks. The list header is on layoutControlGroup3, the details
        /// header on layoutControlGroup2, and the Details tab is layoutControlGroup4.
        /// </summary>
        public string ListGroupHeaderText { set { layoutControlGroup3.Text = value; } }
        public string DetailsGroupHeaderText { set { layoutControlGroup2.Text = value; } }
        public string TabDetailsText { set { layoutControlGroup4.Text = value; } }
        /// <summary>
        /// tabRoles is the page that HideRoleTab hides; text set here is kept while the page is
        /// hidden.
        /// </summary>
        public string TabRolesText { set { tabRoles.Text = value; } }

        /// <summary>
        /// Builds the layout in code. Every layout item is wrapped in BeginInit/EndInit, and layout
        /// is suspended until the tree is complete. Vertically, the 700-pixel root holds the list
        /// group from 0 to 336, the 10-pixel splitter at 336, and the 354-pixel details group at
        /// 346 (336 + 10 + 354 = 700). lblError takes the 20 pixels above layoutControl1, which
        /// starts at y = 20, for 720 in all. The SelectedPageChanged handler is also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DaldefenOperatorMasterDetailsView));
            layoutControl1 = new LayoutControl();
            operatorRoleAssignedListView = new OperatorRoleAssignedListView();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlGroup2 = new LayoutControlGroup();
            tabbedControlGroup = new TabbedControlGroup();
            layoutControlGroup4 = new LayoutControlGroup();
            tabRoles = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlGroup3 = new LayoutControlGroup();
            splitterItem1 = new SplitterItem();
            repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            operatorListView = new DaldefenOperatorListView();
            operatorDetailsView = new DaldefenOperatorDetailsView();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedControlGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabRoles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(1280, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(operatorRoleAssignedListView);
            layoutControl1.Controls.Add(operatorListView);
            layoutControl1.Controls.Add(operatorDetailsView);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 20);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(729, 441, 250, 350);
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1280, 700);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // operatorRoleAssignedListView
            // 
            operatorRoleAssignedListView.AddButtonCaption = "Dodaj";
            operatorRoleAssignedListView.AddButtonEnabled = true;
            operatorRoleAssignedListView.AddButtonVisibility = BarItemVisibility.Never;
            operatorRoleAssignedListView.AssignButtonCaption = "Przypisz";
            operatorRoleAssignedListView.AssignButtonEnabled = true;
            operatorRoleAssignedListView.AssignButtonGlyph = null;
            operatorRoleAssignedListView.AssignButtonVisibility = BarItemVisibility.Always;
            operatorRoleAssignedListView.Caption = null;
            controlIdExtender.SetControlId(operatorRoleAssignedListView, null);
            operatorRoleAssignedListView.CustomizeColumnsText = null;
            operatorRoleAssignedListView.EventsHandler = null;
            operatorRoleAssignedListView.GridColumnDescriptionCaption = null;
            operatorRoleAssignedListView.GridColumnNameCaption = null;
            operatorRoleAssignedListView.HelpButtonCaption = "Pomoc";
            operatorRoleAssignedListView.HelpButtonEnabled = true;
            operatorRoleAssignedListView.HelpButtonGlyph = null;
            operatorRoleAssignedListView.HelpButtonVisibility = BarItemVisibility.Always;
            operatorRoleAssignedListView.Identifier = null;
            operatorRoleAssignedListView.Image = null;
            operatorRoleAssignedListView.Location = new System.Drawing.Point(8, 398);
            operatorRoleAssignedListView.Name = "operatorRoleAssignedListView";
            operatorRoleAssignedListView.ObjectCode = 0;
            operatorRoleAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            operatorRoleAssignedListView.RefreshButtonCaption = "Odśwież";
            operatorRoleAssignedListView.RefreshButtonEnabled = true;
            operatorRoleAssignedListView.RefreshButtonGlyph = null;
            operatorRoleAssignedListView.RefreshButtonVisibility = BarItemVisibility.Always;
            operatorRoleAssignedListView.RemoveAssignButtonCaption = "Usuń przypisanie";
            operatorRoleAssignedListView.RemoveAssignButtonEnabled = true;
            operatorRoleAssignedListView.RemoveAssignButtonGlyph = null;
            operatorRoleAssignedListView.RemoveAssignButtonVisibility = BarItemVisibility.Always;
            operatorRoleAssignedListView.ReportButtonCaption = "Raport";
            operatorRoleAssignedListView.ReportButtonEnabled = true;
            operatorRoleAssignedListView.ReportButtonGlyph = null;
            operatorRoleAssignedListView.ReportButtonVisibility = BarItemVisibility.Always;
            operatorRoleAssignedListView.SelecedObjectName = null;
            operatorRoleAssignedListView.SelectAllAssignButtonCaption = "Usuń wszystkie przypisania";
            operatorRoleAssignedListView.SelectAllAssignButtonEnabled = true;
            operatorRoleAssignedListView.SelectAllAssignButtonVisibility = BarItemVisibility.Always;
            operatorRoleAssignedListView.SelectedObjectId = 0;
            operatorRoleAssignedListView.Size = new System.Drawing.Size(1264, 294);
            operatorRoleAssignedListView.SvgImage = null;
            operatorRoleAssignedListView.TabIndex = 6;
            operatorRoleAssignedListView.ToolTipObjectDeletedText = null;
            operatorRoleAssignedListView.ToolTipSynchronizationErrorText = null;
            operatorRoleAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            operatorRoleAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup3, splitterItem1 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1280, 700);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Operator Detail";
            layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { tabbedControlGroup });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 346);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(1280, 354);
            layoutControlGroup2.Text = "Operator Detail";
            // 
            // tabbedControlGroup
            // 
            tabbedControlGroup.CustomizationFormText = "Details";
            tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            tabbedControlGroup.Name = "tabbedControlGroup";
            tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabbedControlGroup.SelectedTabPage = layoutControlGroup4;
            tabbedControlGroup.Size = new System.Drawing.Size(1274, 327);
            tabbedControlGroup.TabPages.AddRange(new BaseLayoutItem[] { layoutControlGroup4, tabRoles });
            tabbedControlGroup.Text = "Details";
            tabbedControlGroup.SelectedPageChanged += new LayoutTabPageChangedEventHandler(TabbedControlGroupSelectedPageChanged);
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "Details";
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(1268, 298);
            layoutControlGroup4.Text = "Details";
            // 
            // tabRoles
            // 
            tabRoles.CustomizationFormText = "Roles";
            tabRoles.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2 });
            tabRoles.Location = new System.Drawing.Point(0, 0);
            tabRoles.Name = "tabRoles";
            tabRoles.Size = new System.Drawing.Size(1268, 298);
            tabRoles.Text = "Roles";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = operatorRoleAssignedListView;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1268, 298);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "Operator List";
            layoutControlGroup3.ExpandButtonVisible = true;
            layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(1280, 336);
            layoutControlGroup3.Text = "Operator List";
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(0, 336);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(1280, 10);
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemLookUpEdit1.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "") });
            repositoryItemLookUpEdit1.DisplayMember = "Name";
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            repositoryItemLookUpEdit1.NullText = "";
            repositoryItemLookUpEdit1.ValueMember = "ID";
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // operatorListView
            // 
            operatorListView._organizationsRepositoryItem = repositoryItemLookUpEdit1;
            operatorListView._scopesRepositoryItem = repositoryItemImageComboBox1;
            operatorListView.AddButtonCaption = "Dodaj";
            operatorListView.AddButtonVisibility = BarItemVisibility.Always;
            operatorListView.ButtonAddSerialText = null;
            operatorListView.ButtonBlockOrUnblockText = null;
            operatorListView.ButtonChangePasswordText = null;
            operatorListView.ButtonResetPasswordText = null;
            operatorListView.Caption = null;
            controlIdExtender.SetControlId(operatorListView, null);
            operatorListView.CustomizeColumnsText = null;
            operatorListView.DeleteButtonCaption = "Usuń";
            operatorListView.DeleteButtonVisibility = BarItemVisibility.Always;
            operatorListView.EditButtonCaption = "Edytuj";
            operatorListView.EditButtonVisibility = BarItemVisibility.Always;
            operatorListView.EventsHandler = null;
            operatorListView.GridColumnBlockedCaption = "Zablokowany";
            operatorListView.GridColumnDescriptionCaption = "Opis";
            operatorListView.GridColumnDomainNameCaption = "Domena";
            operatorListView.GridColumnEmailCaption = "E-mail";
            operatorListView.GridColumnLoginCaption = "Login";
            operatorListView.GridColumnNameCaption = "Nazwa";
            operatorListView.GridColumnOrganizationCaption = "Organizacja";
            operatorListView.GridColumnPhoneCaption = "Telefon";
            operatorListView.GridColumnScopeCaption = "Zakres";
            operatorListView.HelpButtonCaption = "Pomoc";
            operatorListView.HelpButtonVisibility = BarItemVisibility.Always;
            operatorListView.Identifier = null;
            operatorListView.Image = null;
            operatorListView.Location = new System.Drawing.Point(5, 26);
            operatorListView.Name = "operatorListView";
            operatorListView.ObjectCode = 0;
            operatorListView.Padding = new System.Windows.Forms.Padding(2);
            operatorListView.RefreshButtonCaption = "Odśwież";
            operatorListView.RefreshButtonVisibility = BarItemVisibility.Always;
            operatorListView.ReportButtonCaption = "Raport";
            operatorListView.ReportButtonVisibility = BarItemVisibility.Always;
            operatorListView.SearchText = null;
            operatorListView.SelecedObjectName = null;
            operatorListView.SelectAllButtonCaption = "Usuń wszystko";
            operatorListView.SelectAllButtonEnabled = true;
            operatorListView.SelectAllButtonVisibility = BarItemVisibility.Always;
            operatorListView.SelectedObjectChildViewType = null;
            operatorListView.SelectedObjectId = 0;
            operatorListView.Size = new System.Drawing.Size(1270, 305);
            operatorListView.SvgImage = null;
            operatorListView.TabIndex = 5;
            operatorListView.ToolTipObjectDeletedText = null;
            operatorListView.ToolTipSynchronizationErrorText = null;
            operatorListView.ToolTipSynchronizationNotExecutedText = null;
            operatorListView.ToolTipSynchronizationSuccessText = null;
            // 
            // operatorDetailsView
            // 
            operatorDetailsView.Caption = null;
            controlIdExtender.SetControlId(operatorDetailsView, null);
            operatorDetailsView.DeleteButtonCaption = "Usuń";
            operatorDetailsView.DeleteButtonGlyph = null;
            operatorDetailsView.DeleteButtonVisibility = BarItemVisibility.Always;
            operatorDetailsView.EditButtonCaption = "Edytuj";
            operatorDetailsView.EditButtonGlyph = null;
            operatorDetailsView.EditButtonVisibility = BarItemVisibility.Always;
            operatorDetailsView.EventsHandler = null;
            operatorDetailsView.HelpButtonCaption = "Pomoc";
            operatorDetailsView.HelpButtonGlyph = null;
            operatorDetailsView.Identifier = null;
            operatorDetailsView.Image = null;
            operatorDetailsView.Location = new System.Drawing.Point(8, 398);
            operatorDetailsView.Margin = new System.Windows.Forms.Padding(0);
            operatorDetailsView.Name = "operatorDetailsView";
            operatorDetailsView.Padding = new System.Windows.Forms.Padding(2);
            operatorDetailsView.PrintButtonCaption = "Raport";
            operatorDetailsView.PrintButtonGlyph = null;
            operatorDetailsView.PrintButtonVisibility = BarItemVisibility.Always;
            operatorDetailsView.RefreshButtonCaption = "Odśwież";
            operatorDetailsView.RefreshButtonGlyph = null;
            operatorDetailsView.RefreshButtonVisibility = BarItemVisibility.Always;
            operatorDetailsView.Size = new System.Drawing.Size(1264, 294);
            operatorDetailsView.SvgImage = null;
            operatorDetailsView.TabIndex = 4;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = operatorDetailsView;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(1268, 298);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = operatorListView;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1274, 309);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // DaldefenOperatorMasterDetailsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "DaldefenOperatorMasterDetailsView";
            Size = new System.Drawing.Size(1280, 720);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedControlGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabRoles).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
