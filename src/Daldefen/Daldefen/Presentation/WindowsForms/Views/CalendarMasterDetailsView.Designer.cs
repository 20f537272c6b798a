using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class CalendarMasterDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.MasterDetailsView, ICalendarMasterDetailsView, ICalendarMasterDetailsViewLocalizableElements, ICalendarMasterDetailsViewEvents
    {
        private System.ComponentModel.IContainer components = null;

        public CalendarMasterDetailsView()
        {
            InitializeComponent();
        }

        private void TabbedControlGroupSelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }

        public override Dratara.Application.Views.StandardView.Core.IListView ListView
        {
            get
            {
                return CalendarListControl;
            }
        }

        public override Dratara.Application.Views.StandardView.Core.IDetailsView DetailsView
        {
            get
            {
                return CalendarDetailControl;
            }
        }

        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return CalendarDetailControl;

                    case 1:
                        return calendarDayDetailsView;

                    default:
                        throw new System.ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        public override Dratara.Application.Views.Core.IView GetChildView(System.Type viewType)
        {
            if (viewType.IsAssignableFrom(CalendarDetailControl.GetType()))
            {
                return CalendarDetailControl;
            }
            else if (viewType.IsAssignableFrom(calendarDayDetailsView.GetType()))
            {
                return calendarDayDetailsView;
            }
            else return null;
        }

        public override void SetListVisible(bool visible)
        {
            calendarList.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override DevExpress.XtraLayout.TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        public new ICalendarMasterDetailsViewEvents EventsHandler
        {
            get { return (ICalendarMasterDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public string ListCalendarHeaderText
        {
            set { calendarList.Text = value; }
        }

        public string DetailsCalendarHeaderText
        {
            set { calendarDetails.Text = value; }
        }

        public string TabDetailsText
        {
            set { tabDetails.Text = tabDetails.CustomizationFormText = value; }
        }

        public string TabDateListText
        {
            set { tabDateList.Text = tabDateList.CustomizationFormText = value; }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager c = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Daldefen.Presentation.WindowsForms.Views.CalendarMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            calendarDayDetailsView = new Dratara.Daldefen.Presentation.WindowsForms.Views.CalendarDayDetailsView();
            this.CalendarDetailControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.CalendarDetailsView();
            this.CalendarListControl = new CalendarListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.calendarDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabDateList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.calendarList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDateList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(c.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(1280, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.calendarDayDetailsView);
            this.layoutControl1.Controls.Add(this.CalendarDetailControl);
            this.layoutControl1.Controls.Add(this.CalendarListControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(640, 484, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // calendarDayDetailsView
            // 
            this.calendarDayDetailsView.Caption = null;
            this.controlIdExtender.SetControlId(this.calendarDayDetailsView, null);
            this.calendarDayDetailsView.DeleteButtonCaption = "Usuń";
            this.calendarDayDetailsView.DeleteButtonGlyph = ((System.Drawing.Image)(c.GetObject("calendarDayDetailsView.DeleteButtonGlyph")));
            this.calendarDayDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.calendarDayDetailsView.EditButtonCaption = "Edytuj";
            this.calendarDayDetailsView.EditButtonGlyph = ((System.Drawing.Image)(c.GetObject("calendarDayDetailsView.EditButtonGlyph")));
            this.calendarDayDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayDetailsView.EventsHandler = null;
            this.calendarDayDetailsView.HelpButtonCaption = "Pomoc";
            this.calendarDayDetailsView.HelpButtonGlyph = ((System.Drawing.Image)(c.GetObject("calendarDayDetailsView.HelpButtonGlyph")));
            this.calendarDayDetailsView.Identifier = null;
            this.calendarDayDetailsView.Image = null;
            this.calendarDayDetailsView.Location = new System.Drawing.Point(8, 360);
            this.calendarDayDetailsView.Name = "calendarDayDetailsView";
            this.calendarDayDetailsView.Padding = new System.Windows.Forms.Padding(2);
            this.calendarDayDetailsView.PrintButtonCaption = "Raport";
            this.calendarDayDetailsView.PrintButtonGlyph = ((System.Drawing.Image)(c.GetObject("calendarDayDetailsView.PrintButtonGlyph")));
            this.calendarDayDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.calendarDayDetailsView.RefreshButtonCaption = "Odśwież";
            this.calendarDayDetailsView.RefreshButtonGlyph = ((System.Drawing.Image)(c.GetObject("calendarDayDetailsView.RefreshButtonGlyph")));
            this.calendarDayDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayDetailsView.Size = new System.Drawing.Size(1264, 332);
            this.calendarDayDetailsView.TabIndex = 10;
            // 
            // CalendarDetailControl
            // 
            this.CalendarDetailControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CalendarDetailControl.Caption = null;
            this.controlIdExtender.SetControlId(this.CalendarDetailControl, null);
            this.CalendarDetailControl.DeleteButtonCaption = "Usuń";
            this.CalendarDetailControl.DeleteButtonGlyph = ((System.Drawing.Image)(c.GetObject("CalendarDetailControl.DeleteButtonGlyph")));
            this.CalendarDetailControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarDetailControl.EditButtonCaption = "Edytuj";
            this.CalendarDetailControl.EditButtonGlyph = ((System.Drawing.Image)(c.GetObject("CalendarDetailControl.EditButtonGlyph")));
            this.CalendarDetailControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarDetailControl.EventsHandler = null;
            this.CalendarDetailControl.HelpButtonCaption = "Pomoc";
            this.CalendarDetailControl.HelpButtonGlyph = ((System.Drawing.Image)(c.GetObject("CalendarDetailControl.HelpButtonGlyph")));
            this.CalendarDetailControl.Identifier = null;
            this.CalendarDetailControl.Image = null;
            this.CalendarDetailControl.Location = new System.Drawing.Point(8, 360);
            this.CalendarDetailControl.Name = "CalendarDetailControl";
            this.CalendarDetailControl.Padding = new System.Windows.Forms.Padding(2);
            this.CalendarDetailControl.PrintButtonCaption = "Raport";
            this.CalendarDetailControl.PrintButtonGlyph = ((System.Drawing.Image)(c.GetObject("CalendarDetailControl.PrintButtonGlyph")));
            this.CalendarDetailControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.CalendarDetailControl.RefreshButtonCaption = "Odśwież";
            this.CalendarDetailControl.RefreshButtonGlyph = ((System.Drawing.Image)(c.GetObject("CalendarDetailControl.RefreshButtonGlyph")));
            this.CalendarDetailControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarDetailControl.Size = new System.Drawing.Size(1264, 332);
            this.CalendarDetailControl.TabIndex = 9;
            // 
            // CalendarListControl
            // 
            this.CalendarListControl.AddButtonCaption = "Dodaj";
            this.CalendarListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.CalendarListControl, null);
            this.CalendarListControl.CustomizeColumnsText = null;
            this.CalendarListControl.DeleteButtonCaption = "Usuń";
            this.CalendarListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarListControl.EditButtonCaption = "Edytuj";
            this.CalendarListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarListControl.EventsHandler = null;
            this.CalendarListControl.GridColumnDescriptionCaption = "Opis";
            this.CalendarListControl.GridColumnNameCaption = "Nazwa";
            this.CalendarListControl.GridColumnYearCaption = null;
            this.CalendarListControl.HelpButtonCaption = "Pomoc";
            this.CalendarListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarListControl.Identifier = null;
            this.CalendarListControl.Image = null;
            this.CalendarListControl.Location = new System.Drawing.Point(5, 23);
            this.CalendarListControl.Name = "CalendarListControl";
            this.CalendarListControl.ObjectCode = ((short)(0));
            this.CalendarListControl.Padding = new System.Windows.Forms.Padding(2);
            this.CalendarListControl.RefreshButtonCaption = "Odśwież";
            this.CalendarListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarListControl.ReportButtonCaption = "Raport";
            this.CalendarListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarListControl.SearchText = null;
            this.CalendarListControl.SelecedObjectName = null;
            this.CalendarListControl.SelectAllButtonCaption = "Zaznacz wszystko";
            this.CalendarListControl.SelectAllButtonEnabled = true;
            this.CalendarListControl.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarListControl.SelectedObjectChildViewType = null;
            this.CalendarListControl.SelectedObjectId = 0;
            this.CalendarListControl.Size = new System.Drawing.Size(1270, 279);
            this.CalendarListControl.TabIndex = 4;
            this.CalendarListControl.ToolTipObjectDeletedText = null;
            this.CalendarListControl.ToolTipSynchronizationErrorText = null;
            this.CalendarListControl.ToolTipSynchronizationNotExecutedText = null;
            this.CalendarListControl.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.calendarDetails,
            this.calendarList,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // calendarDetails
            // 
            this.calendarDetails.CustomizationFormText = "Calendar Details";
            this.calendarDetails.ExpandButtonVisible = true;
            this.calendarDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.calendarDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.calendarDetails.Location = new System.Drawing.Point(0, 312);
            this.calendarDetails.Name = "calendarDetails";
            this.calendarDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.calendarDetails.Size = new System.Drawing.Size(1280, 388);
            this.calendarDetails.Text = "Calendar Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.tabDetails;
            this.tabbedControlGroup.SelectedTabPageIndex = 0;
            this.tabbedControlGroup.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1274, 364);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails,
            this.tabDateList});
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabDetails
            // 
            this.tabDetails.CustomizationFormText = "layoutControlGroup3";
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Size = new System.Drawing.Size(1268, 336);
            this.tabDetails.Text = "Details";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.CalendarDetailControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1268, 336);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabDateList
            // 
            this.tabDateList.CustomizationFormText = "tabDateList";
            this.tabDateList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabDateList.Location = new System.Drawing.Point(0, 0);
            this.tabDateList.Name = "tabDateList";
            this.tabDateList.Size = new System.Drawing.Size(1268, 336);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.calendarDayDetailsView;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(223, 86);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1268, 336);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // calendarList
            // 
            this.calendarList.CustomizationFormText = "Calendar List";
            this.calendarList.ExpandButtonVisible = true;
            this.calendarList.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.calendarList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.calendarList.Location = new System.Drawing.Point(0, 0);
            this.calendarList.Name = "calendarList";
            this.calendarList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.calendarList.Size = new System.Drawing.Size(1280, 307);
            this.calendarList.Text = "Calendar List";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.CalendarListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1274, 283);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 307);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1280, 5);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 287);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // CalendarMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CalendarMasterDetailsView";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private CalendarListView CalendarListControl;
        private DevExpress.XtraLayout.LayoutControlGroup calendarDetails;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
        private DevExpress.XtraLayout.LayoutControlGroup calendarList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private CalendarDetailsView CalendarDetailControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup tabDateList;
        private Views.CalendarDayDetailsView calendarDayDetailsView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
