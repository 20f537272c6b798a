/*
 * Runs a check of two application settings every 20 seconds and reports the outcome to observers
 * as integer codes through the inherited Notify. The timer is a Windows Forms timer owned by a
 * singleton. The singleton is built when the class is first used, and its constructor starts the
 * shared static timer at once. Nothing is read until Init hands over a server proxy. Each tick
 * stops the timer, runs the check and restarts the timer, so the 20 seconds count from the end of
 * a check. The check sends code 9 when both options are off, code 10 on every tick while automatic
 * import is on, code 7 once per scheduled interval, code 11 while the backup option is on, and
 * code 1 when anything inside its try throws.
 */
using System;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Infrastructure.Utils.Helpers;
namespace Dratara.Daldefen.Application.Services.Synchronization
{
    public class AutomaticImportOfDaldefenEventNotifier : AutomaticImportOfDaldefenEventSubject

    {
        private DateTime _lastExecuteTime;
        private IApplicationSettingProxyService _applicationSettingProxyService;
        private static IServerProxy _iServerProxy;
        private static System.Windows.Forms.Timer _timer;
        private AutomaticImportOfDaldefenEventNotifier()
        {
            // 20000 ms is 20 seconds. Enabled = true starts ticking as soon as the singleton
            // exists, before Init, but those ticks return early until a proxy is set.
            _timer = new System.Windows.Forms.Timer() { Interval = 20000 };
            _timer.Tick += TimerTick;
            _timer.Enabled = true;
            // new DateTime() is DateTime.MinValue, so the first check with import enabled always
            // finds the interval elapsed and sends code 7 at once.
            _lastExecuteTime = new DateTime();
        }

        private void TimerTick(object sender, EventArgs e)
        {
            try
            {
                // The finally restarts the timer even when the check throws, which can happen at
                // the proxy lookup that sits outside the check's own try.
                _timer.Stop();
                CheckSynchronizationProcessStatus();
            }
            finally
            {
                _timer.Start();
            }
        }

        /// <summary>
        /// Until Init supplies a proxy, every tick does nothing, because the check returns early on
        /// null. Init after a switch drops the settings service and the last run, so the next check
        /// reads the open database's settings and schedule.
        /// </summary>
        public static void Init(IServerProxy services)
        {
            _iServerProxy = services;
            _instance._applicationSettingProxyService = null;
            _instance._lastExecuteTime = new DateTime();
        }


        /// <summary>
        /// Stop and Start act on the one static timer; Start after Stop resumes ticking with a full
        /// 20-second wait.
        /// </summary>
        public static void Stop()
        {
            _timer.Stop();
        }

        public static void Start()
        {
            _timer.Start();
        }


        public static AutomaticImportOfDaldefenEventNotifier Instance { get {return _instance; } }

        /// <summary>
        /// This static initializer creates the only instance and runs no later than the first use
        /// of a static member, so calling Init also creates and starts the timer.
        /// </summary>
        private static readonly AutomaticImportOfDaldefenEventNotifier _instance = new AutomaticImportOfDaldefenEventNotifier();


        /// <summary>
        /// Sprawdza czy proces syncronizacji nie trwa.
        /// </summary>
        private void CheckSynchronizationProcessStatus()
        {
            if (_iServerProxy != null)
            {
                // The settings service is resolved once per Init and cached; later ticks reuse the
                // cached reference.
                var applicationServiceProvider = _iServerProxy.GetService<IServerProxy>();
                // The proxy lookup above is outside this try, so a failure there is not reported
                // as code 1.
                try
                {
                    if (_applicationSettingProxyService == null)
                    {
                        var applicationSettingProxyService = applicationServiceProvider.GetService<IApplicationSettingProxyService>();
                        _applicationSettingProxyService = applicationSettingProxyService;
                    }
                    // The static helper is pointed at the cached service on every tick before the
                    // two reads go through it.
                    ApplicationSettingsHelper.ApplicationSettingsProxy = _applicationSettingProxyService;
                    var appSettingEnabled = ApplicationSettingsHelper.ApplicationSettingsProxy.GetByName(
                        ConfigurationOptionsType.AutomaticImportOfDaldefenEvents.ToString());
                    var appSettingSimpleBackUpEnabled =
                        ApplicationSettingsHelper.ApplicationSettingsProxy.GetByName(
                            ConfigurationOptionsType.SimpleBackUpWereAnalyzed.ToString());

                    // A setting counts as on only when its value is exactly "True", because
                    // string.Equals is ordinal and case-sensitive; "true" or a missing row counts
                    // as off. With both options off, code 9 is sent and the tick ends.
                    if ((appSettingEnabled == null || !appSettingEnabled.Value.Equals("True")) &&
                        (appSettingSimpleBackUpEnabled == null || !appSettingSimpleBackUpEnabled.Value.Equals("True")))
                    {
                        Notify(9, "", System.DateTime.Now);
                        Console.WriteLine("Opcja automatycznego importu nie została ustawiona lub jest wyłączona.");
                        return;
                    }

                    // Code 10 is sent on every tick while this option is on, whatever the schedule
                    // says.
                    if (appSettingEnabled != null && appSettingEnabled.Value.Equals("True"))
                    {
                        Notify(10, "", System.DateTime.Now);
                        var setimeProcesSynch = ApplicationSettingsHelper.ApplicationSettingsProxy.GetByName(
                            ConfigurationOptionsType.ScheduleAutomaticImportOfDaldefenEvents.ToString());
                        // A missing schedule setting or a null value falls back to 0.5 hours. A
                        // value Convert.ToDecimal cannot parse throws and ends in code 1.
                        var timeInHour = setimeProcesSynch == null || setimeProcesSynch.Value == null ? 0.5M : Convert.ToDecimal(setimeProcesSynch.Value);

                        // Hours map to minutes: 0.1 gives 6, 0.5 gives 30 and 1.0 gives 60. Values
                        // above 1 are first rounded to whole hours, with halves going to even, so
                        // 2.5 becomes 2 and gives 120. Any other value, such as 0.25 or 0, keeps
                        // 30.
                        int czekaj = 30;
                        if (timeInHour.Equals(0.1M))
                            czekaj = 6;
                        else if (timeInHour.Equals(0.5M))
                            czekaj = 30;
                        else if (timeInHour.Equals(1.0M))
                            czekaj = 60;
                        else if (timeInHour > 1.0M)
                            czekaj = Convert.ToInt32(timeInHour) * 60;


                        // Example: with 30 minutes and a last run at 10:00, ticks before 10:30
                        // skip this block, and the first tick after 10:30 sends code 7 and records
                        // its own time.
                        if (_lastExecuteTime < System.DateTime.Now.AddMinutes(-czekaj))
                        {
                            Notify(7, "", System.DateTime.Now);
                            _lastExecuteTime = System.DateTime.Now;
                        }
                    }

                    // This is checked independently of the import branch, so one tick can send 10,
                    // 7 and 11.
                    if (appSettingSimpleBackUpEnabled != null && appSettingSimpleBackUpEnabled.Value.Equals("True"))
                    {
                        Notify(11, "", System.DateTime.Now);
                    }


                }
                catch (Exception)
                {
                    // Any exception in the try, including one thrown by an observer during Notify,
                    // becomes code 1 and ends the tick without further codes.
                    Notify(1, "", System.DateTime.Now);
                }
            }
        }
    }
}
