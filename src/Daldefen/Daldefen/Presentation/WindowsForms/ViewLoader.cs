/*
 * Maps each presenter's ViewType to a concrete Windows Forms view and hosts it in one of four
 * ways. LoadFloatView builds the main window once and stores it in MainView. LoadDocument builds
 * list and master-details views through a view factory as sizable MDI children of that window,
 * LoadToolView puts the navigation view into a left dock panel, and LoadViewDialog shows each
 * other view modally in a BaseControlContainer. CreatorCallback must run first, since SVG icon
 * lookup reads the provider it stores, and LoadFloatView must run before any document, tool view,
 * lookup or alert, since those use MainView with no null check. BringViewToFront and CloseView
 * rebuild an identifier from ViewType with their own chains of type checks, then search the MDI
 * children either by control type or by a MasterDetailsView's Identifier. The splash, about and
 * alert members forward to the splash screen manager, AboutView and a new AlertControl.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraSplashScreen;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.ActiveDirectoryIntegrationView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.ActiveDirectoryIntegrationView;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.DatabaseConnectionView;
using Dratara.Presentation.WindowsForms.Views.Common;
using Dratara.Application.Services.Images;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core.Dialog;
using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory;
using Dratara.Daldefen.Application.Views.MainView;
using Dratara.Daldefen.Application.Views.NavigationView;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Application.Views.StandardView.AcceptanceTests;
using Dratara.Daldefen.Application.Views.StandardView.CompleteCheckerOfEventLog;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings;
using Dratara.Daldefen.Application.Views.StandardView.Operator;
using Dratara.Daldefen.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Daldefen.Application.Views.StandardView.Terminal.SpecificForms;
using Dratara.Daldefen.Domain.MainModule.Enumerations;
using Dratara.Daldefen.Presentation.Utils.Extensions;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.AcceptanceTests;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.CompleteCheckerOfEventLog;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Import;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Terminal.SpecificForms;
using Dratara.Daldefen.Presentation.WindowsForms.Views.StartPage;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Presentation.WindowsForms
{
    /// <summary>
    /// Windows Forms view loader. It turns a presenter's ViewType into a concrete view: MDI
    /// documents, the docked navigation tool panel, the main floating window and modal dialogs. It
    /// also drives the splash screen, the about box and alerts.
    /// </summary>
    public class ViewLoader : BaseViewLoader
    {
        /// <summary>
        /// Shared by every instance and set only in CreatorCallback. GetSvgImageForObject reads it,
        /// so the callback must run before any document with an SVG icon is loaded.
        /// </summary>
        private static IServiceProvider _services;

        /// <summary>
        /// The constructor is protected, so this callback is the way instances get built. It stores
        /// the service provider in the static field first and then returns a fresh loader.
        /// </summary>
        public static IViewLoader CreatorCallback(IServiceProvider services)
        {
            // The static field is overwritten on each call, so every loader, including ones built
            // earlier, reads the provider passed most recently.
            _services = services;
            // Each call yields a separate loader with its own view factory and its own MainView;
            // only the service provider is shared between instances.
            return new ViewLoader();
        }

        /// <summary>
        /// LoadDocument builds every MDI document through this factory by a string key such as
        /// "CalendarMasterDetailsView", while the dialog and tool view paths create their views
        /// directly with new.
        /// </summary>
        private readonly IViewFactory _viewFactory = new DocumentViewFactory();

        /// <summary>
        /// Empty on purpose: MainView stays null until LoadFloatView runs, and the provider has
        /// already been stored by CreatorCallback before this constructor is reached.
        /// </summary>
        protected ViewLoader()
        {
        }

        /// <summary>
        /// Assigned only in LoadFloatView for the IMainView type. Documents, the navigation panel,
        /// window lookups, closing and alerts all dereference it, so it must hold the main window
        /// before any of them runs.
        /// </summary>
        public MainView MainView { get; private set; }

        public string ActiveSkinName
        {
            get
            {
                // Before the main window exists, this falls back to the global default skin. Views
                // created early, such as the navigation view, then still get a skin name.
                return MainView == null ? DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName : MainView.LookAndFeel.ActiveSkinName;
            }
        }

        #region BaseViewLoader

        #region LoadDocument

        /// <summary>
        /// Unlike LoadViewDialog, this chain has no final else, so a type without a branch returns
        /// without creating a window and leaves viewPresenter.View exactly as it was.
        /// </summary>
        public override void LoadDocument(IBaseViewPresenter viewPresenter)
        {
            // Both locals are assigned inside each branch before use, and no code after the chain
            // reads them, so each branch is self-contained.
            string viewCaption;
            string viewIdentifier;

            // Each supported document type gets a caption and an identifier from the same key, is
            // created by the view factory with its icon, and is then hosted as an MDI child. A
            // type with no branch is ignored.
            if (viewPresenter.ViewType == typeof(IAbsenceTypeMasterDetailsView))
            {
                // The caption comes from the localized plural name, while the identifier is built
                // from the fixed key "AbsenceType", the same key BringViewToFront and CloseView
                // pass for this type.
                viewCaption = GetViewCaption(Dratara.Daldefen.Domain.Localization.SystemObjectsNamesLocalization.AbsenceTypePlural, viewPresenter);
                viewIdentifier = GetViewIdentifier("AbsenceType", viewPresenter);
                // The first argument is the factory key and the last the tab icon; the as cast
                // leaves View null when Make returns an object of some other class.
                viewPresenter.View = _viewFactory.Make("AbsenceTypeMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.clock_types_16x16) as AbsenceTypeMasterDetailsView;

                // The UserControl cast hands null onward for any view that is not a UserControl,
                // so a document view is hosted only when its class derives from UserControl.
                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(ICalendarMasterDetailsView))
            {
                // Calendars use the key "Calendar" here and in both lookup chains, with the
                // caption taken again from a localized plural name.
                viewCaption = GetViewCaption(Dratara.Daldefen.Domain.Localization.SystemObjectsNamesLocalization.CalendarPlural, viewPresenter);
                viewIdentifier = GetViewIdentifier("Calendar", viewPresenter);
                viewPresenter.View = _viewFactory.Make("CalendarMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.calendar_16x16) as CalendarMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeMasterDetailsView))
            {
                // Calendar day types have their own key and their own calendar_type icon, kept
                // separate from the calendar document above.
                viewCaption = GetViewCaption(Dratara.Daldefen.Domain.Localization.SystemObjectsNamesLocalization.CalendarDayTypePlural, viewPresenter);
                viewIdentifier = GetViewIdentifier("CalendarDayType", viewPresenter);
                viewPresenter.View = _viewFactory.Make("CalendarDayTypeMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.calendar_type_16x16) as CalendarDayTypeMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeMasterDetailsView))
            {
                // Employee documents use the key "Employee", which the BringViewToFront and
                // CloseView chains repeat for this type.
                viewCaption = GetViewCaption(Dratara.Daldefen.Domain.Localization.SystemObjectsNamesLocalization.EmployeePlural, viewPresenter);
                viewIdentifier = GetViewIdentifier("Employee", viewPresenter);
                viewPresenter.View = _viewFactory.Make("EmployeeMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.employee_16x16) as EmployeeMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IGroupMasterDetailsView))
            {
                // Groups use the employees_16x16 resource as the tab icon, and the key "Group" is
                // repeated in both lookup chains.
                viewCaption = GetViewCaption(Dratara.Daldefen.Domain.Localization.SystemObjectsNamesLocalization.GroupPlural, viewPresenter);
                viewIdentifier = GetViewIdentifier("Group", viewPresenter);
                viewPresenter.View = _viewFactory.Make("GroupMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.employees_16x16) as GroupMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IEventLogEntryMasterDetailsView))
            {
                // Event log entries take a localized caption, the key "EventLogEntry" and the
                // event_log_shortcut icon.
                viewCaption = GetViewCaption(Dratara.Daldefen.Domain.Localization.SystemObjectsNamesLocalization.EventLogEntryPlural, viewPresenter);
                viewIdentifier = GetViewIdentifier("EventLogEntry", viewPresenter);
                viewPresenter.View = _viewFactory.Make("EventLogEntryMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.event_log_shortcut_16x16) as EventLogEntryMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IEventLogEntryMonitorMasterDetailsView))
            {
                // Unlike its neighbours, the caption key is a plain string rather than a
                // localization constant, and the icon is the one the event log entry document also
                // uses.
                viewCaption = GetViewCaption("EventLogEntryMonitor", viewPresenter);
                viewIdentifier = GetViewIdentifier("EventLogEntryMonitor", viewPresenter);
                viewPresenter.View = _viewFactory.Make("EventLogEntryMonitorMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.event_log_shortcut_16x16) as EventLogEntryMonitorMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IEventTypeMasterDetailsView))
            {
                viewCaption = GetViewCaption(Dratara.Daldefen.Domain.Localization.SystemObjectsNamesLocalization.EventTypePlural, viewPresenter);
                viewIdentifier = GetViewIdentifier("EventType", viewPresenter);
                viewPresenter.View = _viewFactory.Make("EventTypeMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.event_16x16) as EventTypeMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IOperatorMasterDetailsView))
            {
                // The caption key is the literal "Operatorzy" and the factory key carries a
                // Daldefen prefix, so caption, factory key and identifier key are three different
                // strings for this type.
                viewCaption = GetViewCaption("Operatorzy", viewPresenter);
                viewIdentifier = GetViewIdentifier("Operator", viewPresenter);
                viewPresenter.View = _viewFactory.Make("DaldefenOperatorMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.operator_16x16) as DaldefenOperatorMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IOperatorActivityLogMasterDetailsView))
            {
                // The activity log shares operator_16x16 with the operator and session documents,
                // and its caption key is a literal string.
                viewCaption = GetViewCaption("OperatorActivityLog", viewPresenter);
                viewIdentifier = GetViewIdentifier("OperatorActivityLog", viewPresenter);
                viewPresenter.View = _viewFactory.Make("OperatorActivityLogMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.operator_16x16) as OperatorActivityLogMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IOperatorSessionMasterDetailsView))
            {
                // Session documents take the literal caption key "OperatorSession"; the wrapped
                // factory call passes the same four arguments as the single-line ones.
                viewCaption = GetViewCaption("OperatorSession", viewPresenter);
                viewIdentifier = GetViewIdentifier("OperatorSession", viewPresenter);
                viewPresenter.View =
                    _viewFactory.Make(
                        "OperatorSessionMasterDetailsView",
                        viewCaption,
                        viewIdentifier,
                        Properties.Resources.operator_16x16) as OperatorSessionMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(ICompleteCheckerOfEventLogView))
            {
                // This interface also has a modal branch in LoadViewDialog; which host it gets
                // depends on whether the presenter asks the loader for a document or for a dialog.
                viewCaption = GetViewCaption("CompleteCheckerOfEventLog", viewPresenter);
                viewIdentifier = GetViewIdentifier("CompleteCheckerOfEventLog", viewPresenter);
                viewPresenter.View = _viewFactory.Make("CompleteCheckerOfEventLogView", viewCaption, viewIdentifier, Properties.Resources.calendar_shortcut_16x16) as CompleteCheckerOfEventLogView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(ICompatibilityLaborCodeCheckerView))
            {
                // Shares calendar_shortcut_16x16 with the event log completeness checker, and its
                // caption key is a literal.
                viewCaption = GetViewCaption("CompatibilityLaborCodeChecker", viewPresenter);
                viewIdentifier = GetViewIdentifier("CompatibilityLaborCodeChecker", viewPresenter);
                // The Views.Standard prefix names the Windows Forms class, the same class the
                // private BringViewToFront overload later searches for among the MDI children.
                viewPresenter.View = _viewFactory.Make("CompatibilityLaborCodeCheckerView", viewCaption, viewIdentifier, Properties.Resources.calendar_shortcut_16x16) as Views.Standard.CompatibilityLaborCodeCheckerView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IOvertimeTypeMasterDetailsView))
            {
                // Overtime types use the key "OvertimeType" and the clock_16x16 icon.
                viewCaption = GetViewCaption(Dratara.Daldefen.Domain.Localization.SystemObjectsNamesLocalization.OvertimeTypePlural, viewPresenter);
                viewIdentifier = GetViewIdentifier("OvertimeType", viewPresenter);
                viewPresenter.View = _viewFactory.Make("OvertimeTypeMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.clock_16x16) as OvertimeTypeMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IRangeAttendanceTypeMasterDetailsView))
            {
                // Range attendance types reuse the clock_types icon of the absence type document,
                // with the key "RangeAttendanceType".
                viewCaption = GetViewCaption(Dratara.Daldefen.Domain.Localization.SystemObjectsNamesLocalization.RangeAttendanceTypePlural, viewPresenter);
                viewIdentifier = GetViewIdentifier("RangeAttendanceType", viewPresenter);
                viewPresenter.View = _viewFactory.Make("RangeAttendanceTypeMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.clock_types_16x16) as RangeAttendanceTypeMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IRoleMasterDetailsView))
            {
                viewCaption = GetViewCaption("Role", viewPresenter);
                viewIdentifier = GetViewIdentifier("Role", viewPresenter);
                // The factory key names RoleMasterDetailsView but the result is cast to
                // DaldefenRoleMasterDetailsView, so View is non-null only when the factory returns
                // that class or a subclass of it.
                viewPresenter.View = _viewFactory.Make("RoleMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.role_16x16) as DaldefenRoleMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IStartPageView))
            {
                // The caption still passes through GetViewCaption; only the identifier is fixed
                // for the start page.
                viewCaption = GetViewCaption("StartPage", viewPresenter);
                // Fixed identifier, not derived from the presenter, so BringViewToFront and
                // CloseView can match it as a literal.
                viewIdentifier = "StartPage";

                // No cast here: whatever Make returns is assigned, and the UserControl cast on the
                // next call is the only type check the start page gets.
                viewPresenter.View = _viewFactory.Make("StartPageView", viewCaption, viewIdentifier, Properties.Resources.Home_16x16);

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(ITerminalMasterDetailsView))
            {
                // The caption key is the literal "Terminale", while the identifier key is
                // "Terminal".
                viewCaption = GetViewCaption("Terminale", viewPresenter);
                viewIdentifier = GetViewIdentifier("Terminal", viewPresenter);
                viewPresenter.View = _viewFactory.Make("TerminalMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.V302_16x16) as TerminalMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof (Application.Views.StandardView.Options.OptionsMasterDetails.IOptionsMasterDetailsView))
            {
                // The Options interface is written with its namespace,
                // Application.Views.StandardView.Options.OptionsMasterDetails, to name it without
                // a using directive.
                viewCaption = GetViewCaption("Options", viewPresenter);
                viewIdentifier = GetViewIdentifier("Options", viewPresenter);
                // The concrete class is fully qualified as well and comes from
                // Views.Standard.Options.
                viewPresenter.View = _viewFactory.Make("OptionsMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.V337_16x16) as Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.OptionsMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IReportCenterIndividualReportView))
            {
                // The caption key is the main view's ButtonIndividualReports text, so the tab
                // carries the same localized text as that button.
                viewCaption = GetViewCaption(Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.ButtonIndividualReports, viewPresenter);
                viewIdentifier = GetViewIdentifier("ReportCenterIndividualReport", viewPresenter);
                viewPresenter.View = _viewFactory.Make("ReportCenterIndividualReportView", viewCaption, viewIdentifier, Properties.Resources.daldefen_reports_individual_16x16) as ReportCenterIndividualReportView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IAnnualWorkCardView))
            {
                // The annual work card caption also comes from a main view button text, and the
                // tab shares the individual report icon.
                viewCaption = GetViewCaption(Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.ButtonAnnualWorkCard, viewPresenter);
                viewIdentifier = GetViewIdentifier("AnnualWorkCard", viewPresenter);
                viewPresenter.View = _viewFactory.Make("AnnualWorkCardView", viewCaption, viewIdentifier, Properties.Resources.daldefen_reports_individual_16x16) as AnnualWorkCardView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IReportCenterGroupReportView))
            {
                // Group reports take their caption from ButtonGroupReports; the private lookup
                // later finds this window by its ReportCenterGroupReportView control.
                viewCaption = GetViewCaption(Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.ButtonGroupReports, viewPresenter);
                viewIdentifier = GetViewIdentifier("ReportCenterGroupReport", viewPresenter);
                viewPresenter.View = _viewFactory.Make("ReportCenterGroupReportView", viewCaption, viewIdentifier, Properties.Resources.daldefen_reports_group_16x16) as ReportCenterGroupReportView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IReportsCreatorView))
            {
                // The report generator caption comes from ButtonReportGenerator, and the window is
                // later found by its ReportsCreatorView control.
                viewCaption = GetViewCaption(Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.ButtonReportGenerator, viewPresenter);
                viewIdentifier = GetViewIdentifier("ReportsCreator", viewPresenter);
                viewPresenter.View = _viewFactory.Make("ReportsCreatorView", viewCaption, viewIdentifier, Properties.Resources.daldefen_report_generator_16x16) as ReportsCreatorView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IExportFileGeneratorView))
            {
                // Shares daldefen_report_generator_16x16 with the report generator and the e-mail
                // template document.
                viewCaption = GetViewCaption("ExportFileGenerator", viewPresenter);
                viewIdentifier = GetViewIdentifier("ExportFileGenerator", viewPresenter);
                viewPresenter.View = _viewFactory.Make("ExportFileGeneratorView", viewCaption, viewIdentifier, Properties.Resources.daldefen_report_generator_16x16) as ExportFileGeneratorView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IExportEntryFormatMasterDetailsView))
            {
                // Export entry formats use event_16x16, the icon of the event type document.
                viewCaption = GetViewCaption("ExportEntryFormat", viewPresenter);
                viewIdentifier = GetViewIdentifier("ExportEntryFormat", viewPresenter);
                viewPresenter.View = _viewFactory.Make("ExportEntryFormatMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.event_16x16) as ExportEntryFormatMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IAcceptanceTestsView))
            {
                // Acceptance tests are later looked up by their AcceptanceTestsView control type
                // rather than by identifier.
                viewCaption = GetViewCaption("AcceptanceTests", viewPresenter);
                viewIdentifier = GetViewIdentifier("AcceptanceTests", viewPresenter);
                viewPresenter.View = _viewFactory.Make("AcceptanceTestsView", viewCaption, viewIdentifier, Properties.Resources.daldefen_check_complet_data_16x16) as AcceptanceTestsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IAttendanceMonitorView))
            {
                // The attendance monitor also appears in LoadViewDialog, where the same class is
                // shown modally instead of as a tab.
                viewCaption = GetViewCaption("AttendanceMonitor", viewPresenter);
                viewIdentifier = GetViewIdentifier("AttendanceMonitor", viewPresenter);
                viewPresenter.View = _viewFactory.Make("AttendanceMonitorView", viewCaption, viewIdentifier, Properties.Resources.attendance_monitor_16x16px) as Views.Standard.AttendanceMonitorView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IWorkScheduleListView))
            {
                // The factory key is "WorkScheduleView" although the interface and the class carry
                // "List"; Make is driven by this string, not by the type.
                viewCaption = GetViewCaption("WorkSchedule", viewPresenter);
                viewIdentifier = GetViewIdentifier("WorkSchedule", viewPresenter);
                viewPresenter.View = _viewFactory.Make("WorkScheduleView", viewCaption, viewIdentifier, Properties.Resources.daldefen_calendar_16x16) as Views.Standard.WorkScheduleListView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IAttendanceListView))
            {
                // The attendance list is also listed in LoadViewDialog, where it is shown as a
                // modal dialog.
                viewCaption = GetViewCaption("AttendanceList", viewPresenter);
                viewIdentifier = GetViewIdentifier("AttendanceList", viewPresenter);
                viewPresenter.View = _viewFactory.Make("AttendanceListView", viewCaption, viewIdentifier, Properties.Resources.daldefen_calendar_16x16) as Views.Standard.AttendanceListView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IAbsenceRequestMasterDetailsView))
            {
                // Absence requests take a localized plural caption and share the daldefen_calendar
                // icon with the work schedule and attendance list.
                viewCaption = GetViewCaption(Dratara.Daldefen.Domain.Localization.SystemObjectsNamesLocalization.AbsenceRequestPlural, viewPresenter);
                viewIdentifier = GetViewIdentifier("AbsenceRequest", viewPresenter);
                viewPresenter.View = _viewFactory.Make("AbsenceRequestMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.daldefen_calendar_16x16) as AbsenceRequestMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IOvertimeMasterDetailsView))
            {
                // Overtime documents use the key "Overtime" and the daldefen_overtime_types icon.
                viewCaption = GetViewCaption(Dratara.Daldefen.Domain.Localization.SystemObjectsNamesLocalization.OvertimePlural, viewPresenter);
                viewIdentifier = GetViewIdentifier("Overtime", viewPresenter);
                viewPresenter.View = _viewFactory.Make("OvertimeMasterDetailsView", viewCaption, viewIdentifier, Properties.Resources.daldefen_overtime_types_16x16) as OvertimeMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IEmailTemplateMasterDetailsView))
            {
                // E-mail templates use the report generator icon, passed through the same
                // four-argument factory call.
                viewCaption = GetViewCaption("EmailTemplate", viewPresenter);
                viewIdentifier = GetViewIdentifier("EmailTemplate", viewPresenter);
                viewPresenter.View = _viewFactory.Make(
                    "EmailTemplateMasterDetailsView",
                    viewCaption,
                    viewIdentifier,
                    Properties.Resources.daldefen_report_generator_16x16) as EmailTemplateMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(ISmsGateMasterDetailsView))
            {
                viewCaption = GetViewCaption("SmsGate", viewPresenter);
                viewIdentifier = GetViewIdentifier("SmsGate", viewPresenter);
                // The icon comes from GetSvgImageForObject, so this branch reads the static
                // provider; opening the SMS gate document therefore depends on CreatorCallback
                // having run.
                viewPresenter.View = _viewFactory.Make("SmsGateMasterDetailsView", viewCaption, viewIdentifier, GetSvgImageForObject(DaldefenSystemObjectCodes.SmsGates)) as SmsGateMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(ISmtpSettingMasterDetailsView))
            {
                viewCaption = GetViewCaption("SmtpSetting", viewPresenter);
                viewIdentifier = GetViewIdentifier("SmtpSetting", viewPresenter);
                // SMTP settings also get an SVG icon from the image service, looked up by the Smtp
                // object code.
                viewPresenter.View = _viewFactory.Make("SmtpSettingMasterDetailsView", viewCaption, viewIdentifier, GetSvgImageForObject(DaldefenSystemObjectCodes.Smtp)) as SmtpSettingMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IPrinterSettingsMasterDetailsView))
            {
                viewCaption = GetViewCaption("PrinterSettings", viewPresenter);
                viewIdentifier = GetViewIdentifier("PrinterSettings", viewPresenter);
                // Printer settings get their SVG icon by the PrinterSetting object code.
                viewPresenter.View = _viewFactory.Make("PrinterSettingsMasterDetailsView", viewCaption, viewIdentifier, GetSvgImageForObject(DaldefenSystemObjectCodes.PrinterSetting)) as PrinterSettingsMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(IReportAutomaticMasterDetailsView))
            {
                viewCaption = GetViewCaption("ReportAutomatic", viewPresenter);
                viewIdentifier = GetViewIdentifier("ReportAutomatic", viewPresenter);
                viewPresenter.View = _viewFactory.Make(
                    "ReportAutomaticMasterDetailsView",
                    viewCaption,
                    viewIdentifier,
                    Properties.Resources.report_definition_16x16) as IReportAutomaticMasterDetailsView;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            else if (viewPresenter.ViewType == typeof(ICommunicationServerMasterDetailsView))
            {
                // Communication servers take an SVG icon by the CommunicationServer object code.
                viewCaption = GetViewCaption("CommunicationServer", viewPresenter);
                viewIdentifier = GetViewIdentifier("CommunicationServer", viewPresenter);
                // This view is used as built by the factory, without a cast to a concrete type.
                var view = _viewFactory.Make(
                    "CommunicationServerMasterDetailsView",
                    viewCaption,
                    viewIdentifier,
                    GetSvgImageForObject(DaldefenSystemObjectCodes.CommunicationServer));
                viewPresenter.View = view;

                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
        }

        #region Svg Image

        /// <summary>
        /// The enum value is cast to short because the image service takes a short object code.
        /// </summary>
        protected SvgImage GetSvgImageForObject(DaldefenSystemObjectCodes objectCode)
        {
            // The service is fetched from the provider on every call; when CreatorCallback has not
            // run, _services is null and this call throws NullReferenceException.
            return _services.GetService<ISystemImageService>().GetSvgSystemObjectImage((short)objectCode);
        }

        #endregion //  Svg Image

        #endregion // LoadDocument

        #region BringToFront

        /// <summary>
        /// First looks for the window that already hosts the presenter's own View; only when there
        /// is none does it rebuild an identifier from ViewType and search by identifier or by
        /// control type.
        /// </summary>
        public override void BringViewToFront(IBaseViewPresenter viewPresenter)
        {
            // The window that holds the presenter's own view, whatever parameters it was opened
            // with (a tab opened from the ribbon and shown again from the tree).
            var ownWindow = MainView.MdiChildren.FirstOrDefault(f => viewPresenter.View is Control && f.Controls.Contains((Control)viewPresenter.View));
            if (ownWindow != null)
            {
                // The existing window is raised as it is; nothing is recreated or reloaded on this
                // path.
                ownWindow.BringToFront();
                LastLoadedView = ownWindow;
                // Returning here skips the identifier chain, so the Single lookups that can throw
                // are not reached when the window was found directly.
                return;
            }

            #region Find ViewIdentifier

            // This stays empty for types with no branch below. The empty value is then passed on
            // and only the final catch-all lookup can match it.
            var viewIdentifier = string.Empty;

            // These are separate ifs, not else-ifs, so every comparison runs; a Type equals only
            // one of these interfaces, so at most one assignment happens.
            if (viewPresenter.ViewType == typeof(IAbsenceTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("AbsenceType", viewPresenter);
            }
            // Calendar and calendar day type are distinct interfaces with distinct keys, and exact
            // Type equality keeps the two branches apart.
            if (viewPresenter.ViewType == typeof(ICalendarMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Calendar", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(ICalendarDayTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("CalendarDayType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IEmployeeMasterDetailsView))
            {
                // The key "Employee" is the same string LoadDocument and CloseView pass for this
                // type.
                viewIdentifier = GetViewIdentifier("Employee", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IOvertimeMasterDetailsView))
            {
                // Overtime is checked earlier here than in LoadDocument; with independent ifs and
                // a single matching type, the order does not change the result.
                viewIdentifier = GetViewIdentifier("Overtime", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IGroupMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Group", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IEventLogEntryMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("EventLogEntry", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IEventLogEntryMonitorMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("EventLogEntryMonitor", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IEventTypeMasterDetailsView))
            {
                // Event types have no special branch in the private overload, so their window is
                // found through the catch-all Identifier comparison.
                viewIdentifier = GetViewIdentifier("EventType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IOperatorMasterDetailsView))
            {
                // Operators are likewise found through the MasterDetailsView Identifier comparison
                // in the catch-all.
                viewIdentifier = GetViewIdentifier("Operator", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof (IOperatorActivityLogMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("OperatorActivityLog", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof (IOperatorSessionMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("OperatorSessionMasterDetailsView", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IOvertimeTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("OvertimeType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IRangeAttendanceTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("RangeAttendanceType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IRoleMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Role", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IStartPageView))
            {
                // Must equal the literal used by LoadDocument and by the first branch of the
                // private overload, which then finds the start page by control type.
                viewIdentifier = "StartPage";
            }
            if (viewPresenter.ViewType == typeof(ITerminalMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Terminal", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof (Application.Views.StandardView.Options.OptionsMasterDetails.IOptionsMasterDetailsView))
            {
                // The private overload tests "Options" with ==, so only an identifier exactly
                // equal to that word takes the interface-type branch; anything else goes to the
                // catch-all.
                viewIdentifier = GetViewIdentifier("Options", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof (IReportCenterGroupReportView))
            {
                // Identifiers containing "ReportCenterGroupReport" are resolved by substring and
                // then by view class, so the rest of the identifier text does not decide which
                // window is raised.
                viewIdentifier = GetViewIdentifier("ReportCenterGroupReport", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IReportCenterIndividualReportView))
            {
                // The same substring rule applies to individual reports, and the window is chosen
                // by its ReportCenterIndividualReportView control.
                viewIdentifier = GetViewIdentifier("ReportCenterIndividualReport", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAnnualWorkCardView))
            {
                // Annual work cards are matched by the AnnualWorkCardView class in the private
                // overload.
                viewIdentifier = GetViewIdentifier("AnnualWorkCard", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IReportsCreatorView))
            {
                // The report generator is resolved by the ReportsCreatorView class after its
                // substring test.
                viewIdentifier = GetViewIdentifier("ReportsCreator", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IExportFileGeneratorView))
            {
                // The export file generator is resolved by class through its substring test.
                viewIdentifier = GetViewIdentifier("ExportFileGenerator", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IExportEntryFormatMasterDetailsView))
            {
                // Export entry formats are also resolved by their master-details class, not by
                // identifier equality.
                viewIdentifier = GetViewIdentifier("ExportEntryFormat", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(ICompleteCheckerOfEventLogView))
            {
                // Completeness checker windows are found by their CompleteCheckerOfEventLogView
                // control.
                viewIdentifier = GetViewIdentifier("CompleteCheckerOfEventLog", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(ICompatibilityLaborCodeCheckerView))
            {
                // Compatibility checker windows are found by the Views.Standard class named in the
                // private overload.
                viewIdentifier = GetViewIdentifier("CompatibilityLaborCodeChecker", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAcceptanceTestsView))
            {
                // Acceptance test windows are found by their AcceptanceTestsView control.
                viewIdentifier = GetViewIdentifier("AcceptanceTests", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAttendanceMonitorView))
            {
                viewIdentifier = GetViewIdentifier("AttendanceMonitorView", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IWorkScheduleListView))
            {
                viewIdentifier = GetViewIdentifier("WorkScheduleView", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAttendanceListView))
            {
                viewIdentifier = GetViewIdentifier("AttendanceListView", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAbsenceRequestMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("AbsenceRequestMasterDetailsView", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IEmailTemplateMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("EmailTemplateMasterDetailsView", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(ISmsGateMasterDetailsView))
            {
                // SMS gates have no special branch in the private overload and reach the catch-all
                // Identifier comparison.
                viewIdentifier = GetViewIdentifier("SmsGate", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(ISmtpSettingMasterDetailsView))
            {
                // SMTP settings go the same way, through the catch-all Identifier comparison.
                viewIdentifier = GetViewIdentifier("SmtpSetting", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IPrinterSettingsMasterDetailsView))
            {
                // Printer settings are also found by the catch-all Identifier comparison.
                viewIdentifier = GetViewIdentifier("PrinterSettings", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IReportAutomaticMasterDetailsView))
            {
                // Automatic reports are found by the catch-all Identifier comparison.
                viewIdentifier = GetViewIdentifier("ReportAutomatic", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(ICommunicationServerMasterDetailsView))
            {
                // Communication servers are found by the catch-all Identifier comparison.
                viewIdentifier = GetViewIdentifier("CommunicationServer", viewPresenter);
            }

            #endregion // Find ViewIdentifier

            #region NavigationView and PlugInView

            // The navigation view lives in a dock panel, not an MDI child, so it is found by panel
            // name instead of by identifier.
            if (viewPresenter.ViewType == typeof(ISystemNavigationView))
            {
                // The lookup uses the panel Name given in LoadToolView, "NavigationViewPanel".
                // Renaming either side breaks this lookup.
                var dockpanel = MainView.documentManager.DockManager.Panels["NavigationViewPanel"];

                // The visibility is reset before Show, so a panel left in auto-hide comes back
                // fully docked and visible.
                dockpanel.Visibility = DockVisibility.Visible;
                // Reuses the panel built by LoadToolView; no new view is created on this path, and
                // LastLoadedView is left unchanged.
                dockpanel.Show();
            }
            else BringViewToFront(viewIdentifier);

            #endregion //NavigationView and PlugInView
        }

        /// <summary>
        /// Each lookup uses Single. It throws when no open MDI child matches, and also when more
        /// than one does. Callers must make sure exactly one matching window is open.
        /// </summary>
        private void BringViewToFront(string viewIdentifier)
        {
            // Assigned by exactly one branch below; since each branch uses Single, reaching the
            // code after the chain means one window matched.
            Form child;

            // The start page has a fixed identifier, so at most one start page is expected among
            // the MDI children.
            if (viewIdentifier == "StartPage")
            {
                // The Count test skips forms with no controls before OfType scans them, and OfType
                // looks only at the direct children of each form.
                child = MainView.MdiChildren.Single(f => f.Controls.Count > 0 && f.Controls.OfType<StartPageTileView>().Any());
            }
            else if (viewIdentifier.Contains("ReportCenterGroupReport"))
            {
                // Contains rather than equality: any identifier holding this text lands here, and
                // the window is chosen by its control class. Branches are tried top to bottom, so
                // the first key found in the identifier wins.
                child = MainView.MdiChildren.Single(
                    f => f.Controls.Count > 0 && f.Controls.OfType<ReportCenterGroupReportView>().Any());
            }
            else if (viewIdentifier.Contains("ReportCenterIndividualReport"))
            {
                // Individual reports are matched by class; "ReportCenterIndividualReport" does not
                // contain the group report key, so the order of these two tests makes no
                // difference.
                child = MainView.MdiChildren.Single(
                    f => f.Controls.Count > 0 && f.Controls.OfType<ReportCenterIndividualReportView>().Any());
            }
            else if (viewIdentifier.Contains("AnnualWorkCard"))
            {
                // Annual work card windows are matched by the AnnualWorkCardView control.
                child = MainView.MdiChildren.Single(
                    f => f.Controls.Count > 0 && f.Controls.OfType<AnnualWorkCardView>().Any());
            }
            else if (viewIdentifier.Contains("ReportsCreator"))
            {
                // Report generator windows are matched by the ReportsCreatorView control.
                child = MainView.MdiChildren.Single(f => f.Controls.Count > 0 && f.Controls.OfType<ReportsCreatorView>().Any());
            }
            else if (viewIdentifier.Contains("ExportFileGenerator"))
            {
                // Export file generator windows are matched by the ExportFileGeneratorView
                // control.
                child = MainView.MdiChildren.Single(
                    f => f.Controls.Count > 0 && f.Controls.OfType<ExportFileGeneratorView>().Any());
            }
            else if (viewIdentifier.Contains("ExportEntryFormat"))
            {
                // Export entry format windows are matched by their master-details class rather
                // than by Identifier.
                child = MainView.MdiChildren.Single(
                    f => f.Controls.Count > 0 && f.Controls.OfType<ExportEntryFormatMasterDetailsView>().Any());
            }
            else if (viewIdentifier.Contains("CompleteCheckerOfEventLog"))
            {
                // Completeness checker windows are matched by the CompleteCheckerOfEventLogView
                // control.
                child = MainView.MdiChildren.Single(
                    f => f.Controls.Count > 0 && f.Controls.OfType<CompleteCheckerOfEventLogView>().Any());
            }
            else if (viewIdentifier.Contains("CompatibilityLaborCodeChecker"))
            {
                // Compatibility checker windows are matched by the Views.Standard class.
                child = MainView.MdiChildren.Single(
                    f => f.Controls.Count > 0 && f.Controls.OfType<Views.Standard.CompatibilityLaborCodeCheckerView>().Any());
            }
            else if (viewIdentifier.Contains("AcceptanceTests"))
            {
                // Acceptance test windows are matched by the AcceptanceTestsView control.
                child = MainView.MdiChildren.Single(
                    f => f.Controls.Count > 0 && f.Controls.OfType<AcceptanceTestsView>().Any());
            }
            else if (viewIdentifier == "Options")
            {
                // Matched by interface, so any control implementing IOptionsMasterDetailsView
                // qualifies, whatever its class.
                child = MainView.MdiChildren.Single(
                    f => f.Controls.Count > 0 && f.Controls.OfType<Application.Views.StandardView.Options.OptionsMasterDetails.IOptionsMasterDetailsView>().Any());
            }
            else if (viewIdentifier == "AttendanceMonitorViews")
            {
                // Interface match: any direct child implementing IAttendanceMonitorView qualifies,
                // whatever its class.
                child =
                    MainView.MdiChildren.Single(
                        f => f.Controls.Count > 0 && f.Controls.OfType<IAttendanceMonitorView>().Any());
            }
            else if (viewIdentifier == "WorkScheduleViews")
            {
                // Interface match on IWorkScheduleListView, so the concrete class does not matter.
                child =
                    MainView.MdiChildren.Single(
                        f => f.Controls.Count > 0 && f.Controls.OfType<IWorkScheduleListView>().Any());
            }
            else if (viewIdentifier == "AttendanceListViews")
            {
                // Interface match on IAttendanceListView.
                child =
                    MainView.MdiChildren.Single(
                        f => f.Controls.Count > 0 && f.Controls.OfType<IAttendanceListView>().Any());
            }
            else if (viewIdentifier == "AbsenceRequestMasterDetailsViews")
            {
                // Interface match on IAbsenceRequestMasterDetailsView.
                child =
                    MainView.MdiChildren.Single(
                        f => f.Controls.Count > 0 && f.Controls.OfType<IAbsenceRequestMasterDetailsView>().Any());
            }
            else if (viewIdentifier == "EmailTemplateMasterDetailsViews")
            {
                // Interface match on IEmailTemplateMasterDetailsView.
                child =
                    MainView.MdiChildren.Single(
                        f => f.Controls.Count > 0 && f.Controls.OfType<IEmailTemplateMasterDetailsView>().Any());
            }
            else if (viewIdentifier == "OperatorSessionMasterDetailsViews")
            {
                // Interface match on IOperatorSessionMasterDetailsView.
                child =
                    MainView.MdiChildren.Single(
                        f => f.Controls.Count > 0 && f.Controls.OfType<IOperatorSessionMasterDetailsView>().Any());
            }
            else
            {
                // Catch-all: the child is matched by comparing
                // MasterDetailsView.Identifier.ToString() with the identifier string.
                child = MainView.MdiChildren.Single(f => f.Controls.Count > 0 && f.Controls.OfType<MasterDetailsView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }

            // BringToFront changes the z-order of the child within the main window's MDI area.
            child.BringToFront();
            // The window brought to front becomes the last loaded view, the same as a newly opened
            // one.
            LastLoadedView = child;
        }

        #endregion // BringToFront

        /// <summary>
        /// Each document is hosted in its own sizable BaseControlContainer as an MDI child of the
        /// main view.
        /// </summary>
        private void CreateFormAndShowView(UserControl control)
        {
            // The document manager update is batched, so adding and showing the child is laid out
            // once, at EndUpdate.
            MainView.documentManager.BeginUpdate();
            // Setting MdiParent requires MainView to be an MDI container, otherwise Windows Forms
            // throws ArgumentException; the second constructor argument is the same false the
            // dialog paths pass.
            BaseControlContainer f = new BaseControlContainer(control, false) { FormBorderStyle = FormBorderStyle.Sizable, MdiParent = MainView };
            // Show is non-modal and returns at once, unlike the ShowDialog calls in
            // LoadViewDialog.
            f.Show();
            // Recorded before EndUpdate, so LastLoadedView already points at the new form when
            // layout resumes.
            LastLoadedView = f;

            // Resumes the document manager after the child is attached and shown, so the new tab
            // appears in one layout pass.
            MainView.documentManager.EndUpdate();
        }

        #endregion //BaseViewLoader

        #region LoadToolView

        /// <summary>
        /// Unlike the document and dialog paths, this one never sets LastLoadedView.
        /// </summary>
        public override void LoadToolView(IBaseViewPresenter viewPresenter)
        {
            // Only the system navigation view is supported as a tool view. Other types are ignored
            // without error.
            if (viewPresenter.ViewType == typeof(ISystemNavigationView))
            {
                // The as cast gives null for missing parameters or parameters of another type; the
                // visibility line later treats null as not auto-hidden.
                var param = viewPresenter.Parameters as NavigationViewParameters;

                // The skin is copied from the main window, or from the default when no main window
                // exists yet, so the panel content matches the rest of the UI.
                var systemView = new SystemNavigationView { LookAndFeel = { SkinName = ActiveSkinName } };

                // The presenter gets its view before OnLoading runs, so anything OnLoading
                // triggers can already reach the view through the presenter.
                viewPresenter.View = systemView;
                // OnLoading runs before the view is placed in the panel. OnLoaded runs only after
                // EndUpdate, when the panel is fully built.
                systemView.OnLoading();

                MainView.documentManager.BeginUpdate();
                // A new panel is added on the left edge each time this branch runs.
                DockPanel panel = MainView.documentManager.DockManager.AddPanel(DockingStyle.Left);
                // This name is the key BringViewToFront uses to find the panel again.
                panel.Name = "NavigationViewPanel";
                // The panel title is taken from the view's own Caption.
                panel.Text = systemView.Caption;
                // Initial docked width in pixels.
                panel.Width = 320;
                // The view is kept in Tag so the closing and closed handlers can reach it through
                // the panel alone.
                panel.Tag = systemView;
                // Both subscriptions are undone in NavigationPanelClosedPanel, so a closed panel
                // stops calling into this loader.
                panel.ClosedPanel += NavigationPanelClosedPanel;
                panel.ClosingPanel += NavigationPanelClosingPanel;
                // The view goes into the panel's ControlContainer, the client area the dock panel
                // provides for its content.
                panel.ControlContainer.Controls.Add(systemView);
                panel.ImageIndex = 3;
                // With no parameters, or AutoHide false, the panel starts fully visible.
                panel.Visibility = param != null && param.AutoHide ? DockVisibility.AutoHide : DockVisibility.Visible;
                MainView.documentManager.EndUpdate();
                systemView.OnLoaded();
            }
        }

        /// <summary>
        /// Forwards the panel's closing event to the hosted view when it implements IViewEvents.
        /// </summary>
        void NavigationPanelClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            // Tag holds the view stored by LoadToolView; if it does not implement IViewEvents the
            // cast gives null and nothing is forwarded.
            var view = e.Panel.Tag as IViewEvents;
            // e.Cancel is never set here, so this handler cannot stop the panel from closing.
            if (view != null) view.OnClosing();
        }

        /// <summary>
        /// After the view is told it closed, both handlers are detached and the panel is removed
        /// from the dock manager. A later LoadToolView therefore builds a fresh panel rather than
        /// reusing this one.
        /// </summary>
        void NavigationPanelClosedPanel(object sender, DockPanelEventArgs e)
        {
            var view = e.Panel.Tag as IViewEvents;
            // OnClosed runs before the handlers are detached and the panel is removed, so the view
            // is told while its panel still exists.
            if (view != null) view.OnClosed();
            e.Panel.ClosedPanel -= NavigationPanelClosedPanel;
            // With both handlers detached, this panel raises no further calls into the loader.
            e.Panel.ClosingPanel -= NavigationPanelClosingPanel;

            // Removal takes the panel out of the dock manager's panels, so the lookup by
            // "NavigationViewPanel" in BringViewToFront has no panel to find until LoadToolView
            // runs again.
            MainView.documentManager.DockManager.RemovePanel(e.Panel);
        }

        #endregion //LoadToolView

        #region LoadFloatView

        /// <summary>
        /// Builds the main window but does not call Show on it; displaying it is left to the
        /// caller.
        /// </summary>
        public override void LoadFloatView(IBaseViewPresenter viewController)
        {
            if (viewController.ViewType == typeof(IMainView))
            {
                // Each call creates a new window, so a second call would replace MainView and
                // MainForm with the new instance.
                var form = new MainView();

                // MainView must be assigned before any document, tool view or alert is loaded. All
                // of those dereference it with no null check.
                MainView = form;
                // MainForm is set to the same instance, so the base loader and this class refer to
                // one main window.
                MainForm = form;

                // The main window is the first LastLoadedView, recorded before any document
                // exists.
                LastLoadedView = form;
                // The presenter receives the same instance now held in MainView and MainForm.
                viewController.View = form;
            }
            else
            {
                // The main view is the only floating view this loader knows. Any other type throws
                // here.
                throw new NotSupportedException("Nie znam człowieka....");
            }
        }

        #endregion //LoadFloatView

        #region CloseView

        /// <summary>
        /// This identifier chain is kept apart from the one in BringViewToFront, so a new document
        /// type needs matching entries in LoadDocument, BringViewToFront and CloseView.
        /// </summary>
        public override void CloseView(IBaseViewPresenter viewPresenter)
        {
            var viewIdentifier = string.Empty;

            // Separate ifs again: every comparison runs, and at most one matches the presenter's
            // type.
            if (viewPresenter.ViewType == typeof(IAbsenceTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("AbsenceType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(ICalendarMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Calendar", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(ICalendarDayTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("CalendarDayType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IEmployeeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Employee", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IOvertimeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Overtime", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IGroupMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Group", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IEventLogEntryMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("EventLogEntry", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IEventTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("EventType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IOperatorMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Operator", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IOperatorActivityLogMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("OperatorActivityLog", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IOvertimeTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("OvertimeType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IRangeAttendanceTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("RangeAttendanceType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IRoleMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Role", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IStartPageView))
            {
                // The start page identifier is the same fixed literal as in LoadDocument.
                viewIdentifier = "StartPage";
            }
            if (viewPresenter.ViewType == typeof(ITerminalMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Terminal", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof (Application.Views.StandardView.Options.OptionsMasterDetails.IOptionsMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Options", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IReportsCreatorView))
            {
                viewIdentifier = GetViewIdentifier("ReportsCreator", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IExportFileGeneratorView))
            {
                viewIdentifier = GetViewIdentifier("ExportFileGenerator", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IExportEntryFormatMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("ExportEntryFormat", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(ICompleteCheckerOfEventLogView))
            {
                viewIdentifier = GetViewIdentifier("CompleteCheckerOfEventLog", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IReportCenterGroupReportView))
            {
                viewIdentifier = GetViewIdentifier("ReportCenterGroupReport", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IReportCenterIndividualReportView))
            {
                viewIdentifier = GetViewIdentifier("ReportCenterIndividualReport", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAnnualWorkCardView))
            {
                viewIdentifier = GetViewIdentifier("AnnualWorkCard", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAcceptanceTestsView))
            {
                viewIdentifier = GetViewIdentifier("AcceptanceTests", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAttendanceMonitorView))
            {
                viewIdentifier = GetViewIdentifier("AttendanceMonitorView", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IWorkScheduleListView))
            {
                viewIdentifier = GetViewIdentifier("WorkScheduleView", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAttendanceListView))
            {
                viewIdentifier = GetViewIdentifier("AttendanceListView", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAbsenceRequestMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("AbsenceRequestMasterDetailsView", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IEmailTemplateMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("EmailTemplateMasterDetailsView", viewPresenter);
            }

            // An empty identifier means the type has no branch above, and nothing is closed.
            if (viewIdentifier.IsNullOrEmpty()) return;
            // Hands over to the string overload, which looks only at MasterDetailsView identifiers
            // among the MDI children.
            CloseView(viewIdentifier);
        }

        /// <summary>
        /// Uses SingleOrDefault, so a missing window is a no-op. Two children with the same
        /// identifier still throw.
        /// </summary>
        void CloseView(string viewIdentifier)
        {
            // Only windows whose MasterDetailsView carries the identifier can match. For start
            // page or report windows, this holds only if they contain such a control.
            var child = MainView.MdiChildren.SingleOrDefault(f => f.Controls.Count > 0 && f.Controls.OfType<MasterDetailsView>().Count(c => c.Identifier.ToString() == viewIdentifier) > 0);
            // Close raises the form's closing events, so the hosted view may still cancel; nothing
            // here checks whether the window actually closed.
            if (child != null) child.Close();
        }

        #endregion //CloseView

        #region LoadViewDialog

        /// <summary>
        /// Every branch follows the same order. The result callback is pushed first, then the view
        /// is assigned to the presenter, then the container is recorded as LastLoadedView, and then
        /// it is shown modally. ShowDialog blocks until the dialog closes, so the callback and the
        /// view link must be set up before it.
        /// </summary>
        public override void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback)
        {
            // Exact Type equality: a ViewType that is some other or derived interface falls
            // through to the exception at the end.
            if (viewPresenter.ViewType == typeof(IAbsenceTypeAddView))
            {
                // The callback is on the stack before the view is even constructed, so a dialog
                // opened from inside this one pushes its own callback on top of it.
                ResultCallbacks.Push(resultCallback);

                // A fresh view per call; no dialog instance is kept or reused between calls.
                var absenceTypeAddView = new AbsenceTypeAddView();
                viewPresenter.View = absenceTypeAddView;

                // The container wraps the same view instance the presenter already holds.
                var form = new BaseControlContainer(absenceTypeAddView, false);
                LastLoadedView = form;
                // ShowDialog with no owner argument takes the currently active window as owner,
                // and the method returns only after the dialog closes.
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IAbsenceTypeEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // The edit dialog for absence types is a separate class from the add dialog, built
                // the same way.
                var absenceTypeEditView = new AbsenceTypeEditView();
                viewPresenter.View = absenceTypeEditView;

                var form = new BaseControlContainer(absenceTypeEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IAbsenceTypeOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // The concurrency dialog for absence types gets its own callback entry, separate
                // from the add and edit dialogs.
                var absenceTypeOptimisticConcurrencyView = new AbsenceTypeOptimisticConcurrencyView();
                viewPresenter.View = absenceTypeOptimisticConcurrencyView;

                var form = new BaseControlContainer(absenceTypeOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Calendars have add, copy, edit and concurrency dialogs, each a separate view
                // class.
                var calendarAddView = new CalendarAddView();
                viewPresenter.View = calendarAddView;

                var form = new BaseControlContainer(calendarAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarCopyView))
            {
                ResultCallbacks.Push(resultCallback);

                // The copy dialog is its own CalendarCopyView class rather than the add view with
                // other settings.
                var calendarCopyView = new CalendarCopyView();
                viewPresenter.View = calendarCopyView;

                var form = new BaseControlContainer(calendarCopyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // After the edit dialog closes, the presenter still references this view through
                // its View property.
                var calendarEditView = new CalendarEditView();
                viewPresenter.View = calendarEditView;

                var form = new BaseControlContainer(calendarEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // The calendar concurrency dialog follows the same build and show steps as the
                // other calendar dialogs.
                var calendarOptimisticConcurrencyView = new CalendarOptimisticConcurrencyView();
                viewPresenter.View = calendarOptimisticConcurrencyView;

                var form = new BaseControlContainer(calendarOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // CalendarDayEditView is also used by the IEmployeeCalendarDayEditView branch, so
                // both presenter types get the same view class.
                var calendarDayEditView = new CalendarDayEditView();
                viewPresenter.View = calendarDayEditView;

                var form = new BaseControlContainer(calendarDayEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDaySelectionPatternAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // The selection pattern add view for calendar days, hosted in its own modal
                // container.
                var calendarDaySelectionPatternAddView = new CalendarDaySelectionPatternAddView();
                viewPresenter.View = calendarDaySelectionPatternAddView;

                var form = new BaseControlContainer(calendarDaySelectionPatternAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Day types get add, edit, copy and concurrency dialogs, the same set as
                // calendars.
                var calendarDayTypeAddView = new CalendarDayTypeAddView();
                viewPresenter.View = calendarDayTypeAddView;

                var form = new BaseControlContainer(calendarDayTypeAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Day type edit dialog, a separate class from the add dialog.
                var calendarDayTypeEditView = new CalendarDayTypeEditView();
                viewPresenter.View = calendarDayTypeEditView;

                var form = new BaseControlContainer(calendarDayTypeEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeCopyView))
            {
                ResultCallbacks.Push(resultCallback);

                // Day type copy dialog, its own class like the calendar copy dialog.
                var calendarDayTypeCopyView = new CalendarDayTypeCopyView();
                viewPresenter.View = calendarDayTypeCopyView;

                var form = new BaseControlContainer(calendarDayTypeCopyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // Day type concurrency dialog.
                var calendarDayTypeOptimisticConcurrencyView = new CalendarDayTypeOptimisticConcurrencyView();
                viewPresenter.View = calendarDayTypeOptimisticConcurrencyView;

                var form = new BaseControlContainer(calendarDayTypeOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeBreakAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Breaks inside a day type have add, edit and concurrency dialogs.
                var calendarDayTypeBreakAddView = new CalendarDayTypeBreakAddView();
                viewPresenter.View = calendarDayTypeBreakAddView;

                var form = new BaseControlContainer(calendarDayTypeBreakAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeBreakEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Break edit dialog.
                var calendarDayTypeBreakEditView = new CalendarDayTypeBreakEditView();
                viewPresenter.View = calendarDayTypeBreakEditView;

                var form = new BaseControlContainer(calendarDayTypeBreakEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeBreakOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // Break concurrency dialog.
                var calendarDayTypeBreakOptimisticConcurrencyView = new CalendarDayTypeBreakOptimisticConcurrencyView();
                viewPresenter.View = calendarDayTypeBreakOptimisticConcurrencyView;

                var form = new BaseControlContainer(calendarDayTypeBreakOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeOvertimeAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Overtime entries of a day type have add, edit and concurrency dialogs.
                var calendarDayTypeOvertimeAddView = new CalendarDayTypeOvertimeAddView();
                viewPresenter.View = calendarDayTypeOvertimeAddView;

                var form = new BaseControlContainer(calendarDayTypeOvertimeAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeOvertimeEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // The local is named calendarDayTypeOvertimeView but holds the edit view for day
                // type overtime.
                var calendarDayTypeOvertimeView = new CalendarDayTypeOvertimeEditView();
                viewPresenter.View = calendarDayTypeOvertimeView;

                var form = new BaseControlContainer(calendarDayTypeOvertimeView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeOvertimeOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // Day type overtime concurrency dialog.
                var calendarDayTypeOvertimeOptimisticConcurrencyView = new CalendarDayTypeOvertimeOptimisticConcurrencyView();
                viewPresenter.View = calendarDayTypeOvertimeOptimisticConcurrencyView;

                var form = new BaseControlContainer(calendarDayTypeOvertimeOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeHoursAtWorkAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Hours-at-work entries of a day type have add, edit and concurrency dialogs.
                var calendarDayTypeHoursAtWorkAddView = new CalendarDayTypeHoursAtWorkAddView();
                viewPresenter.View = calendarDayTypeHoursAtWorkAddView;

                var form = new BaseControlContainer(calendarDayTypeHoursAtWorkAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeHoursAtWorkEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Hours-at-work edit dialog.
                var calendarDayTypeHoursAtWorkEditView = new CalendarDayTypeHoursAtWorkEditView();
                viewPresenter.View = calendarDayTypeHoursAtWorkEditView;

                var form = new BaseControlContainer(calendarDayTypeHoursAtWorkEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeHoursAtWorkOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // Hours-at-work concurrency dialog.
                var calendarDayTypeHoursAtWorkOptimisticConcurrencyView = new CalendarDayTypeHoursAtWorkOptimisticConcurrencyView();
                viewPresenter.View = calendarDayTypeHoursAtWorkOptimisticConcurrencyView;

                var form = new BaseControlContainer(calendarDayTypeHoursAtWorkOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeSelectorView))
            {
                ResultCallbacks.Push(resultCallback);

                // This method returns void, so the chosen employee reaches the caller through the
                // presenter and the pushed callback, not through a return value.
                var employeeSelectorView = new EmployeeSelectorView();
                viewPresenter.View = employeeSelectorView;

                var form = new BaseControlContainer(employeeSelectorView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Employee add dialog.
                var employeeAddView = new EmployeeAddView();
                viewPresenter.View = employeeAddView;

                var form = new BaseControlContainer(employeeAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Employee edit dialog.
                var employeeEditView = new EmployeeEditView();
                viewPresenter.View = employeeEditView;

                var form = new BaseControlContainer(employeeEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // Employee concurrency dialog.
                var employeeOptimisticConcurrencyView = new EmployeeOptimisticConcurrencyView();
                viewPresenter.View = employeeOptimisticConcurrencyView;

                var form = new BaseControlContainer(employeeOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeCardAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Employee cards have add, edit and find dialogs.
                var employeeCardAddView = new EmployeeCardAddView();
                viewPresenter.View = employeeCardAddView;

                var form = new BaseControlContainer(employeeCardAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeCardEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Card edit dialog.
                var employeeCardEditView = new EmployeeCardEditView();
                viewPresenter.View = employeeCardEditView;

                var form = new BaseControlContainer(employeeCardEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeCardFindView))
            {
                ResultCallbacks.Push(resultCallback);

                // Card find dialog, shown modally like the others.
                var employeeCardFindView = new EmployeeCardFindView();
                viewPresenter.View = employeeCardFindView;

                var form = new BaseControlContainer(employeeCardFindView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeAlphaNumericAuthenticationFactorAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // The class is named with its namespace,
                // Views.Standard.Employee.AlphaNumericAuthenticationFactor.
                var alphaNumericAuthenticationFactorAddView = new Views.Standard.Employee.AlphaNumericAuthenticationFactor.AlphaNumericAuthenticationFactorAddView();
                viewPresenter.View = alphaNumericAuthenticationFactorAddView;

                var form = new BaseControlContainer(alphaNumericAuthenticationFactorAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeAlphaNumericAuthenticationFactorEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // The edit view comes from the same namespace as the add view.
                var alphaNumericAuthenticationFactorEditView = new Views.Standard.Employee.AlphaNumericAuthenticationFactor.AlphaNumericAuthenticationFactorEditView();
                viewPresenter.View = alphaNumericAuthenticationFactorEditView;

                var form = new BaseControlContainer(alphaNumericAuthenticationFactorEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeLeaveAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Leave add dialog for an employee.
                var employeeLeaveAddView = new EmployeeLeaveAddView();
                viewPresenter.View = employeeLeaveAddView;

                var form = new BaseControlContainer(employeeLeaveAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeWorkNormAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Work norms have add and edit dialogs.
                var employeeWorkNormAddView = new EmployeeWorkNormAddView();
                viewPresenter.View = employeeWorkNormAddView;

                var form = new BaseControlContainer(employeeWorkNormAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeWorkNormEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Work norm edit dialog.
                var employeeWorkNormEditView = new EmployeeWorkNormEditView();
                viewPresenter.View = employeeWorkNormEditView;

                var form = new BaseControlContainer(employeeWorkNormEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeCalendarAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Employee calendars have add and edit dialogs.
                var employeeCalendarAddView = new EmployeeCalendarAddView();
                viewPresenter.View = employeeCalendarAddView;

                var form = new BaseControlContainer(employeeCalendarAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeCalendarEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Employee calendar edit dialog.
                var employeeCalendarEditView = new EmployeeCalendarEditView();
                viewPresenter.View = employeeCalendarEditView;

                var form = new BaseControlContainer(employeeCalendarEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeLeaveEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Leave edit dialog.
                var employeeLeaveEditView = new EmployeeLeaveEditView();
                viewPresenter.View = employeeLeaveEditView;

                var form = new BaseControlContainer(employeeLeaveEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeLeaveConverterHoursIntoDaysEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // The local is just named view; the class name carries its purpose.
                var view = new EmployeeLeaveConverterHoursIntoDaysEditView();
                viewPresenter.View = view;

                var form = new BaseControlContainer(view, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeCalendarDayEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Reuses CalendarDayEditView, the class of the ICalendarDayEditView branch, for
                // the employee variant.
                var calendarDayEditView = new CalendarDayEditView();
                viewPresenter.View = calendarDayEditView;

                var form = new BaseControlContainer(calendarDayEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeAbsenceDayEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Absence day edit dialog.
                var employeeAbsenceDayEditView = new EmployeeAbsenceDayEditView();
                viewPresenter.View = employeeAbsenceDayEditView;

                var form = new BaseControlContainer(employeeAbsenceDayEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeLeaveAddSerialAbcencesView))
            {
                ResultCallbacks.Push(resultCallback);

                // The class comes from Views.Standard.Employee.Leave and serves
                // IEmployeeLeaveAddSerialAbcencesView.
                var addSerialLimitOfEmployeeAbcencesView = new Views.Standard.Employee.Leave.AddSerialLimitOfEmployeeAbcencesView();
                viewPresenter.View = addSerialLimitOfEmployeeAbcencesView;

                var form = new BaseControlContainer(addSerialLimitOfEmployeeAbcencesView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeLeaveLimitCopySerialView))
            {
                ResultCallbacks.Push(resultCallback);

                // Serial copy of leave limits.
                var employeeLeaveLimitCopySerialView = new EmployeeLeaveLimitCopySerialView();
                viewPresenter.View = employeeLeaveLimitCopySerialView;

                var form = new BaseControlContainer(employeeLeaveLimitCopySerialView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICredentialAuthenticationFactorCardNumberReadView))
            {
                ResultCallbacks.Push(resultCallback);

                // The Daldefen class from Views.Standard serves the card number read interface.
                var credentialAuthenticationFactorCardNumberReadView = new Views.Standard.DaldefenCredentialAuthenticationFactorCardNumberReadView();
                viewPresenter.View = credentialAuthenticationFactorCardNumberReadView;

                var form = new BaseControlContainer(credentialAuthenticationFactorCardNumberReadView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeAbsenceAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Employee absences have add and edit dialogs.
                var employeeAbsenceAddView = new EmployeeAbsenceAddView();
                viewPresenter.View = employeeAbsenceAddView;

                var form = new BaseControlContainer(employeeAbsenceAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeAbsenceEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Absence edit dialog.
                var employeeAbsenceEditView = new EmployeeAbsenceEditView();
                viewPresenter.View = employeeAbsenceEditView;

                var form = new BaseControlContainer(employeeAbsenceEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IAbsenceRequestAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // The absence request add dialog is modal, while the absence request list opens as
                // an MDI tab through LoadDocument.
                var absenceRequestAddView = new AbsenceRequestAddView();
                viewPresenter.View = absenceRequestAddView;

                var form = new BaseControlContainer(absenceRequestAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IOvertimeTransformView))
            {
                ResultCallbacks.Push(resultCallback);

                // Overtime transform dialog.
                var overtimeTransformView = new OvertimeTransformView();
                viewPresenter.View = overtimeTransformView;

                var form = new BaseControlContainer(overtimeTransformView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmailTemplateEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // E-mail template edit dialog; the local is named view.
                var view = new EmailTemplateEditView();
                viewPresenter.View = view;

                var form = new BaseControlContainer(view, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ISmsGateAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // SMS gate dialogs wrap their container in using, as do the SMTP and printer
                // settings dialogs that follow.
                var view = new SmsGateAddView();
                viewPresenter.View = view;

                // A form shown with ShowDialog is only hidden when it closes, not disposed. The
                // using block releases it once the modal loop ends. Branches without using leave
                // disposal to other code.
                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(ISmsGateEditView))
            {
                ResultCallbacks.Push(resultCallback);

                var view = new SmsGateEditView();
                // SMS gate edit dialog, disposed at the end of its using block.
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(ISmsGateOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                var view = new SmsGateOptimisticConcurrencyView();
                // SMS gate concurrency dialog, also disposed at the end of its using block.
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(ISmtpSettingAddView))
            {
                ResultCallbacks.Push(resultCallback);

                var view = new SmtpSettingAddView();
                // SMTP setting add dialog.
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(ISmtpSettingEditView))
            {
                ResultCallbacks.Push(resultCallback);

                var view = new SmtpSettingEditView();
                // SMTP setting edit dialog.
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Common.ISmtpSettingOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // The concurrency interface is written with its namespace,
                // Dratara.Application.Views.StandardView.Common.
                var view = new SmtpSettingOptimisticConcurrencyView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(IPrinterSettingsAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Printer settings add dialog.
                var view = new PrinterSettingsAddView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(IPrinterSettingsEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Printer settings edit dialog.
                var view = new PrinterSettingsEditView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(IPrinterSettingsOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // Printer settings concurrency dialog.
                var view = new PrinterSettingsOptimisticConcurrencyView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(IReportAutomaticAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Automatic report dialogs also dispose their container at the end of the using
                // block.
                var view = new ReportAutomaticAddView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(IReportAutomaticEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Automatic report edit dialog.
                var view = new ReportAutomaticEditView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(IReportAutomaticOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // Automatic report concurrency dialog.
                var view = new ReportAutomaticOptimisticConcurrencyView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(IGroupAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Group add; this and the following group dialogs are not wrapped in using.
                var groupAddView = new GroupAddView();
                viewPresenter.View = groupAddView;

                var form = new BaseControlContainer(groupAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IGroupAssignEmployeeView))
            {
                ResultCallbacks.Push(resultCallback);

                // Assigning employees to a group is a modal dialog of its own.
                var groupAssignEmployeeView = new GroupAssignEmployeeView();
                viewPresenter.View = groupAssignEmployeeView;

                var form = new BaseControlContainer(groupAssignEmployeeView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IGroupEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Group edit dialog.
                var groupEditView = new GroupEditView();
                viewPresenter.View = groupEditView;

                var form = new BaseControlContainer(groupEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IGroupOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // Group concurrency dialog.
                var groupOptimisticConcurrencyView = new GroupOptimisticConcurrencyView();
                viewPresenter.View = groupOptimisticConcurrencyView;

                var form = new BaseControlContainer(groupOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEventLogEntryAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Event log entry add dialog; a serial add variant follows.
                var eventLogEntryAddView = new EventLogEntryAddView();
                viewPresenter.View = eventLogEntryAddView;

                var form = new BaseControlContainer(eventLogEntryAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEventLogEntryAddSerialView))
            {
                ResultCallbacks.Push(resultCallback);

                // Serial add dialog for event log entries.
                var eventLogEntryAddSerialView = new EventLogEntryAddSerialView();
                viewPresenter.View = eventLogEntryAddSerialView;

                var form = new BaseControlContainer(eventLogEntryAddSerialView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEventLogEntryEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Event log entry edit dialog.
                var eventLogEntryEditView = new EventLogEntryEditView();
                viewPresenter.View = eventLogEntryEditView;

                var form = new BaseControlContainer(eventLogEntryEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEventLogEntryOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // Event log entry concurrency dialog.
                var eventLogEntryOptimisticConcurrencyView = new EventLogEntryOptimisticConcurrencyView();
                viewPresenter.View = eventLogEntryOptimisticConcurrencyView;

                var form = new BaseControlContainer(eventLogEntryOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof (IAttendanceMonitorView))
            {
                ResultCallbacks.Push(resultCallback);

                // The same AttendanceMonitorView class as in LoadDocument, created here with new
                // and shown modally.
                var attendanceMonitorView = new Views.Standard.AttendanceMonitorView();
                viewPresenter.View = attendanceMonitorView;

                var form = new BaseControlContainer(attendanceMonitorView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof (IWorkScheduleListView))
            {
                ResultCallbacks.Push(resultCallback);

                // WorkScheduleListView is created directly here, not through the factory key used
                // in LoadDocument.
                var view = new Views.Standard.WorkScheduleListView();
                viewPresenter.View = view;

                var form = new BaseControlContainer(view, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IAttendanceListView))
            {
                ResultCallbacks.Push(resultCallback);

                // The attendance list shown as a modal dialog.
                var view = new Views.Standard.AttendanceListView();
                viewPresenter.View = view;

                var form = new BaseControlContainer(view, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEventLogFilterSelectView))
            {
                ResultCallbacks.Push(resultCallback);

                // The filter selection dialog disposes its container in a using block, unlike the
                // event type dialogs after it.
                var eventLogFilterSelectView = new EventLogFilterSelectView();
                viewPresenter.View = eventLogFilterSelectView;

                using (var form = new BaseControlContainer(eventLogFilterSelectView, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(IEventTypeAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Event type add dialog.
                var eventTypeAddView = new EventTypeAddView();
                viewPresenter.View = eventTypeAddView;

                var form = new BaseControlContainer(eventTypeAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEventTypeEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Event type edit dialog.
                var eventTypeEditView = new EventTypeEditView();
                viewPresenter.View = eventTypeEditView;

                var form = new BaseControlContainer(eventTypeEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEventTypeOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // Event type concurrency dialog.
                var eventTypeOptimisticConcurrencyView = new EventTypeOptimisticConcurrencyView();
                viewPresenter.View = eventTypeOptimisticConcurrencyView;

                var form = new BaseControlContainer(eventTypeOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ILoginView))
            {
                ResultCallbacks.Push(resultCallback);

                // The login view gets a fixed-size, centred and topmost container.
                var loginView = new LoginView();
                viewPresenter.View = loginView;

                // Equal minimum and maximum sizes fix the login window at 420 by 265. TopMost and
                // CenterScreen keep it in front and centred, since the main window may not be
                // shown yet.
                var form = new BaseControlContainer(loginView, false)
                {
                    ShowIcon = false,
                    MaximumSize = new Size(420, 265),
                    MinimumSize = new Size(420, 265),
                    Icon = Properties.Resources.program,
                    TopMost = true,
                    ShowInTaskbar = true,
                    StartPosition = FormStartPosition.CenterScreen
                };
                // Overrides the ShowIcon = false in the initializer, so the program icon is shown
                // in the end.
                form.ShowIcon = true;

                LastLoadedView = form;
                var dr = form.ShowDialog();
                // Runs only after the modal dialog has closed.
                form.BringToFront();
            }
            else if (viewPresenter.ViewType == typeof(ILoginViewBeforeMigration))
            {
                ResultCallbacks.Push(resultCallback);

                // Login before migration uses a separate view class with the same window settings
                // as the regular login.
                var loginView = new LoginViewBeforeMigration();
                viewPresenter.View = loginView;

                // Same fixed 420 by 265 layout as the regular login dialog.
                var form = new BaseControlContainer(loginView, false)
                {
                    ShowIcon = false,
                    MaximumSize = new Size(420, 265),
                    MinimumSize = new Size(420, 265),
                    Icon = Properties.Resources.program,
                    TopMost = true,
                    ShowInTaskbar = true,
                    StartPosition = FormStartPosition.CenterScreen
                };
                form.ShowIcon = true;

                LastLoadedView = form;
                var dr = form.ShowDialog();
                // Brought to front after the modal loop, as in the regular login branch.
                form.BringToFront();
            }
            else if (viewPresenter.ViewType == typeof(IYearSelectorView))
            {
                ResultCallbacks.Push(resultCallback);

                // Year selector dialog.
                var yearSelectorView = new YearSelectorView();
                viewPresenter.View = yearSelectorView;

                var form = new BaseControlContainer(yearSelectorView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICalendarDayTypeSelectorView))
            {
                ResultCallbacks.Push(resultCallback);

                // Day type selector; the local is named calendarSelectorView.
                var calendarSelectorView = new CalendarDayTypeSelectorView();
                viewPresenter.View = calendarSelectorView;

                var form = new BaseControlContainer(calendarSelectorView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IEmployeeAbsenceSelectorView))
            {
                ResultCallbacks.Push(resultCallback);

                // Absence selector dialog.
                var employeeAbsenceSelectorView = new EmployeeAbsenceSelectorView();
                viewPresenter.View = employeeAbsenceSelectorView;

                var form = new BaseControlContainer(employeeAbsenceSelectorView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IUnhandledExceptionView))
            {
                ResultCallbacks.Push(resultCallback);

                // The unhandled exception view is shown modally.
                var unhandledExceptionView = new UnhandledExceptionView();
                viewPresenter.View = unhandledExceptionView;

                var form = new BaseControlContainer(unhandledExceptionView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IHardwareKeyDisconnectedView))
            {
                ResultCallbacks.Push(resultCallback);

                var hardwareKeyDisconnectedView = new HardwareKeyDisconnectedView();
                viewPresenter.View = hardwareKeyDisconnectedView;

                // Fixed height of 128. This branch does not update LastLoadedView.
                var form = new BaseControlContainer(hardwareKeyDisconnectedView, false) { Height = 128 };
                // ShowDialog still blocks here; with LastLoadedView untouched, it keeps pointing
                // at the window recorded before.
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IDeletingTransactionExceptionView))
            {
                ResultCallbacks.Push(resultCallback);

                var deletingTransactionExceptionView = new DeletingTransactionExceptionView();
                // Deleting transaction exception dialog.
                viewPresenter.View = deletingTransactionExceptionView;

                var form = new BaseControlContainer(deletingTransactionExceptionView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IUnlinkingRelatedObjectExceptionView))
            {
                ResultCallbacks.Push(resultCallback);

                var unlinkingRelatedObjectExceptionView = new UnlinkingRelatedObjectExceptionView();
                // Unlinking related object exception dialog.
                viewPresenter.View = unlinkingRelatedObjectExceptionView;

                var form = new BaseControlContainer(unlinkingRelatedObjectExceptionView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IDatabaseSchemaMigrationView))
            {
                ResultCallbacks.Push(resultCallback);

                var databaseSchemaMigrationView = new DatabaseSchemaMigrationView();
                // Database schema migration dialog.
                viewPresenter.View = databaseSchemaMigrationView;

                var form = new BaseControlContainer(databaseSchemaMigrationView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IDataSourceListView))
            {
                ResultCallbacks.Push(resultCallback);

                var dataSourceListView = new DataSourceListView();
                // Data source list dialog.
                viewPresenter.View = dataSourceListView;

                var form = new BaseControlContainer(dataSourceListView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IMsSqlServerConnectionView))
            {
                ResultCallbacks.Push(resultCallback);

                // The same connection class also serves the external connection interface in the
                // next branch.
                var msSqlServer2005ConnectionView = new MsSqlServerConnectionView();
                viewPresenter.View = msSqlServer2005ConnectionView;

                var form = new BaseControlContainer(msSqlServer2005ConnectionView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IMsSqlServerExternalConnectionView))
            {
                // The external connection uses the same view class as the regular one. Only the
                // presenter type differs.
                ResultCallbacks.Push(resultCallback);

                var msSqlServer2005ConnectionView = new MsSqlServerConnectionView();
                viewPresenter.View = msSqlServer2005ConnectionView;

                var form = new BaseControlContainer(msSqlServer2005ConnectionView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IMsSqlServerInstanceListView))
            {
                ResultCallbacks.Push(resultCallback);

                var msSqlServerInstanceListView = new MsSqlServerInstanceListView();
                // SQL Server instance list dialog.
                viewPresenter.View = msSqlServerInstanceListView;

                var form = new BaseControlContainer(msSqlServerInstanceListView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IMsSqlServerDatabaseListView))
            {
                ResultCallbacks.Push(resultCallback);

                var msSqlServerDatabaseListView = new MsSqlServerDatabaseListView();
                // SQL Server database list dialog.
                viewPresenter.View = msSqlServerDatabaseListView;

                var form = new BaseControlContainer(msSqlServerDatabaseListView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IMsSqlServerCeConnectionView))
            {
                ResultCallbacks.Push(resultCallback);

                var msSqlServerCeConnectionView = new MsSqlServerCeConnectionView();
                viewPresenter.View = msSqlServerCeConnectionView;
                // Database name creation is enabled only for the non-external Compact Edition
                // connection. The external variant below keeps the view's own default.
                msSqlServerCeConnectionView.SetCreateDbNameEnabled(true);

                // The container is created after SetCreateDbNameEnabled, so the setting is in
                // place before the dialog appears.
                var form = new BaseControlContainer(msSqlServerCeConnectionView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IMsSqlServerCeExternalConnectionView))
            {
                ResultCallbacks.Push(resultCallback);

                var msSqlServerCeConnectionView = new MsSqlServerCeConnectionView();
                // The external Compact Edition variant skips SetCreateDbNameEnabled.
                viewPresenter.View = msSqlServerCeConnectionView;

                var form = new BaseControlContainer(msSqlServerCeConnectionView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IDomainUsersListView))
            {
                ResultCallbacks.Push(resultCallback);

                // Domain users list dialog.
                var domainUsersListView = new DomainUsersListView();
                viewPresenter.View = domainUsersListView;

                var form = new BaseControlContainer(domainUsersListView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IDomainParametersView))
            {
                ResultCallbacks.Push(resultCallback);

                // The domain parameters dialog disposes its container in a using block.
                var domainParametersView = new DomainParametersView();
                viewPresenter.View = domainParametersView;

                using (var form = new BaseControlContainer(domainParametersView, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(IOperatorAddView))
            {
                ResultCallbacks.Push(resultCallback);

                var daldefenOperatorAddView = new DaldefenOperatorAddView();
                // Operator add uses the Daldefen class.
                viewPresenter.View = daldefenOperatorAddView;

                var form = new BaseControlContainer(daldefenOperatorAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof (IOperatorAddSerialView))
            {
                ResultCallbacks.Push(resultCallback);

                var daldefenOperatorAddSerialView = new OperatorAddSerialView();
                // OperatorAddSerialView, held in a local named daldefenOperatorAddSerialView.
                viewPresenter.View = daldefenOperatorAddSerialView;

                var form = new BaseControlContainer(daldefenOperatorAddSerialView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IOperatorEditView))
            {
                ResultCallbacks.Push(resultCallback);

                var daldefenOperatorEditView = new DaldefenOperatorEditView();
                // Operator edit uses the Daldefen class.
                viewPresenter.View = daldefenOperatorEditView;

                var form = new BaseControlContainer(daldefenOperatorEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IOperatorRoleAssignView))
            {
                ResultCallbacks.Push(resultCallback);

                var daldefenOperatorRoleAssignView = new DaldefenOperatorRoleAssignView();
                // Role assignment for an operator, Daldefen class.
                viewPresenter.View = daldefenOperatorRoleAssignView;

                var form = new BaseControlContainer(daldefenOperatorRoleAssignView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IOperatorOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                var operatorOptimisticConcurrencyView = new OperatorOptimisticConcurrencyView();
                // Operator concurrency dialog.
                viewPresenter.View = operatorOptimisticConcurrencyView;

                var form = new BaseControlContainer(operatorOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IOperatorPasswordChangeView))
            {
                ResultCallbacks.Push(resultCallback);

                var operatorPasswordChangeView = new OperatorPasswordChangeView();
                // The password change dialog is the only one in this group made topmost.
                viewPresenter.View = operatorPasswordChangeView;

                var form = new BaseControlContainer(operatorPasswordChangeView, false);
                LastLoadedView = form;
                // Kept above other windows so the password prompt cannot end up behind them.
                form.TopMost = true;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IOvertimeTypeAddView))
            {
                ResultCallbacks.Push(resultCallback);

                var overtimeTypeAddView = new OvertimeTypeAddView();
                // Overtime type add dialog.
                viewPresenter.View = overtimeTypeAddView;

                var form = new BaseControlContainer(overtimeTypeAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IOvertimeTypeEditView))
            {
                ResultCallbacks.Push(resultCallback);

                var overtimeTypeEditView = new OvertimeTypeEditView();
                // Overtime type edit dialog.
                viewPresenter.View = overtimeTypeEditView;

                var form = new BaseControlContainer(overtimeTypeEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IOvertimeTypeOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                var overtimeTypeOptimisticConcurrencyView = new OvertimeTypeOptimisticConcurrencyView();
                // Overtime type concurrency dialog.
                viewPresenter.View = overtimeTypeOptimisticConcurrencyView;

                var form = new BaseControlContainer(overtimeTypeOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof (IRangeAttendanceTypeAddView))
            {
                ResultCallbacks.Push(resultCallback);

                var rangeAttendanceTypeAddView = new RangeAttendanceTypeAddView();
                // Range attendance type add dialog.
                viewPresenter.View = rangeAttendanceTypeAddView;

                var form = new BaseControlContainer(rangeAttendanceTypeAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof (IRangeAttendanceTypeEditView))
            {
                ResultCallbacks.Push(resultCallback);

                var rangeAttendanceTypeEditView = new RangeAttendanceTypeEditView();
                // Range attendance type edit dialog.
                viewPresenter.View = rangeAttendanceTypeEditView;

                var form = new BaseControlContainer(rangeAttendanceTypeEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof (IRangeAttendanceTypeOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                var rangeAttendanceTypeOptimisticConcurrencyView = new RangeAttendanceTypeOptimisticConcurrencyView();
                // Range attendance type concurrency dialog.
                viewPresenter.View = rangeAttendanceTypeOptimisticConcurrencyView;

                var form = new BaseControlContainer(rangeAttendanceTypeOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IRoleAddView))
            {
                ResultCallbacks.Push(resultCallback);

                var roleAddView = new RoleAddView();
                // Role add dialog.
                viewPresenter.View = roleAddView;

                var form = new BaseControlContainer(roleAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IRoleEditView))
            {
                ResultCallbacks.Push(resultCallback);

                var roleEditView = new RoleEditView();
                // Role edit dialog.
                viewPresenter.View = roleEditView;

                var form = new BaseControlContainer(roleEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IRoleOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                var roleOptimisticConcurrencyView = new RoleOptimisticConcurrencyView();
                // Role concurrency dialog.
                viewPresenter.View = roleOptimisticConcurrencyView;

                var form = new BaseControlContainer(roleOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof (IResearchTerminalListView))
            {
                ResultCallbacks.Push(resultCallback);

                // Research terminal list dialog.
                var view = new ResearchTerminalListView();
                viewPresenter.View = view;

                var form = new BaseControlContainer(view, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ITerminalAddView))
            {
                ResultCallbacks.Push(resultCallback);

                var terminalAddView = new TerminalAddView();
                // The generic terminal add dialog; the PR602LCD and RCPPoint variants have their
                // own classes.
                viewPresenter.View = terminalAddView;

                var form = new BaseControlContainer(terminalAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IPR602LCDTerminalAddView))
            {
                ResultCallbacks.Push(resultCallback);

                var terminalAddView = new PR602LCDTerminalAddView();
                // PR602LCD terminals get their own add class.
                viewPresenter.View = terminalAddView;

                var form = new BaseControlContainer(terminalAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IRCPPointTerminalAddView))
            {
                ResultCallbacks.Push(resultCallback);

                var rcppointTerminalAddView = new DALDEFENPointTerminalAddView();
                // The RCPPoint interface is served by DALDEFENPointTerminalAddView.
                viewPresenter.View = rcppointTerminalAddView;

                var form = new BaseControlContainer(rcppointTerminalAddView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ITerminalEditView))
            {
                ResultCallbacks.Push(resultCallback);

                var terminalEditView = new TerminalEditView();
                // Generic terminal edit dialog.
                viewPresenter.View = terminalEditView;

                var form = new BaseControlContainer(terminalEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IPR602LCDTerminalEditView))
            {
                ResultCallbacks.Push(resultCallback);

                var terminalEditView = new PR602LCDTerminalEditView();
                // PR602LCD terminal edit dialog.
                viewPresenter.View = terminalEditView;

                var form = new BaseControlContainer(terminalEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IRCPPointTerminalEditView))
            {
                ResultCallbacks.Push(resultCallback);

                var rcppointTerminalEditView = new DALDEFENPointTerminalEditView();
                // The RCPPoint edit interface is served by DALDEFENPointTerminalEditView.
                viewPresenter.View = rcppointTerminalEditView;

                var form = new BaseControlContainer(rcppointTerminalEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ITerminalOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                var terminalOptimisticConcurrencyView = new TerminalOptimisticConcurrencyView();
                // Terminal concurrency dialog.
                viewPresenter.View = terminalOptimisticConcurrencyView;

                var form = new BaseControlContainer(terminalOptimisticConcurrencyView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ITeminalTypeSelectorView))
            {
                ResultCallbacks.Push(resultCallback);

                var teminalTypeSelectorForm = new TeminalTypeSelectorForm();
                // TeminalTypeSelectorForm is hosted like the other views, inside a
                // BaseControlContainer.
                viewPresenter.View = teminalTypeSelectorForm;

                var form = new BaseControlContainer(teminalTypeSelectorForm, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ITerminalCommunicationChannelView))
            {
                ResultCallbacks.Push(resultCallback);

                var terminalCommunicationChannelView = new TerminalCommunicationChannelView();
                // Terminal communication channel dialog.
                viewPresenter.View = terminalCommunicationChannelView;

                var form = new BaseControlContainer(terminalCommunicationChannelView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IRecoveryEventsView))
            {
                ResultCallbacks.Push(resultCallback);

                var recoveryEventsView = new RecoveryEventsView();
                // Recovery events dialog.
                viewPresenter.View = recoveryEventsView;

                var form = new BaseControlContainer(recoveryEventsView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IAutoImportEventConfigEditView))
            {
                ResultCallbacks.Push(resultCallback);

                var autoImportEventConfigEditView = new AutoImportEventConfigEditView();
                // Auto import event configuration edit dialog.
                viewPresenter.View = autoImportEventConfigEditView;

                var form = new BaseControlContainer(autoImportEventConfigEditView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ICompleteCheckerOfEventLogView))
            {
                ResultCallbacks.Push(resultCallback);

                // CompleteCheckerOfEventLogView is created directly here, while LoadDocument makes
                // it through the factory.
                var completeCheckerOfEventLogView = new CompleteCheckerOfEventLogView();
                viewPresenter.View = completeCheckerOfEventLogView;

                var form = new BaseControlContainer(completeCheckerOfEventLogView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(Application.Views.StandardView.Core.IDataExportView))
            {
                ResultCallbacks.Push(resultCallback);

                // The export view from Common.Views serves IDataExportView from
                // Application.Views.StandardView.Core.
                var exportView = new Common.Views.DataExportView();
                viewPresenter.View = exportView;

                var form = new BaseControlContainer(exportView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IDataImportView))
            {
                ResultCallbacks.Push(resultCallback);

                // DataImportExView serves IDataImportView.
                var importView = new DataImportExView();
                viewPresenter.View = importView;

                var form = new BaseControlContainer(importView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ILicensingServerSelectView))
            {
                ResultCallbacks.Push(resultCallback);

                // The Daldefen class serves the licensing server selection.
                var daldefenLicensingServerSelectView = new DaldefenLicensingServerSelectView();
                viewPresenter.View = daldefenLicensingServerSelectView;

                var form = new BaseControlContainer(daldefenLicensingServerSelectView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof (ITrialLicenseOrderView))
            {
                ResultCallbacks.Push(resultCallback);

                var trialLicenseOrderView = new TrialLicenseOrderView();
                // Trial license order dialog.
                viewPresenter.View = trialLicenseOrderView;

                var form = new BaseControlContainer(trialLicenseOrderView, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(ISystemSettingsEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // System settings use the Daldefen class and dispose their container.
                var view = new DaldefenSystemSettingsEditView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof (ICommunicationServerAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Communication server dialogs all wrap their container in using.
                var view = new CommunicationServerAddView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(ICommunicationServerEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Communication server edit dialog.
                var view = new CommunicationServerEditView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof (ICommunicationServerSelectView))
            {
                ResultCallbacks.Push(resultCallback);

                // Communication server selection dialog.
                var view = new CommunicationServerSelectView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(ICommunicationServerProcessEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Communication server process edit dialog.
                var view = new CommunicationServerProcessEditView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof (IExportEntryFormatAddView))
            {
                ResultCallbacks.Push(resultCallback);

                // Export entry format add, wrapped in using.
                var view = new ExportEntryFormatAddView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof (IExportEntryFormatEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Export entry format edit, wrapped in using.
                var view = new ExportEntryFormatEditView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(Dratara.Daldefen.Application.Views.StandardView.IExportEntryFormatOptimisticConcurrencyView))
            {
                ResultCallbacks.Push(resultCallback);

                // The concurrency interface is named with its full Dratara.Daldefen namespace.
                var view = new ExportEntryFormatOptimisticConcurrencyView();
                viewPresenter.View = view;

                using (var form = new BaseControlContainer(view, false))
                {
                    LastLoadedView = form;
                    form.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(IReviseWorkHistoryDayView))
            {
                ResultCallbacks.Push(resultCallback);

                // Work history day revision dialog.
                var view = new ReviseWorkHistoryDayView();
                viewPresenter.View = view;

                var form = new BaseControlContainer(view, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IExportEntryFormatAddView))
            {
                ResultCallbacks.Push(resultCallback);

                var view = new ExportEntryFormatAddView();
                viewPresenter.View = view;

                var form = new BaseControlContainer(view, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IExportEntryFormatEditView))
            {
                ResultCallbacks.Push(resultCallback);

                var view = new ExportEntryFormatEditView();
                viewPresenter.View = view;

                var form = new BaseControlContainer(view, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IAutoImportEventResultsView))
            {
                ResultCallbacks.Push(resultCallback);

                // Auto import results dialog.
                var view = new AutoImportEventResultsView();
                viewPresenter.View = view;

                var form = new BaseControlContainer(view, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IOperatorGroupAssignView))
            {
                ResultCallbacks.Push(resultCallback);

                // Operator group assignment dialog.
                var view = new OperatorGroupAssignView();
                viewPresenter.View = view;

                var form = new BaseControlContainer(view, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IApplicationSettingsEditView))
            {
                ResultCallbacks.Push(resultCallback);

                // Application settings edit dialog.
                var view = new ApplicationSettingsEditView();
                viewPresenter.View = view;

                var form = new BaseControlContainer(view, false);
                LastLoadedView = form;
                form.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(Application.Views.WorkModeSelection.IWorkModeSelectionView))
            {
                ResultCallbacks.Push(resultCallback);

                // The work mode selection view comes from Views.WorkModeSelection.
                var view = new Views.WorkModeSelection.WorkModeSelectionView();
                viewPresenter.View = view;

                // Fixed 510 by 330 window, centred on screen and topmost, the same pattern as the
                // login dialogs.
                var form = new BaseControlContainer(view, false)
                {
                    ShowIcon = false,
                    MaximumSize = new Size(510, 330),
                    MinimumSize = new Size(510, 330),
                    Icon = Properties.Resources.program,
                    TopMost = true,
                    ShowInTaskbar = true,
                    StartPosition = FormStartPosition.CenterScreen
                };
                form.ShowIcon = true;

                LastLoadedView = form;
                // Brought forward both before the modal loop starts and again after it returns.
                form.BringToFront();
                form.ShowDialog();
                form.BringToFront();
            }
            else
            {
                // Any dialog type without a branch above is rejected with its type name.
                throw new NotSupportedException("Not supported view type - ".FormatWith(viewPresenter.ViewType.Name));
            }
        }

        #endregion //LoadViewDialog

        /// <summary>
        /// The setters that follow take effect only while this splash form is showing.
        /// </summary>
        public override void ShowSplashScreen(LicenseInfo licenseInfo)
        {
            // Shows the splash form through the DevExpress splash manager. The license argument is
            // not read here.
            SplashScreenManager.ShowForm(typeof(DaldefenSplashScreen));
        }

        /// <summary>
        /// Updates are sent as commands through the splash manager rather than by touching the
        /// splash form directly.
        /// </summary>
        public override void SetSplashScreenInfoText(string text)
        {
            // Default is null when no splash form is showing, so the text update is dropped
            // silently.
            if (SplashScreenManager.Default != null)
                SplashScreenManager.Default.SendCommand(SplashScreenCommands.ChangeInfoText, text);
        }

        /// <summary>
        /// The product version is sent with ChangeProductVarsionText behind the same null guard.
        /// </summary>
        public override void SetSplashScreenProductVersion(string productVersion)
        {
            if (SplashScreenManager.Default != null)
                SplashScreenManager.Default.SendCommand(SplashScreenCommands.ChangeProductVarsionText, productVersion);
        }

        /// <summary>
        /// The release version travels with ChangeConfigurationFormatVersionText.
        /// </summary>
        public override void SetSplashScreenReleaseVersion(string releaseVersion)
        {
            if (SplashScreenManager.Default != null)
                SplashScreenManager.Default.SendCommand(SplashScreenCommands.ChangeConfigurationFormatVersionText, releaseVersion);
        }

        /// <summary>
        /// The registered-for text is sent with ChangeRegisteredForText.
        /// </summary>
        public override void SetSplashScreenRegisteredForInfo(string registeredFor)
        {
            if (SplashScreenManager.Default != null)
                SplashScreenManager.Default.SendCommand(SplashScreenCommands.ChangeRegisteredForText, registeredFor);
        }

        /// <summary>
        /// Product info is sent with ChangeProductInfoText.
        /// </summary>
        public override void SetSplashScreenProductInfo(string productInf)
        {
            if (SplashScreenManager.Default != null)
                SplashScreenManager.Default.SendCommand(SplashScreenCommands.ChangeProductInfoText, productInf);
        }

        public override void ShowAboutView(IBaseView parentView, AboutViewLocalizationTool aboutViewLocalizationTool, Image backgroundImage)
        {
            // When the parent view is not a Form, null is passed as the owner.
            var form = parentView as Form;
            // ShowAbout receives the owner form, possibly null, together with the localization
            // tool.
            AboutView.ShowAbout(form, aboutViewLocalizationTool);
        }

        /// <summary>
        /// Needs MainView, both for the thread check and as the alert's owner, so it must run after
        /// LoadFloatView.
        /// </summary>
        public override void ShowAlertView(string caption, string text, Image image)
        {
            // Alerts can be raised from background threads. Invoke runs the creation on the main
            // window's UI thread and blocks the caller until it finishes.
            if (MainView.InvokeRequired)
            {
                MainView.Invoke(
                    new Action(
                        () =>
                        {
                            // A new AlertControl per alert; the loader keeps no reference to it.
                            var alertControl = new AlertControl();
                            alertControl.Show(MainView, caption, text, image);
                        }));
            }
            else
            {
                // Already on the UI thread, the same creation runs directly.
                var alertControl = new AlertControl();
                alertControl.Show(MainView, caption, text, image);
            }
        }
    }
}
