/*
 * Runs the automatic events import end to end against a fresh test database and a stub SMTP
 * process. It writes one events file and one unparsable file into a temporary folder, stores that
 * folder as the import path setting, and drives the runner once through its run status. The
 * assertions check four things: only the event of the known employee is stored, the summary counts
 * one event over two files, the details mention the unmatched number and an error, and exactly one
 * mail reached the stub addressed to the SMTP setting's address.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Dratara.Application;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Synchronization;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Domain.Common.Entities;
using Npgsql;
using NUnit.Framework;

namespace Daldefen.Tests.ExportImport;

/// <summary>The notifier's run status imports the configured folder's events files and mails the result.</summary>
[TestFixture]
public class AutomaticImportTests
{
    [Test]
    public void ConfiguredFolderIsImportedAndTheResultMailed()
    {
        int port = TestApp.FreePort();
        // Suffixing the folder with the free port keeps it distinct per run. The whole tree,
        // including the stub's mail folder, is removed in the finally block.
        string dir = Path.Combine(Path.GetTempPath(), "daldefen_i15_auto_" + port);
        Directory.CreateDirectory(dir + "/in");
        // After the header line, each row starts with a time and an employee number. Only 21
        // matches the employee added below, so 99 is expected to show up in the details and never
        // as a stored event.
        File.WriteAllLines(dir + "/in/a.txt", new[] { "DALDEFEN Master", "2026-03-02T07:55:00;21;0;1", "2026-03-02T08:00:00;99;0;1" });
        // This file is not an events file. It still counts toward the two files in the summary but
        // adds no event.
        File.WriteAllText(dir + "/in/b.txt", "<nie xml");
        using Process server = TestApp.Stub("SmtpServer.exe", port + " " + dir + "/mail");
        try
        {
            var sc = ((App)App.CreateNewApp(s => null)).ServiceContainer;
            string db = TestDatabase.Create("daldefen_i15_auto");
            // Pending schema scripts are applied before logging in, so the tables used below
            // exist.
            DataServices.Register(sc, db).ApplyPendingScripts(null);
            sc.GetService<ISessionService>().LogIn("admin", "admin");
            var proxy = sc.GetService<IServerProxy>();
            proxy.GetService<IEmployeeProxyService>().Add(new Employee { FirstName = "Jan", LastName = "Nowak", DaldefenID = "21" });
            proxy.GetService<ISmtpSettingProxyService>().Add(new SmtpSetting { Name = "Biuro", Server = "127.0.0.1", Port = port, EmailAddress = "kadry@firma.pl" });
            // The import path setting is inserted straight into the applicationsetting table with
            // a plain connection, under the name the runner reads.
            using (var c = new NpgsqlConnection(db))
            {
                c.Open();
                var insert = new NpgsqlCommand("INSERT INTO applicationsetting(name, value) VALUES ('AutomaticImportDaldefenEventsFilePath', @dir)", c);
                insert.Parameters.AddWithValue("dir", dir + "/in");
                insert.ExecuteNonQuery();
            }

            // Update is called directly with RunStatus rather than waiting for a schedule. The
            // assertions that follow rely on the import and the mail having finished by the time
            // it returns.
            new AutomaticImportOfDaldefenEventRunner(sc).Update(AutomaticImportOfDaldefenEventRunner.RunStatus, "", DateTime.Now);

            // Single() throws if the row with number 99 had been stored as well.
            Assert.That(proxy.GetService<IEventLogEntryProxyService>().GetAll().Single().LoggedOn, Is.EqualTo(new DateTime(2026, 3, 2, 7, 55, 0)));
            StringAssert.Contains("zaimportowano zdarzeń: 1 (plików: 2)", AutomaticImportOfDaldefenEventRunner.LastMessage);
            StringAssert.Contains("99 ", AutomaticImportOfDaldefenEventRunner.LastDetails);
            StringAssert.Contains("Błąd", AutomaticImportOfDaldefenEventRunner.LastDetails);
            StringAssert.Contains("X-Envelope-To: kadry@firma.pl", File.ReadAllText(Directory.GetFiles(dir + "/mail").Single()));
        }
        finally
        {
            server.Kill();
            Directory.Delete(dir, true);
        }
    }
}
