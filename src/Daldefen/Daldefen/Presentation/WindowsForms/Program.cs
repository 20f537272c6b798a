/*
 * Starts the Windows Forms desktop application. It first fixes the thread's date formats, turns on
 * visual styles and DevExpress skins, creates the application object, and routes unhandled
 * exceptions to a handler built on that object. Main then fills the view-presenter manager from
 * the app's service container with one creator callback per presenter interface. Most are shared
 * presenters, with Daldefen-specific subclasses bound to some of the shared interfaces. It also
 * adds look-and-feel, image and view-factory services. Only after all of that does it call
 * CheckLicense, Init and Run in turn; each must succeed before the work mode is applied and the
 * main view's message loop starts, and the app is closed and the handlers removed once Main gets
 * past them.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.UserSkins;
using NLog;
using Dratara.Application;
using Dratara.Application.Presenters.ActiveDirectoryIntegrationView;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Infrastructure.Data.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Daldefen.Application;
using Dratara.Daldefen.Application.Presenters.MainView;
using Dratara.Daldefen.Application.Presenters.NavigationView;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Common;
using Dratara.Daldefen.Application.Presenters.StandardView.TrialLicenseOrder;
using Dratara.Daldefen.Application.Presenters.StandardView.AbsenceType;
using Dratara.Daldefen.Application.Presenters.StandardView.Calendar;
using Dratara.Daldefen.Application.Presenters.StandardView.CalendarDay;
using Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayType;
using Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeBreak;
using Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeHoursAtWork;
using Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeOvertime;
using Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer;
using Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServerProccess;
using Dratara.Daldefen.Application.Presenters.StandardView.EmailTemplate;
using Dratara.Daldefen.Application.Presenters.StandardView.Employee;
using Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCalendarDay;
using Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCard;
using Dratara.Daldefen.Application.Presenters.StandardView.EmployeeLeave;
using Dratara.Daldefen.Application.Presenters.StandardView.EmployeeWorkNorm;
using Dratara.Daldefen.Application.Presenters.StandardView.ExportEntry;
using Dratara.Daldefen.Application.Presenters.StandardView.ExportEntryFormat;
using Dratara.Daldefen.Application.Presenters.StandardView.Group;
using Dratara.Daldefen.Application.Presenters.StandardView.GroupAssignEmployee;
using Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem;
using Dratara.Daldefen.Application.Presenters.StandardView.Options.ApplicationSettings;
using Dratara.Daldefen.Application.Presenters.StandardView.Options.AutoImport;
using Dratara.Daldefen.Application.Presenters.StandardView.Options.DaldefenSystemSettings;
using Dratara.Daldefen.Application.Presenters.StandardView.Options.OptionsMasterDetails.Presenter;
using Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCalendar;
using Dratara.Daldefen.Application.Presenters.StandardView.OperatorActivityLog;
using Dratara.Daldefen.Application.Presenters.StandardView.OperatorGroupAssigned;
using Dratara.Daldefen.Application.Presenters.StandardView.OperatorGroupAssign;
using Dratara.Daldefen.Application.Presenters.StandardView.Overtime;
using Dratara.Daldefen.Application.Presenters.StandardView.OvertimeType;
using Dratara.Daldefen.Application.Presenters.StandardView.RangeAttendanceType;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportAutomatic;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportCenterGroupReport;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportCenterIndividualReport;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportsCreator;
using Dratara.Daldefen.Application.Presenters.StandardView.ReviseWorkHistoryDay;
using Dratara.Daldefen.Application.Presenters.StandardView.Role;
using Dratara.Daldefen.Application.Presenters.StandardView.Terminal;
using Dratara.Daldefen.Application.Presenters.StandardView.Terminal.TerminalChannel;
using Dratara.Daldefen.Application.Presenters.WorkModeSelection;
using Dratara.Daldefen.Application.Presenters.TreeView;
using Dratara.Daldefen.Application.Services.Images;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Presenters.StandardView.YearSelector;
using Dratara.Daldefen.Application.Presenters.StandardView.EmployeeAbsenceDay;
using Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem.AutoImportResult;
using Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem.AutoImportSendMail;
using Dratara.Daldefen.Application.Presenters.StandardView.CompleteCheckerOfEventLog.Presenter;
using Dratara.Daldefen.Application.Presenters.StandardView.AbsenceRequest;
using Dratara.Daldefen.Application.Presenters.StandardView.AbsenceRequestEmployeeAbsenceAssigned;

namespace Dratara.Daldefen.Presentation.WindowsForms
{
    using Application = System.Windows.Forms.Application;

    /// <summary>
    /// Holds the process entry point, the single application object and the restart handler. All
    /// members are static, so there is one app per process, and Main sets it up once.
    /// </summary>
    internal class Program
    {
        /// <summary>
        /// The application object created in Main. It stays null until CreateNewApp returns. The
        /// exception handler, every service lookup below and Daldefen3App depend on Main having
        /// reached that call, and Main assigns it only that once.
        /// </summary>
        private static IAppExt _app;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Cloning gives a writable copy. The thread's current culture can be read-only, and
            // changing DateTimeFormat on a read-only culture throws InvalidOperationException. The
            // clone keeps every other setting of the user's culture, such as number format and
            // names; only the two date patterns below change.
            var culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            // Two-digit day and month, dot separators and a four-digit year, whatever order the
            // user's region uses. Day 5 of month 3 prints as 05.03. followed by the year. Standard
            // "d" formatting reads ShortDatePattern, so it follows this once the culture is
            // installed below.
            culture.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            // The long pattern gets the same text, so "D" formatting also shows the numeric form,
            // with no weekday or month name. Short and long date displays therefore look the same.
            culture.DateTimeFormat.LongDatePattern = "dd.MM.yyyy";

            // The patterns only take effect once the clone is installed on a thread. It is set on
            // the current thread, the one that later runs the message loop, so the forms created
            // here format dates this way.
            Thread.CurrentThread.CurrentCulture = culture;
            // The UI culture is replaced by the same clone, so resource lookups follow the
            // regional culture rather than a separately chosen display language. Both properties
            // now share one DateTimeFormat instance, so a later change made through either one
            // shows in both.
            Thread.CurrentThread.CurrentUICulture = culture;

            //zabezpecuje reffenci na licencovany balik
            EntityFrameworkExtensionsLicenseManager.AddLicense();

            // Must run before any control or form is created, or controls created earlier keep the
            // classic look. Every form in this program is created after this call.
            Application.EnableVisualStyles();
            // Windows Forms requires this before the first window is created and throws
            // InvalidOperationException otherwise. Passing false selects GDI text drawing through
            // TextRenderer for controls that support both modes.
            Application.SetCompatibleTextRenderingDefault(false);
            // Lets DevExpress skins paint form borders and title bars, not only control contents.
            // Like the calls above, it comes before any form exists.
            SkinManager.EnableFormSkins();
            // Registers the DevExpress bonus skin set, so those skin names become known to the
            // skin manager.
            BonusSkins.Register();
            // Registers the skins built into the assembly that contains DrataraOffice2010Black.
            // The type only serves to find that assembly, so every skin placed in the same
            // assembly is registered with it.
            SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.DrataraOffice2010Black).Assembly);
            // Splash screens get their own registration of the same skin assembly, so they can be
            // drawn with the custom skins as well.
            DevExpress.XtraSplashScreen.SplashScreenManager.RegisterUserSkins(typeof(DevExpress.UserSkins.DrataraOffice2010Black).Assembly);



            // Creates the application object and passes ViewLoader's creator callback as a method
            // group, not a loader instance. After Run succeeds, Main fetches the IViewLoader from
            // the container and casts it back to ViewLoader. Everything below that touches _app
            // depends on this call coming first.
            _app = App.CreateNewApp(ViewLoader.CreatorCallback);
            // The handler is built around the app object, so it can only be created once _app
            // exists.
            var exceptionHandler = new GlobalExceptionHandler(_app);
            // Add the event handler for handling UI thread exceptions to the event.
            Application.ThreadException += exceptionHandler.OnThreadException;
            // Set the unhandled exception mode to force all Windows Forms errors to go through the Application.ThreadException event.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // Add the event handler for handling non-UI thread exceptions to the event.
            AppDomain.CurrentDomain.UnhandledException += exceptionHandler.OnCurrentDomainUnhandledException;

            // Each AddPresenterCreator call pairs a presenter interface with a static creator
            // callback. The callback is passed as a method group, so no presenter is built at
            // registration. All registrations and the services further down are in place before
            // CheckLicense, Init and Run. The note on the data-source registrations says
            // connection setup and migration during Init go through presenters registered here.
            IViewPresenterManager viewPresenterManager = _app.ServiceContainer.GetService<IViewPresenterManager>();
            // The error views come first: unhandled exception, hardware key disconnected, and the
            // failures raised when deleting inside a transaction or unlinking a related object.
            viewPresenterManager.AddPresenterCreator<IUnhandledExceptionViewPresenter>(
                UnhandledExceptionViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IHardwareKeyDisconnectedViewPresenter>(
                HardwareKeyDisconnectedViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IDeletingTransactionExceptionViewPresenter>(
                DeletingTransactionExceptionViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IUnlinkingRelatedObjectExceptionViewPresenter>(
                UnlinkingRelatedObjectExceptionViewPresenter.PresenterCreatorCallback);
            // The licensing presenters, for selecting a licensing server and ordering a trial
            // licence, are registered well before CheckLicense runs at the end of Main.
            viewPresenterManager.AddPresenterCreator<ILicensingServerSelectViewPresenter>(
                LicensingServerSelectViewPresenter.PresenterCreatorCallback);
            // The trial licence order interface is bound to the Ex subclass, not to a class named
            // after the interface.
            viewPresenterManager.AddPresenterCreator<ITrialLicenseOrderViewPresenter>(
                TrialLicenseOrderViewPresenterEx.PresenterCreatorCallback);

            //DatabaseConnectionView
            viewPresenterManager.AddPresenterCreator<IMsSqlServerConnectionViewPresenter>(
                MsSqlServerConnectionViewPresenter.PresenterCreatorCallback);
            // The SQL Server Compact connection view sits next to the full SQL Server connection
            // view registered just above.
            viewPresenterManager.AddPresenterCreator<IMsSqlServerCeConnectionViewPresenter>(
                MsSqlServerCeConnectionViewPresenter.PresenterCreatorCallback);
            // The external-connection interfaces are bound to the Dynamic presenter classes, both
            // here and for SQL Server Compact below. Unlike the surrounding pairs, the interface
            // and class names differ.
            viewPresenterManager.AddPresenterCreator<IMsSqlServerExternalConnectionViewPresenter>(
                MsSqlServerDynamicExternalConnectionViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IMsSqlServerCeExternalConnectionViewPresenter>(
                MsSqlServerCeDynamicExternalConnectionViewPresenter.PresenterCreatorCallback);
            // List presenters for SQL Server instances and for databases are registered together
            // with the connection views.
            viewPresenterManager.AddPresenterCreator<IMsSqlServerInstanceListViewPresenter>(
                MsSqlServerInstanceListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IMsSqlServerDatabaseListViewPresenter>(
                MsSqlServerDatabaseListViewPresenter.PresenterCreatorCallback);
            // The data-source list and the schema-migration presenters use the Daldefen-specific
            // classes. Connection setup and migration during Init therefore go through them.
            viewPresenterManager.AddPresenterCreator<IDataSourceListViewPresenter>(
                DaldefenDataSourceListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IDatabaseSchemaMigrationViewPresenter>(
                DaldefenDatabaseSchemaMigrationViewPresenter.PresenterCreatorCallback);

            //ActiveDirectoryIntegrationView
            viewPresenterManager.AddPresenterCreator<IDomainUsersListViewPresenter>(
                DomainUsersListViewPresenter.PresenterCreatorCallback);
            // The Active Directory integration registrations are the domain users list and the
            // domain parameters view.
            viewPresenterManager.AddPresenterCreator<IDomainParametersViewPresenter>(
                DomainParametersViewPresenter.PresenterCreatorCallback);

            //StandardView
            viewPresenterManager.AddPresenterCreator<ILoginViewPresenter>(
               DaldefenLoginViewPresenter.PresenterCreatorCallback);

            //StandardView
            viewPresenterManager.AddPresenterCreator<ILoginViewBeforeMigrationPresenter>(
               DaldefenLoginViewBeforeMigrationPresenter.PresenterCreatorCallback);

            // The main view and work-mode selection presenters. After Run, Main applies the work
            // mode through CustomizeServiceContainerToWorkMode and runs the loader's MainView.
            viewPresenterManager.AddPresenterCreator<IMainViewPresenter>(
                MainViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IWorkModeSelectionViewPresenter>(
                WorkModeSelectionViewPresenter.PresenterCreatorCallback);
            //AbsenceType
            viewPresenterManager.AddPresenterCreator<IAbsenceTypeMasterDetailsViewPresenter>(
                AbsenceTypeMasterDetailsViewPresenter.PresenterCreatorCallback);
            // From here on, most entity groups register presenters in the same roles:
            // master-details, list, details, edit, add and optimistic concurrency. Each role is
            // registered separately against its own interface, so it can be rebound without
            // touching the others.
            viewPresenterManager.AddPresenterCreator<IAbsenceTypeListViewPresenter>(
                AbsenceTypeListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IAbsenceTypeDetailsViewPresenter>(
                AbsenceTypeDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IAbsenceTypeEditViewPresenter>(
                AbsenceTypeEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IAbsenceTypeAddViewPresenter>(
                AbsenceTypeAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IAbsenceTypeOptimisticConcurrencyViewPresenter>(
                AbsenceTypeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //Calendar
            viewPresenterManager.AddPresenterCreator<ICalendarMasterDetailsViewPresenter>(
                CalendarMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The calendar list presenter belongs to the calendar master-details group that starts
            // just above.
            viewPresenterManager.AddPresenterCreator<ICalendarListViewPresenter>(
                CalendarListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDetailsViewPresenter>(
                CalendarDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarEditViewPresenter>(
                CalendarEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarAddViewPresenter>(
                CalendarAddViewPresenter.PresenterCreatorCallback);
            // Calendars also get a copy presenter, as calendar day types do further down.
            viewPresenterManager.AddPresenterCreator<ICalendarCopyViewPresenter>(
                CalendarCopyViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarOptimisticConcurrencyViewPresenter>(
                CalendarOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //Calendar Day Details
            viewPresenterManager.AddPresenterCreator<ICalendarDayDetailsViewPresenter>(
                CalendarDayDetailsViewPresenter.PresenterCreatorCallback);
            // Calendar days register only details, edit and a selection-pattern add presenter;
            // there is no list or master-details presenter for them.
            viewPresenterManager.AddPresenterCreator<ICalendarDayEditViewPresenter>(
                CalendarDayEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDaySelectionPatternAddViewPresenter>(
                CalendarDaySelectionPatternAddViewPresenter.PresenterCreatorCallback);

            //CalendarDayType
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeMasterDetailsViewPresenter>(
                CalendarDayTypeMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The calendar day type group registers the full set of roles plus a copy presenter.
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeListViewPresenter>(
                CalendarDayTypeListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeDetailsViewPresenter>(
                CalendarDayTypeDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeEditViewPresenter>(
                CalendarDayTypeEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeAddViewPresenter>(
                CalendarDayTypeAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeCopyViewPresenter>(
                CalendarDayTypeCopyViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeOptimisticConcurrencyViewPresenter>(
                CalendarDayTypeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //CalendarDayTypeBreak
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeBreakEditViewPresenter>(
                CalendarDayTypeBreakEditViewPresenter.PresenterCreatorCallback);
            // Breaks, overtime and hours at work of a day type each register edit, add, optimistic
            // concurrency and list presenters, in that order. None of the three has a
            // master-details or details presenter.
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeBreakAddViewPresenter>(
                CalendarDayTypeBreakAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeBreakOptimisticConcurrencyViewPresenter>(
                CalendarDayTypeBreakOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeBreakListViewPresenter>(
                CalendarDayTypeBreakListViewPresenter.PresenterCreatorCallback);
            //CalendarDayTypeOvertime
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeOvertimeEditViewPresenter>(
                CalendarDayTypeOvertimeEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeOvertimeAddViewPresenter>(
                CalendarDayTypeOvertimeAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeOvertimeOptimisticConcurrencyViewPresenter>(
                CalendarDayTypeOvertimeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeOvertimeListViewPresenter>(
                CalendarDayTypeOvertimeListViewPresenter.PresenterCreatorCallback);
            //CalendarDayTypeHourAtWork
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeHoursAtWorkEditViewPresenter>(
                CalendarDayTypeHoursAtWorkEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeHoursAtWorkAddViewPresenter>(
                CalendarDayTypeHoursAtWorkAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeHoursAtWorkOptimisticConcurrencyViewPresenter>(
                CalendarDayTypeHoursAtWorkOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeHoursAtWorkListViewPresenter>(
                CalendarDayTypeHoursAtWorkListViewPresenter.PresenterCreatorCallback);
            //Employee
            viewPresenterManager.AddPresenterCreator<IEmployeeMasterDetailsViewPresenter>(
                EmployeeMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The employee list presenter is one of two list interfaces in this group. The slave
            // list registered next has its own interface and callback.
            viewPresenterManager.AddPresenterCreator<IEmployeeListViewPresenter>(
                EmployeeListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ISlaveEmployeeListViewPresenter>(
                SlaveEmployeeListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeDetailsViewPresenter>(
                EmployeeDetailsViewPresenter.PresenterCreatorCallback);
            // The employee edit, add and concurrency presenters complete the usual set for
            // employees.
            viewPresenterManager.AddPresenterCreator<IEmployeeEditViewPresenter>(
                EmployeeEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeAddViewPresenter>(
                EmployeeAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeOptimisticConcurrencyViewPresenter>(
                EmployeeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //Employee calendar day details
            viewPresenterManager.AddPresenterCreator<IEmployeeCalendarDayDetailsViewPresenter>(
                EmployeeCalendarDayDetailsViewPresenter.PresenterCreatorCallback);
            // Employee calendar days mirror calendar days, with details and edit presenters only.
            viewPresenterManager.AddPresenterCreator<IEmployeeCalendarDayEditViewPresenter>(
                EmployeeCalendarDayEditViewPresenter.PresenterCreatorCallback);
            //EmployeeCard
            viewPresenterManager.AddPresenterCreator<IEmployeeCardEditViewPresenter>(
            EmployeeCardEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeCardAddViewPresenter>(
            EmployeeCardAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeCardOptimisticConcurrencyViewPresenter>(
            EmployeeCardOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            // The employee card group also has list and find presenters.
            viewPresenterManager.AddPresenterCreator<IEmployeeCardListViewPresenter>(
            EmployeeCardListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeCardFindViewPresenter>(
            EmployeeCardFindViewPresenter.PresenterCreatorCallback);
            // Alphanumeric authentication factors are registered inside the employee card group,
            // with add and edit presenters only.
            viewPresenterManager.AddPresenterCreator<IEmployeeAlphaNumericAuthenticationFactorAddViewPresenter>(
            EmployeeAlphaNumericAuthenticationFactorAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeAlphaNumericAuthenticationFactorEditViewPresenter>(
            EmployeeAlphaNumericAuthenticationFactorEditViewPresenter.PresenterCreatorCallback);
            //EmployeeLeave
            viewPresenterManager.AddPresenterCreator<IEmployeeLeaveEditViewPresenter>(
            EmployeeLeaveEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeLeaveAddViewPresenter>(
            EmployeeLeaveAddViewPresenter.PresenterCreatorCallback);
            // The leave group includes a converter presenter whose name refers to turning hours
            // into days, next to its edit and add presenters.
            viewPresenterManager.AddPresenterCreator<IEmployeeLeaveConverterHoursIntoDaysEditViewPresenter>(
            EmployeeLeaveConverterHoursIntoDaysEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeLeaveOptimisticConcurrencyViewPresenter>(
            EmployeeLeaveOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeLeaveListViewPresenter>(
            EmployeeLeaveListViewPresenter.PresenterCreatorCallback);
            //EmployeeWorkNorm
            viewPresenterManager.AddPresenterCreator<IEmployeeWorkNormAddViewPresenter>(
            EmployeeWorkNormAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeWorkNormEditViewPresenter>(
            EmployeeWorkNormEditViewPresenter.PresenterCreatorCallback);
            // The employee work norm registrations are add, edit and list presenters, with no
            // concurrency presenter.
            viewPresenterManager.AddPresenterCreator<IEmployeeWorkNormListViewPresenter>(
            EmployeeWorkNormListViewPresenter.PresenterCreatorCallback);
            //EmployeeCalendar
            viewPresenterManager.AddPresenterCreator<IEmployeeCalendarAddViewPresenter>(
            EmployeeCalendarAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeCalendarEditViewPresenter>(
            EmployeeCalendarEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeCalendarListViewPresenter>(
            EmployeeCalendarListViewPresenter.PresenterCreatorCallback);
            // These registrations stand under the EmployeeCalendar heading but cover absence-day
            // details and edit, card number reading, employee selection, serial absences,
            // leave-limit serial copy, and absence add and edit.
            viewPresenterManager.AddPresenterCreator<IEmployeeAbsenceDayDetailsViewPresenter>(
            EmployeeAbsenceDayDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeAbsenceDayEditViewPresenter>(
            EmployeeAbsenceDayEditViewPresenter.PresenterCreatorCallback);
            // The card number read interface carries no Employee prefix, unlike its neighbours.
            viewPresenterManager.AddPresenterCreator<ICredentialAuthenticationFactorCardNumberReadViewPresenter>(
            CredentialAuthenticationFactorCardNumberReadViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeSelectorViewPresenter>(
            EmployeeSelectorViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeLeaveAddSerialAbcencesViewPresenter>(
            EmployeeLeaveAddSerialAbcencesViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeLeaveLimitCopySerialViewPresenter>(
            EmployeeLeaveLimitCopySerialViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeAbsenceAddViewPresenter>(
            EmployeeAbsenceAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmployeeAbsenceEditViewPresenter>(
            EmployeeAbsenceEditViewPresenter.PresenterCreatorCallback);
            //EmployeeManagerAssigned
            viewPresenterManager.AddPresenterCreator<IEmployeeManagerAssignedListViewPresenter>(
            EmployeeManagerAssignedListViewPresenter.PresenterCreatorCallback);
            // Manager and subordinate assigned lists for employees. The operator group below
            // registers a matching pair for operators.
            viewPresenterManager.AddPresenterCreator<IEmployeeSubordinateAssignedListViewPresenter>(
            EmployeeSubordinateAssignedListViewPresenter.PresenterCreatorCallback);
            //EmailTemplate
            viewPresenterManager.AddPresenterCreator<IEmailTemplateMasterDetailsViewPresenter>(
            EmailTemplateMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The email template group registers master-details, list, details, edit and
            // concurrency presenters.
            viewPresenterManager.AddPresenterCreator<IEmailTemplateListViewPresenter>(
            EmailTemplateListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmailTemplateDetailsViewPresenter>(
            EmailTemplateDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmailTemplateEditViewPresenter>(
            EmailTemplateEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEmailTemplateOptimisticConcurrencyViewPresenter>(
            EmailTemplateOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //SmsGate
            viewPresenterManager.AddPresenterCreator<ISmsGateMasterDetailsViewPresenter>(
            SmsGateMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The SmsGate list and details presenters keep the shared classes, as the note further
            // down confirms.
            viewPresenterManager.AddPresenterCreator<ISmsGateListViewPresenter>(
            SmsGateListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ISmsGateDetailsViewPresenter>(
            SmsGateDetailsViewPresenter.PresenterCreatorCallback);
            // For SmsGate, only the edit and add presenters use the Daldefen subclasses. List, details
            // and concurrency use the shared classes.
            viewPresenterManager.AddPresenterCreator<ISmsGateEditViewPresenter>(
            DaldefenSmsGateEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ISmsGateAddViewPresenter>(
            DaldefenSmsGateAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ISmsGateOptimisticConcurrencyViewPresenter>(
            SmsGateOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //SmtpSetting
            viewPresenterManager.AddPresenterCreator<ISmtpSettingMasterDetailsViewPresenter>(
            SmtpSettingMasterDetailsViewPresenter.PresenterCreatorCallback);
            // SMTP settings register the full set, each with a shared class.
            viewPresenterManager.AddPresenterCreator<ISmtpSettingListViewPresenter>(
            SmtpSettingListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ISmtpSettingDetailsViewPresenter>(
            SmtpSettingDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ISmtpSettingEditViewPresenter>(
            SmtpSettingEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ISmtpSettingAddViewPresenter>(
            SmtpSettingAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ISmtpSettingOptimisticConcurrencyViewPresenter>(
            SmtpSettingOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //PrinterSettings
            viewPresenterManager.AddPresenterCreator<IPrinterSettingsMasterDetailsViewPresenter>(
            PrinterSettingsMasterDetailsViewPresenter.PresenterCreatorCallback);
            // Printer settings register the full set, each with a shared class.
            viewPresenterManager.AddPresenterCreator<IPrinterSettingsListViewPresenter>(
            PrinterSettingsListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IPrinterSettingsDetailsViewPresenter>(
            PrinterSettingsDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IPrinterSettingsEditViewPresenter>(
            PrinterSettingsEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IPrinterSettingsAddViewPresenter>(
            PrinterSettingsAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IPrinterSettingsOptimisticConcurrencyViewPresenter>(
            PrinterSettingsOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //ReportAutomatic
            viewPresenterManager.AddPresenterCreator<IReportAutomaticMasterDetailsViewPresenter>(
            ReportAutomaticMasterDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IReportAutomaticListViewPresenter>(
            ReportAutomaticListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IReportAutomaticDetailsViewPresenter>(
            ReportAutomaticDetailsViewPresenter.PresenterCreatorCallback);
            // Automatic reports register a log list presenter on top of the usual set.
            viewPresenterManager.AddPresenterCreator<IReportAutomaticLogListViewPresenter>(
            ReportAutomaticLogListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IReportAutomaticEditViewPresenter>(
            ReportAutomaticEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IReportAutomaticAddViewPresenter>(
            ReportAutomaticAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IReportAutomaticOptimisticConcurrencyViewPresenter>(
            ReportAutomaticOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //CommunicationServer
            viewPresenterManager.AddPresenterCreator<ICommunicationServerMasterDetailsViewPresenter>(
            CommunicationServerMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The communication server group registers its concurrency presenter right after the
            // master-details one instead of at the end.
            viewPresenterManager.AddPresenterCreator<ICommunicationServerOptimisticConcurrencyViewPresenter>(
             CommunicationServerOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICommunicationServerListViewPresenter>(
             CommunicationServerListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICommunicationServerEditViewPresenter>(
            CommunicationServerEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICommunicationServerDetailsViewPresenter>(
            CommunicationServerDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICommunicationServerAddViewPresenter>(
            CommunicationServerAddViewPresenter.PresenterCreatorCallback);
            // A select presenter for communication servers sits among the server registrations.
            viewPresenterManager.AddPresenterCreator<ICommunicationServerSelectViewPresenter>(
            CommunicationServerSelectViewPresenter.PresenterCreatorCallback);
            // The process details and edit presenters are registered here, before the
            // CommunicationServerProcess heading. The process list, log list and master-details
            // presenters follow under that heading.
            viewPresenterManager.AddPresenterCreator<ICommunicationServerProcessDetailsViewPresenter>(
            CommunicationServerProcessDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICommunicationServerProcessEditViewPresenter>(
            CommunicationServerProcessEditViewPresenter.PresenterCreatorCallback);
            //CommunicationServerProcess
            viewPresenterManager.AddPresenterCreator<ICommunicationServerProcessListViewPresenter>(
            CommunicationServerProcessListViewPresenter.PresenterCreatorCallback);
            // The log list for server processes sits between the process list and master-details
            // registrations.
            viewPresenterManager.AddPresenterCreator<ICommunicationServerProcessLogListViewPresenter>(
            CommunicationServerProcessLogListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICommunicationServerProcessMasterDetailsViewPresenter>(
            CommunicationServerProcessMasterDetailsViewPresenter.PresenterCreatorCallback);
            //ReviseWorkHistoryDay
            viewPresenterManager.AddPresenterCreator<IReviseWorkHistoryDayViewPresenter>(
            ReviseWorkHistoryDayViewPresenter.PresenterCreatorCallback);
            //EventLogEntry
            viewPresenterManager.AddPresenterCreator<IEventLogEntryMasterDetailsViewPresenter>(
            EventLogEntryMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The event log entry group registers the usual set.
            viewPresenterManager.AddPresenterCreator<IEventLogEntryListViewPresenter>(
            EventLogEntryListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEventLogEntryDetailsViewPresenter>(
            EventLogEntryDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEventLogEntryEditViewPresenter>(
            EventLogEntryEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEventLogEntryAddViewPresenter>(
            EventLogEntryAddViewPresenter.PresenterCreatorCallback);
            // Event log entries can also be added in series, and a filter-select presenter is
            // registered with them.
            viewPresenterManager.AddPresenterCreator<IEventLogEntryAddSerialViewPresenter>(
            EventLogEntryAddSerialViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEventLogEntryOptimisticConcurrencyViewPresenter>(
            EventLogEntryOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEventLogFilterSelectViewPresenter>(
            EventLogFilterSelectViewPresenter.PresenterCreatorCallback);
            //EventLogEntryMonitor
            viewPresenterManager.AddPresenterCreator<IEventLogEntryMonitorMasterDetailsViewPresenter>(
            EventLogEntryMonitorMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The event log monitor registers only master-details, list and details presenters,
            // with no edit or add presenters.
            viewPresenterManager.AddPresenterCreator<IEventLogEntryMonitorListViewPresenter>(
            EventLogEntryMonitorListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEventLogEntryMonitorDetailsViewPresenter>(
            EventLogEntryMonitorDetailsViewPresenter.PresenterCreatorCallback);
            //AttendanceMonitor
            viewPresenterManager.AddPresenterCreator<IAttendanceMonitorListPresenter>(
            AttendanceMonitorListPresenter.PresenterCreatorCallback);
            // Under the AttendanceMonitor heading the work schedule and attendance list presenters
            // are registered too. The absence request presenters follow: list, details, calendar
            // details, master-details, add, and a list of assigned employee absences.
            viewPresenterManager.AddPresenterCreator<IWorkScheduleListPresenter>(
            WorkScheduleListPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IAttendanceListPresenter>(
            AttendanceListPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IAbsenceRequestListViewPresenter>(
            AbsenceRequestListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IAbsenceRequestDetailsViewPresenter>(
            AbsenceRequestDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IAbsenceRequestCalendarDetailsViewPresenter>(
            AbsenceRequestCalendarDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IAbsenceRequestMasterDetailsViewPresenter>(
            AbsenceRequestMasterDetailsViewPresenter.PresenterCreatorCallback);     
            viewPresenterManager.AddPresenterCreator<IAbsenceRequestAddViewPresenter>(
            AbsenceRequestAddViewPresenter.PresenterCreatorCallback);
            // The assigned list interface ties absence requests to employee absences and has its
            // own namespace among the imports.
            viewPresenterManager.AddPresenterCreator<IAbsenceRequestEmployeeAbsenceAssignedListViewPresenter>(
            AbsenceRequestEmployeeAbsenceAssignedListViewPresenter.PresenterCreatorCallback);
            //Overtime
            viewPresenterManager.AddPresenterCreator<IOvertimeMasterDetailsViewPresenter>(
            OvertimeMasterDetailsViewPresenter.PresenterCreatorCallback);
            // Overtime registers a transform presenter next to master-details, list and details,
            // and no edit or add presenter.
            viewPresenterManager.AddPresenterCreator<IOvertimeListViewPresenter>(
            OvertimeListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOvertimeDetailsViewPresenter>(
            OvertimeDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOvertimeTransformViewPresenter>(
            OvertimeTransformViewPresenter.PresenterCreatorCallback);
            //EventType
            viewPresenterManager.AddPresenterCreator<IEventTypeMasterDetailsViewPresenter>(
            EventTypeMasterDetailsViewPresenter.PresenterCreatorCallback);
            // Event types register the usual set with shared classes.
            viewPresenterManager.AddPresenterCreator<IEventTypeListViewPresenter>(
            EventTypeListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEventTypeDetailsViewPresenter>(
            EventTypeDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEventTypeEditViewPresenter>(
            EventTypeEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEventTypeAddViewPresenter>(
            EventTypeAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IEventTypeOptimisticConcurrencyViewPresenter>(
            EventTypeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //Group
            viewPresenterManager.AddPresenterCreator<IGroupMasterDetailsViewPresenter>(
            GroupMasterDetailsViewPresenter.PresenterCreatorCallback);
            // Groups register the usual set plus a presenter for assigning employees to a group.
            viewPresenterManager.AddPresenterCreator<IGroupListViewPresenter>(
            GroupListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IGroupDetailsViewPresenter>(
            GroupDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IGroupEditViewPresenter>(
            GroupEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IGroupAddViewPresenter>(
            GroupAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IGroupOptimisticConcurrencyViewPresenter>(
            GroupOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IGroupAssignEmployeeViewPresenter>(
            GroupAssignEmployeeViewPresenter.PresenterCreatorCallback);
            //Operator
            viewPresenterManager.AddPresenterCreator<IDaldefenOperatorMasterDetailsViewPresenter>(
            DaldefenOperatorMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The operator group mixes interfaces. Master-details, list, edit and add use
            // IDaldefenOperator interfaces. Group assignment, details, serial add, role
            // assignment, password change, concurrency and the manager and subordinate lists keep
            // the shared IOperator interfaces.
            viewPresenterManager.AddPresenterCreator<IOperatorGroupAssignedListViewPresenter>(
            OperatorGroupAssignedListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOperatorGroupAssignViewPresenter>(
            OperatorGroupAssignViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IDaldefenOperatorListViewPresenter>(
            DaldefenOperatorListViewPresenter.PresenterCreatorCallback);
            // A shared details interface bound to a Daldefen class: the presenter for
            // IOperatorDetailsViewPresenter comes from the Daldefen callback.
            viewPresenterManager.AddPresenterCreator<IOperatorDetailsViewPresenter>(
            DaldefenOperatorDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IDaldefenOperatorEditViewPresenter>(
            DaldefenOperatorEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IDaldefenOperatorAddViewPresenter>(
            DaldefenOperatorAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOperatorAddSerialViewPresenter>(
            OperatorAddSerialViewPresenter.PresenterCreatorCallback);
            // Role assignment for operators also uses a Daldefen class behind the shared
            // interface. The assigned-roles list that follows stays shared.
            viewPresenterManager.AddPresenterCreator<IOperatorRoleAssignViewPresenter>(
            DaldefenOperatorRoleAssignViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOperatorRoleAssignedListViewPresenter>(
            OperatorRoleAssignedListViewPresenter.PresenterCreatorCallback);
            // The password change presenter is registered inside the operator group and uses the
            // shared class.
            viewPresenterManager.AddPresenterCreator<IOperatorPasswordChangeViewPresenter>(
            OperatorPasswordChangeViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOperatorOptimisticConcurrencyViewPresenter>(
            OperatorOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOperatorManagerAssignedListViewPresenter>(
            OperatorManagerAssignedListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOperatorSubordinateAssignedListViewPresenter>(
            OperatorSubordinateAssignedListViewPresenter.PresenterCreatorCallback);
            //OperatorActivityLog
            viewPresenterManager.AddPresenterCreator<IOperatorActivityLogMasterDetailsViewPresenter>(
             OperatorActivityLogMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The operator activity log registers master-details, list and details presenters
            // only.
            viewPresenterManager.AddPresenterCreator<IOperatorActivityLogListViewPresenter>(
            OperatorActivityLogListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOperatorActivityLogDetailsViewPresenter>(
            OperatorActivityLogDetailsViewPresenter.PresenterCreatorCallback);
            //OperatorSession
            viewPresenterManager.AddPresenterCreator<IOperatorSessionMasterDetailsViewPresenter>(
            OperatorSessionMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The operator session list binds the shared interface to the Daldefen subclass. The
            // session master-details and details presenters stay shared.
            viewPresenterManager.AddPresenterCreator<IOperatorSessionListViewPresenter>(
            DaldefenOperatorSessionListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOperatorSessionDetailsViewPresenter>(
            OperatorSessionDetailsViewPresenter.PresenterCreatorCallback);
            //ReportCenter
            viewPresenterManager.AddPresenterCreator<IReportCenterGroupReportViewPresenter>(
            ReportCenterGroupReportViewPresenter.PresenterCreatorCallback);
            // The report center registers group and individual report presenters, plus the annual
            // work card presenter.
            viewPresenterManager.AddPresenterCreator<IReportCenterIndividualReportViewPresenter>(
            ReportCenterIndividualReportViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IAnnualWorkCardViewPresenter>(
            AnnualWorkCardViewPresenter.PresenterCreatorCallback);
            //ReportsCreator
            viewPresenterManager.AddPresenterCreator<IReportsCreatorViewPresenter>(
            ReportsCreatorViewPresenter.PresenterCreatorCallback);
            // ExportEntryFormat
            viewPresenterManager.AddPresenterCreator<IExportFileGeneratorViewPresenter>(
            ExportFileGeneratorViewPresenter.PresenterCreatorCallback);
            // The export file generator presenter is registered under the ExportEntryFormat
            // heading, just ahead of the format presenters.
            viewPresenterManager.AddPresenterCreator<IExportEntryFormatMasterDetailsViewPresenter>(
            ExportEntryFormatMasterDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IExportEntryFormatListViewPresenter>(
            ExportEntryFormatListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IExportEntryFormatDetailsViewPresenter>(
            ExportEntryFormatDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IExportEntryFormatEditViewPresenter>(
            ExportEntryFormatEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IExportEntryFormatAddViewPresenter>(
            ExportEntryFormatAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IExportEntryFormatOptimisticConcurrencyViewPresenter>(
            ExportEntryFormatOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //OvertimeType
            viewPresenterManager.AddPresenterCreator<IOvertimeTypeMasterDetailsViewPresenter>(
             OvertimeTypeMasterDetailsViewPresenter.PresenterCreatorCallback);
            // Overtime types register the usual set with shared classes.
            viewPresenterManager.AddPresenterCreator<IOvertimeTypeListViewPresenter>(
            OvertimeTypeListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOvertimeTypeDetailsViewPresenter>(
            OvertimeTypeDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOvertimeTypeEditViewPresenter>(
            OvertimeTypeEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOvertimeTypeAddViewPresenter>(
            OvertimeTypeAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IOvertimeTypeOptimisticConcurrencyViewPresenter>(
            OvertimeTypeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //RangeAttendanceType
            viewPresenterManager.AddPresenterCreator<IRangeAttendanceTypeMasterDetailsViewPresenter>(
            RangeAttendanceTypeMasterDetailsViewPresenter.PresenterCreatorCallback);
            // Range attendance types register the usual set with shared classes.
            viewPresenterManager.AddPresenterCreator<IRangeAttendanceTypeListViewPresenter>(
            RangeAttendanceTypeListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IRangeAttendanceTypeDetailsViewPresenter>(
            RangeAttendanceTypeDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IRangeAttendanceTypeEditViewPresenter>(
            RangeAttendanceTypeEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IRangeAttendanceTypeAddViewPresenter>(
            RangeAttendanceTypeAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IRangeAttendanceTypeOptimisticConcurrencyViewPresenter>(
            RangeAttendanceTypeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //StandardView.Role
            viewPresenterManager.AddPresenterCreator<IRoleMasterDetailsViewPresenter>(
                RoleMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The role list and details presenters use shared classes. Edit, add and
            // command-permission assignment are swapped for Daldefen classes below.
            viewPresenterManager.AddPresenterCreator<IRoleListViewPresenter>(
            RoleListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IRoleDetailsViewPresenter>(
            RoleDetailsViewPresenter.PresenterCreatorCallback);
            // Role edit, role add and command-permission assignment use Daldefen subclasses, so
            // permission editing shows the Daldefen command set.
            viewPresenterManager.AddPresenterCreator<IRoleEditViewPresenter>(
            DaldefenRoleEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IRoleAddViewPresenter>(
            DaldefenRoleAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ICommandPermissionAssignedListViewPresenter>(
            DaldefenCommandPermissionAssignedListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IRoleOptimisticConcurrencyViewPresenter>(
            RoleOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            //StandardView.Terminal
            viewPresenterManager.AddPresenterCreator<ITerminalMasterDetailsViewPresenter>(
            TerminalMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The terminal group registers generic edit and add presenters, plus specialised ones
            // per terminal kind.
            viewPresenterManager.AddPresenterCreator<ITerminalListViewPresenter>(
            TerminalListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ITerminalDetailsViewPresenter>(
            TerminalDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ITerminalEditViewPresenter>(
            TerminalEditViewPresenter.PresenterCreatorCallback);
            // The point-terminal edit and add interfaces, named IRCPPoint, are bound to
            // DALDEFENPoint classes. PR602LCD terminals have their own edit and add presenters
            // beside the generic terminal ones.
            viewPresenterManager.AddPresenterCreator<IRCPPointTerminalEditViewPresenter>(
            DALDEFENPointTerminalEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IPR602LCDTerminalEditViewPresenter>(
            PR602LCDTerminalEditViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ITerminalAddViewPresenter>(
            TerminalAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IPR602LCDTerminalAddViewPresenter>(
            PR602LCDTerminalAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IRCPPointTerminalAddViewPresenter>(
            DALDEFENPointTerminalAddViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<ITerminalOptimisticConcurrencyViewPresenter>(
            TerminalOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);

            // The terminal type selector's interface and class share this spelling.
            viewPresenterManager.AddPresenterCreator<ITeminalTypeSelectorViewPresenter>(
            TeminalTypeSelectorViewPresenter.PresenterCreatorCallback);

            // Recovery events, the research terminal list and the terminal communication channel
            // are registered after the terminal group without a heading of their own.
            viewPresenterManager.AddPresenterCreator<IRecoveryEventsViewPresenter>(
            RecoveryEventsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IResearchTerminalListViewPresenter>(
            ResearchTerminalListViewPresenter.PresenterCreatorCallback);

            viewPresenterManager.AddPresenterCreator<ITerminalCommunicationChannelViewPresenter>(
            TerminalCommunicationChannelViewPresenter.PresenterCreatorCallback);
            //Options
            viewPresenterManager.AddPresenterCreator<IOptionsMasterDetailsViewPresenter>(
                OptionsMasterDetailsViewPresenter.PresenterCreatorCallback);
            // The options area covers auto-import event configuration details, edit and results,
            // and then the application settings details and edit presenters.
            viewPresenterManager.AddPresenterCreator<IAutoImportEventConfigDetailsViewPresenter>(
                AutoImportEventConfigDetailsViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IAutoImportEventConfigEditPresenter>(
                AutoImportEventConfigEditPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IAutoImportEventResultsPresenter>(
                AutoImportEventResultsPresenter.PresenterCreatorCallback);

            // The application settings details and edit presenters come from the
            // ApplicationSettings namespace among the imports.
            viewPresenterManager.AddPresenterCreator<IApplicationSettingsDetailsViewPresenter>(
                ApplicationSettingsDetailsViewPresenter.PresenterCreatorCallback);

            viewPresenterManager.AddPresenterCreator<IApplicationSettingsEditPresenter>(
                ApplicationSettingsEditPresenter.PresenterCreatorCallback);

            //Daldefen systems setting
            viewPresenterManager.AddPresenterCreator<IDaldefenSystemSettingsEditViewPresenter>(
            DaldefenSystemSettingsEditViewPresenter.PresenterCreatorCallback);

            // The two checker presenters, one for event log completeness and one for labour code
            // compatibility, are registered without a heading.
            viewPresenterManager.AddPresenterCreator<ICompleteCheckerOfEventLogPresenter>(
                CompleteCheckerOfEventLogPresenter.PresenterCreatorCallback);

            viewPresenterManager.AddPresenterCreator<ICompatibilityLaborCodeCheckerPresenter>(
               CompatibilityLaborCodeCheckerPresenter.PresenterCreatorCallback);

            // Data import uses the Daldefen presenter, and data export uses the shared one.
            viewPresenterManager.AddPresenterCreator<IDataImportViewPresenter>(
            DaldefenDataImportViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.AddPresenterCreator<IDataExportViewPresenter>(
            DataExportViewPresenter.PresenterCreatorCallback);           

            // The AppRestart subscription sits among the registrations but is made before
            // CheckLicense, Init and Run, so a restart raised during any of those steps reaches
            // the handler.
            _app.AppRestart += AppAppRestart;
            viewPresenterManager.AddPresenterCreator<IYearSelectorViewPresenter>(
             YearSelectorViewPresenter.PresenterCreatorCallback);
            // Selector presenters for years, calendar day types and employee absences follow the
            // restart subscription.
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeSelectorViewPresenter>(
            CalendarDayTypeSelectorViewPresenter.PresenterCreatorCallback);

            viewPresenterManager.AddPresenterCreator<IEmployeeAbsenceSelectorViewPresenter>(
           EmployeeAbsenceSelectorViewPresenter.PresenterCreatorCallback);
            // The start page passes a callback named ControllerCreatorCallback instead of
            // PresenterCreatorCallback, as does the system navigation presenter below. Both go
            // through the same AddPresenterCreator call.
            viewPresenterManager.AddPresenterCreator<IStartPageViewPresenter>(
            StartPageViewPresenter.ControllerCreatorCallback);

            //TreeView
            viewPresenterManager.AddPresenterCreator<IConfigurationTreeViewPresenter>(
                ConfigurationTreeViewPresenter.PresenterCreatorCallback);
            // The configuration and administration tree view presenters are registered together.
            viewPresenterManager.AddPresenterCreator<IAdministrationTreeViewPresenter>(
                AdministrationTreeViewPresenter.PresenterCreatorCallback);

            //NavigationView
            viewPresenterManager.AddPresenterCreator<ISystemNavigationViewPresenter>(SystemNavigationViewPresenter.ControllerCreatorCallback);
            

            // The look-and-feel service is created directly and then registered. The image service
            // below takes this same instance in its constructor, so this line must stay ahead of
            // it.
            ILookAndFeelService lookAndFeelService = new LookAndFeelService();
            _app.ServiceContainer.AddService<ILookAndFeelService>(lookAndFeelService);
            // The image service is the Daldefen implementation, built on top of the look-and-feel
            // service added just above.
            ISystemImageService systemImageService = new DaldefenImageService(lookAndFeelService);
            // The same image service instance goes into both the container and the static
            // ViewServicesCache. Code that reads either one sees one object, and replacing it in
            // only one place would split them.
            _app.ServiceContainer.AddService<ISystemImageService>(systemImageService);
            ViewServicesCache.SystemImageService = systemImageService;
            // The navigation panel asks the container for the factory that makes its tree view.
            _app.ServiceContainer.AddService<Dratara.Application.Views.Core.IViewFactory>(new DocumentViewFactory());

            // Short-circuit chain: a failed licence check skips Init and Run, and a failed Init
            // skips Run. Any false result goes straight to Close without opening a main window.
            if (_app.CheckLicense() && _app.Init() && _app.Run())
            {
                // A direct cast: the IViewLoader held by the container must be a ViewLoader, or
                // this line throws InvalidCastException.
                ViewLoader viewLoader = (ViewLoader)_app.ServiceContainer.GetService<IViewLoader>();
                // Run can succeed without a main view. In that case the message loop is skipped
                // and Main falls through to Close.
                if (viewLoader.MainView != null)
                {
                    // The work-mode customisation is applied only here, once a main view exists
                    // and before the message loop starts.
                    _app.CustomizeServiceContainerToWorkMode();
                    // The culture got a two-digit-day pattern at the top of Main. This test
                    // therefore only matches if the thread culture was replaced or edited since
                    // then to the single-digit-day form, where day 5 shows as 5.03. instead of
                    // 05.03.
                    if (CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "d.MM.yyyy")
                      
                    {
                        // The pattern is written to the UI culture's DateTimeFormat. While both
                        // thread cultures still hold the clone from the top of Main, they share
                        // that DateTimeFormat, so the change reaches both.
                        Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
                    }
                    // Blocks until the main view closes, so Close runs only after the message loop
                    // has ended.
                    Application.Run(viewLoader.MainView);
                }
            }
            // Reached after the message loop ends, after any failed startup step, and when no main
            // view exists. An exception escaping Main's own code skips it, since nothing wraps
            // this in try/finally.
            _app.Close();
            // The handlers are detached only after Close, so an unhandled exception thrown by
            // Close still reaches the domain-level handler.
            Application.ThreadException -= exceptionHandler.OnThreadException;
            AppDomain.CurrentDomain.UnhandledException -= exceptionHandler.OnCurrentDomainUnhandledException;
        }

        /// <summary>
        /// Handles the app's restart request. Application.Restart shuts the application down and
        /// starts a new instance with the same command-line arguments. The sender and event
        /// arguments are not read.
        /// </summary>
        private static void AppAppRestart(object sender, AppRestartEventArgs e)
        {          
            Application.Restart();          
        }
        /// <summary>
        /// Exposes the app object to other code as IApp. It returns null until Main has created it.
        /// </summary>
        public static IApp Daldefen3App { get { return _app; } }

        /// <summary>
        /// NLog logger named after this class, created when the class is first initialised.
        /// </summary>
        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();
    }
}
