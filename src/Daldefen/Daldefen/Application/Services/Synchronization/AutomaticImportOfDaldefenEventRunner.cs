using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Infrastructure.Data.Import.PRMaster4;
using Dratara.Daldefen.Infrastructure.Mail;
using Dratara.Domain.Common.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Services.Synchronization
{
    /// <summary>
    /// Runs the automatic import of events when the notifier says its time has come (status 7):
    /// the events files (DALDEFEN Master text or XML events) of the configured folder, or the
    /// configured file, go into the event log; the last run's result is kept for the results view
    /// and mailed through the default SMTP account (else the first) to its own address.
    /// </summary>
    public class AutomaticImportOfDaldefenEventRunner : IAutomaticImportOfDaldefenEventsObserver
    {
        public const int RunStatus = 7;

        private readonly IServiceProvider _services;

        public AutomaticImportOfDaldefenEventRunner(IServiceProvider services)
        {
            _services = services;
        }

        /// <summary>The last run's summary; null before the first run.</summary>
        public static string LastMessage { get; private set; }

        /// <summary>The last run's log: each file, each skipped event, the mail.</summary>
        public static string LastDetails { get; private set; }

        public void Update(int lastSynchronizationStatus, string lastSynchronizationMessage, DateTime lastSynchronizationTimestamp)
        {
            if (lastSynchronizationStatus == RunStatus)
                Run();
        }

        public void Run()
        {
            var proxy = _services.GetService<IServerProxy>();
            var settings = proxy.GetService<IApplicationSettingProxyService>();
            string path = settings.GetByName(ConfigurationOptionsType.AutomaticImportDaldefenEventsFilePath.ToString())?.Value;
            bool overwrite = settings.GetByName(ConfigurationOptionsType.AutomaticImportDaldefenEventsUpdateDuplicates.ToString())?.Value == "True";
            var files = string.IsNullOrEmpty(path) ? new string[0]
                : Directory.Exists(path) ? Directory.GetFiles(path).OrderBy(f => f).ToArray()
                : File.Exists(path) ? new[] { path } : new string[0];
            var log = new List<string>();
            var importer = (DaldefenDataImportViewPresenter)DaldefenDataImportViewPresenter.PresenterCreatorCallback(_services, null);
            int count = 0;
            foreach (string file in files)
            {
                log.Add(file);
                try
                {
                    count += importer.ImportEventLog(new PRMaster4ImportSource(new PRMaster4ImportSourceParameters(file, overwrite)), log);
                }
                catch (Exception ex)
                {
                    log.Add("Błąd: " + ex.Message);
                }
            }
            LastMessage = files.Length == 0
                ? string.Format("{0:g}: brak plików do importu ({1})", DateTime.Now, path)
                : string.Format("{0:g}: zaimportowano zdarzeń: {1} (plików: {2})", DateTime.Now, count, files.Length);
            SendMail(proxy, log);
            LastDetails = string.Join(Environment.NewLine, log);
        }

        private static void SendMail(IServerProxy proxy, IList<string> log)
        {
            var account = SmtpMailSender.DefaultAccount(proxy);
            if (account == null)
                return;
            try
            {
                new SmtpMailSender().Send(account, account.EmailAddress, "Automatyczny import zdarzeń",
                    LastMessage + Environment.NewLine + string.Join(Environment.NewLine, log));
                log.Add("Wysłano wiadomość do " + account.EmailAddress);
            }
            catch (Exception ex)
            {
                log.Add("Nie wysłano wiadomości: " + ex.Message);
            }
        }
    }
}
