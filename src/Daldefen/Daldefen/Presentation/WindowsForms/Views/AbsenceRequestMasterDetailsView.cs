/*
 * Shows a master-details screen for absence requests: the designer part lays out a request list
 * with a calendar panel beside it, a splitter, and a tabbed details area holding request details
 * and assigned employee absences. The overrides hand these child controls to the base
 * MasterDetailsView as its list, details, current-tab and child views. Tab switches are reported
 * to the base class, and the localizable setters write captions into the layout groups and tabs.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using System;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class AbsenceRequestMasterDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.MasterDetailsView, IAbsenceRequestMasterDetailsView
    {
        #region Constructors

        public AbsenceRequestMasterDetailsView()
            : base()
        {
            // Builds every child control and layout group used by the members below, so it must
            // run before any of them is read.
            InitializeComponent();
        }

        #endregion

        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // Lets the base class react to the tab change; CurrentTabDetailsView already returns
            // the view for the new tab by then.
            OnCurrentDetailsTabChanged();
        }

        #region IMasterDetailsView Members

        public override IListView ListView
		{
			get { return AbsenceRequestListControl; }
		}

		public override IDetailsView DetailsView
		{
			get { return AbsenceRequestDetailControl; }
        }

        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {
                // Indexes follow the TabPages order set in the designer: 0 is tabDetails and 1 is
                // tabEmployeeAbsences. Adding or reordering tabs needs matching cases here, or the
                // new index (e.g. 2) reaches the throw.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return AbsenceRequestDetailControl;
                    case 1:
                        return AbsenceRequestEmployeeAbsenceAssignedListControl;
                    default:
                        throw new System.ApplicationException("Unexpected details view tab page index");
                }
            }
        }

		/// <summary>
		/// Gets the child view of the given type
		/// </summary>
		public override Dratara.Application.Views.Core.IView GetChildView(Type viewType)
		{
            // Checks run in a fixed order and the first match wins, so a type that several
            // controls share returns the details control. An unmatched type returns null, and a
            // null viewType throws.
            if (viewType.IsInstanceOfType(AbsenceRequestDetailControl))
                return AbsenceRequestDetailControl;
            if (viewType.IsInstanceOfType(AbsenceRequestCalendarDetailsControl))
                return AbsenceRequestCalendarDetailsControl;
            if (viewType.IsInstanceOfType(AbsenceRequestEmployeeAbsenceAssignedListControl))
                return AbsenceRequestEmployeeAbsenceAssignedListControl;

            return null;
		}

		public override void SetListVisible(bool visible)
        {
            // The splitter is shown or hidden together with the list group.
            this.absenceRequestList.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		public override DevExpress.XtraLayout.TabbedControlGroup GetTabbedControlGroup()
		{
			return tabbedControlGroup;
		}

		#endregion

		#region IAbsenceRequestMasterDetailsView Members

		public IAbsenceRequestCalendarDetailsView CalendarDetailsView
		{
			get{ return AbsenceRequestCalendarDetailsControl; }
		}

		#endregion

		#region IAbsenceRequestMasterDetailsViewEvents Members

		public new IAbsenceRequestMasterDetailsViewEvents EventsHandler
		{
			get
			{
				// A handler that does not implement IAbsenceRequestMasterDetailsViewEvents throws
				// InvalidCastException here, while null passes through as null.
				return (IAbsenceRequestMasterDetailsViewEvents)base.EventsHandler;
			}
			set
			{
				base.EventsHandler = value;
			}
        }
        #region Implementation of IAbsenceRequestMasterDetailsViewLocalizableElements
        public string AbsenceRequestListHeaderText
        {
            set { absenceRequestList.Text = value; }
        }

        public string AbsenceRequestDetailsHeaderText
        {
            set { absenceRequestDetails.Text = value; }
        }

        public string AbsenceRequestCalendarHeaderText
        {
            set { groupCalendar.Text = value; }
        }

        public string TabDetailsText
        {
            // Also sets CustomizationFormText so the layout customization form shows the same
            // caption as the tab header.
            set { tabDetails.Text = tabDetails.CustomizationFormText =  value; }
        }

        public string TabEmployeeAbsencesText
        {
            set { tabEmployeeAbsences.Text = tabEmployeeAbsences.CustomizationFormText = value; }
        }
        #endregion Implementation of IAbsenceRequestMasterDetailsViewLocalizableElements
        #endregion
    }
}
