using System;
using System.Linq;
using System.Threading;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Services.Data;
using NLog;

namespace Dratara.Daldefen.Application.Services.Report
{
    /// <summary>
    /// Runs the automatic reports at their times while the program runs: every half minute it runs
    /// each report whose day and time fell since the last look.
    /// </summary>
    public class ReportAutomaticScheduler
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private readonly IServerProxy _proxy;
        private Timer _timer;
        private DateTime _lastCheck;

        public ReportAutomaticScheduler(IServerProxy proxy)
        {
            _proxy = proxy;
        }

        public void Start()
        {
            _lastCheck = DateTime.Now;
            _timer = new Timer(state =>
            {
                var now = DateTime.Now;
                Check(_lastCheck, now);
                _lastCheck = now;
            }, null, TimeSpan.FromSeconds(30), TimeSpan.FromSeconds(30));
        }

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }

        /// <summary>Runs the reports due after the last look, up to now.</summary>
        public void Check(DateTime after, DateTime now)
        {
            try
            {
                foreach (var report in _proxy.GetService<IReportAutomaticProxyService>().GetAll().Where(r => ReportAutomaticRunner.IsDue(r, after, now)))
                {
                    try
                    {
                        new ReportAutomaticRunner(_proxy).Run(report, now);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex, "Automatic report {0}", report.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Automatic reports");
            }
        }
    }
}
