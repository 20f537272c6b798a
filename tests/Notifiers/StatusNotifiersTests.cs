/*
 * Checks the context-state and licensing-availability notifiers against their five-second polling
 * period. The test class itself is the context service the notifier polls, through TestConnection,
 * and the observer both notifiers report to, through the two Update overloads. Each report is
 * pushed into a blocking collection from the notifier's thread. NextReport takes the next report
 * on the test thread, waiting up to seven seconds.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.SystemMonitore;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Licensing;
using NUnit.Framework;

namespace Daldefen.Tests.Notifiers
{
    /// <summary>
    /// The status notifiers at their own five-second period: the database connection going down;
    /// the licensing server stand-in reachable, then its port closed.
    /// </summary>
    [TestFixture]
    public class StatusNotifiersTests : IContextService, IContextStateObserver, ILicensingServiceAvailabilityObserver
    {
        /// <summary>
        /// Written by the notifiers' threads and read by the test thread; BlockingCollection takes
        /// care of that hand-off.
        /// </summary>
        private readonly BlockingCollection<object> _reports = new BlockingCollection<object>();
        /// <summary>
        /// Volatile so that the polling thread sees the change the test makes.
        /// </summary>
        private volatile bool _databaseUp = true;

        public bool TestConnection(string connectionString, string providerName) => _databaseUp;

        public void Update(bool active) => _reports.Add(active);

        public void Update(LicensingServiceStatus status) => _reports.Add(status);

        private object NextReport()
        {
            // Seven seconds leaves room beyond one five-second period. If no report arrives in
            // that time the test fails instead of blocking.
            Assert.That(_reports.TryTake(out object report, 7000), Is.True, "no report within 7 s");
            return report;
        }

        [Test]
        public void ContextStateNotifier_ConnectionGoesDown_ObserverIsToldItIsLost()
        {
            ContextStateNotifier.Init(this, new ConfigurationManager(new ConnectionString("Host=db", new DataProvider("Npgsql"))));
            ContextStateNotifier.Instance.RegistryObserver(this);
            ContextStateNotifier.Instance.Start();
            try
            {
                // While the connection is up, nothing should be reported within the first half
                // second.
                Thread.Sleep(500);
                Assert.That(_reports, Is.Empty);
                _databaseUp = false;
                // The first report after the switch must say the connection is lost.
                Assert.That(NextReport(), Is.False);
            }
            finally
            {
                ContextStateNotifier.Instance.UnRegisterObserver(this);
                ContextStateNotifier.Instance.Stop();
            }
        }

        [Test]
        public void LicensingNotifier_StandInIsAvailable_ItsClosedPortIsNot()
        {
            int port = TestApp.FreePort();
            // The stub listens on a free port, so the notifier's first check should find the
            // service available.
            Process server = TestApp.Stub("LicensingServer.exe", port.ToString());
            LicensingServiceAvailabilityNotifier.Init(new LicensingServiceFactory("127.0.0.1", port));
            LicensingServiceAvailabilityNotifier.Instance.RegisterObserver(this);
            LicensingServiceAvailabilityNotifier.Instance.Start();
            try
            {
                Assert.That(((LicensingServiceStatus)NextReport()).IsAvailable, Is.True);
                server.Kill();
                // Waits for the process to end so that the port is closed before the next report
                // is taken.
                server.WaitForExit();
                var status = (LicensingServiceStatus)NextReport();
                Assert.That(status.IsAvailable, Is.False);
                // The address is reported as host and port joined by a colon.
                Assert.That(status.ServiceAddress, Is.EqualTo("127.0.0.1:" + port));
                Assert.That(status.Details, Is.Not.Empty);
            }
            finally
            {
                LicensingServiceAvailabilityNotifier.Instance.UnRegisterObserver(this);
                LicensingServiceAvailabilityNotifier.Instance.Stop();
                // The finally block also runs when an assertion fails, so the stub process is not
                // left running after a failed test.
                if (!server.HasExited)
                    server.Kill();
            }
        }
    }
}
