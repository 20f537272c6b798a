/*
 * Turns a view name into a new Windows Forms view object for the document area. Both public Make
 * overloads call the private MakeView, which picks the concrete view class by a string switch and
 * then stamps the identifier and caption onto it. Each overload then sets its own kind of image: a
 * raster image with a blank fallback, or an SVG image as given. An unknown name throws before any
 * image is set, so callers never receive a partly set-up view.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms
{
    #region using directives
    using System;
    using DevExpress.Utils.Svg;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Views.Core;
    using Dratara.Daldefen.Presentation.WindowsForms.Views;
    #endregion


    /// <summary>
    /// Represents concrete implementation of the IViewFactory for DALDEFEN.
    /// </summary>
    public class DocumentViewFactory : IViewFactory
    {
        #region IViewFactory Members

        /// <summary>
        /// Make the document view.
        /// </summary>
        public IBaseView Make(string name, string viewCaption, object identifier, System.Drawing.Image viewImage)
        {
            // MakeView has already set Identifier and Caption here. A null viewImage is replaced
            // by the blank_16x16 resource, so this overload does not assign null to Image.
            IBaseView retval = MakeView(name, viewCaption, identifier);
            retval.Image = viewImage ?? Properties.Resources.blank_16x16;
            return retval;
        }

        /// <summary>
        /// Unlike the raster overload, this one has no fallback: a null viewImage is stored on
        /// SvgImage as it is, and the Image property is left untouched.
        /// </summary>
        public IBaseView Make(string name, string viewCaption, object identifier, SvgImage viewImage)
        {
            IBaseView retval = MakeView(name, viewCaption, identifier);
            retval.SvgImage = viewImage;
            return retval;
        }

        /// <summary>
        /// Shared by both Make overloads. Every branch constructs a new instance, so repeated calls
        /// with the same name give separate views. Image properties are left for the calling
        /// overload to set.
        /// </summary>
        private IBaseView MakeView(string name, string viewCaption, object identifier)
        {
            IBaseView retval;
            // Matching is ordinal and case-sensitive. The case labels are the names callers pass
            // in, and they do not always match the class they build (for example
            // "RoleMasterDetailsView" builds DaldefenRoleMasterDetailsView and "StartPageView" builds
            // StartPageTileView). Renaming a view class must leave its label unchanged, and a
            // label can only change together with every caller that passes it.
            switch (name)
			{
				case "AbsenceTypeMasterDetailsView":
					retval = new AbsenceTypeMasterDetailsView();
					break;
				case "CalendarMasterDetailsView":
					retval = new CalendarMasterDetailsView();
					break;
				case "CalendarDayTypeMasterDetailsView":
					retval = new CalendarDayTypeMasterDetailsView();
					break;
				case "EmployeeMasterDetailsView":
					retval = new EmployeeMasterDetailsView();
					break;
				case "GroupMasterDetailsView":
					retval = new GroupMasterDetailsView();
					break;
				case "EventLogEntryMasterDetailsView":
                    retval = new EventLogEntryMasterDetailsView();
                    break;
                case "EventLogEntryMonitorMasterDetailsView":
                    retval = new EventLogEntryMonitorMasterDetailsView();
                    break;
                case "EventTypeMasterDetailsView":
					retval = new EventTypeMasterDetailsView();
					break;
				case "DaldefenOperatorMasterDetailsView":
					retval = new DaldefenOperatorMasterDetailsView();
					break;
                case "OperatorActivityLogMasterDetailsView":
                    retval = new OperatorActivityLogMasterDetailsView();
                    break;
                // Another label that differs from its class: "OperatorSessionMasterDetailsView"
                // builds DaldefenOperatorSessionMasterDetailsView, while
                // "DaldefenOperatorMasterDetailsView" above uses the prefixed name as its label.
                case "OperatorSessionMasterDetailsView":
                    retval = new DaldefenOperatorSessionMasterDetailsView();
                    break;
                case "ReportCenterGroupReportView":
                    retval = new ReportCenterGroupReportView();
                    break;
                case "ReportCenterIndividualReportView":
                    retval = new ReportCenterIndividualReportView();
                    break;
                case "AnnualWorkCardView":
                    retval = new AnnualWorkCardView();
                    break;
                case "ReportsCreatorView":
                    retval = new ReportsCreatorView();
                    break;
                case "ExportFileGeneratorView":
					// Several classes here are written with a namespace path, such as
					// Views.Standard.ReportCenter, because they are reached through that path from
					// this namespace rather than through the using directives.
					retval = new Views.Standard.ReportCenter.ExportFileGeneratorView();
					break;
				case "ExportEntryFormatMasterDetailsView":
					retval = new ExportEntryFormatMasterDetailsView();
					break;
				case "OvertimeTypeMasterDetailsView":
					retval = new OvertimeTypeMasterDetailsView();
					break;
				case "RangeAttendanceTypeMasterDetailsView":
					retval = new RangeAttendanceTypeMasterDetailsView();
					break;
				case "RoleMasterDetailsView":
					retval = new DaldefenRoleMasterDetailsView();
					break;
				case "StartPageView":
					retval = new Views.StartPage.StartPageTileView();
					break;
				case "TerminalMasterDetailsView":
					retval = new TerminalMasterDetailsView();
					break;
				case "AcceptanceTestsView":
					retval = new Views.Standard.AcceptanceTests.AcceptanceTestsView();
					break;
				case "OptionsMasterDetailsView":
					retval = new Views.Standard.Options.OptionsMasterDetailsView();
					break;
				case "CompleteCheckerOfEventLogView":
					retval = new Views.Standard.CompleteCheckerOfEventLog.CompleteCheckerOfEventLogView();
					break;
				case "CompatibilityLaborCodeCheckerView":
                    retval = new Views.Standard.CompatibilityLaborCodeCheckerView();
					break;
				// The label must be passed with exactly this spelling. It builds
				// TeminalTypeSelectorForm, which must implement IBaseView to be stored in retval.
				case "TeminalTypeSelectorView":
					retval = new TeminalTypeSelectorForm();
					break;
				case "AttendanceMonitorView":
					retval = new Views.Standard.AttendanceMonitorView();
					break;
                case "WorkScheduleView":
                    retval = new Views.Standard.WorkScheduleListView();
                    break;
                case "AttendanceListView":
                    retval = new Views.Standard.AttendanceListView();
                    break;
                case "AbsenceRequestMasterDetailsView":
                    retval = new AbsenceRequestMasterDetailsView();
                    break;
                case "OvertimeMasterDetailsView":
                    retval = new OvertimeMasterDetailsView();
                    break;
                case "EmailTemplateMasterDetailsView":
					retval = new EmailTemplateMasterDetailsView();
					break;
				case "SmsGateMasterDetailsView":
					// These views come from the shared Dratara.Presentation.WindowsForms
					// namespaces rather than from this project's Views namespace.
					retval = new Dratara.Presentation.WindowsForms.Common.SmsGateMasterDetailsView();
					break;
				case "SmtpSettingMasterDetailsView":
					retval = new Dratara.Presentation.WindowsForms.Common.SmtpSettingMasterDetailsView();
					break;
				case "PrinterSettingsMasterDetailsView":
					retval = new Dratara.Presentation.WindowsForms.Views.Common.PrinterSettingsMasterDetailsView();
					break;
				case "ReportAutomaticMasterDetailsView":
					retval = new ReportAutomaticMasterDetailsView();
					break;
				case "CommunicationServerMasterDetailsView":
					retval = new CommunicationServerMasterDetailsView();
					break;
				case "ConfigurationTreeView":
					retval = new Dratara.Presentation.WindowsForms.Common.ConfigurationTreeView();
					break;
				// A name that matches no label, including null, lands here. The unmatched value is
				// passed as the exception's paramName argument, so for "FooView" ParamName is
				// "FooView", not "name".
				default:
                    throw new ArgumentException("Undefined view name", name);
            }
            // These steps run only after a case has matched, and they apply the same way to every
            // view type. This is the one place where the identifier and caption reach the view.
            retval.Identifier = identifier;
            retval.Caption = viewCaption;
            return retval;
        }

        #endregion
    }
}
