/*
 * Tests the data services over one fresh database, shared by every test in the fixture. The setup
 * builds an app container, registers the data services on a new test database and checks that
 * every schema script is pending, all of them applied and none left. The tests then check the
 * seeded operator and types, an employee's add, update and delete, a calendar read with its day
 * types, and the concurrency check on an outdated copy.
 */
using System;
using System.Linq;
using Dratara.Application;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Commands;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Daldefen.Infrastructure.Data.Schema;
using Dratara.Infrastructure.Data.Concurrency;
using NUnit.Framework;

namespace Daldefen.Tests.Data
{
    /// <summary>
    /// The data services as App.Init joins them once a data source is chosen, over a fresh
    /// database (DALDEFEN_TEST_DB, default daldefen_test on 127.0.0.1) that the program's schema
    /// migration fills.
    /// </summary>
    [TestFixture]
    public class DataServicesTests
    {
        private ServiceContainer _services;

        /// <summary>
        /// Looked up on every use, so it always comes from the container filled in the setup.
        /// </summary>
        private IServerProxy Proxy => _services.GetService<IServerProxy>();

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            _services = ((App)App.CreateNewApp(services => null)).ServiceContainer;
            // Register returns the migration service for the data source it sets up in the
            // container.
            IDatabaseSchemaMigrationService migration = DataServices.Register(_services, TestDatabase.Create("daldefen_test"));
            // A new database must have every known script pending, including the one that inserts
            // the initial data.
            Assert.That(migration.GetPendingScripts(), Is.EqualTo(DatabaseSchemaMigrationService.Scripts).And.Contains("002_initial_data.sql"));
            migration.ApplyPendingScripts(null);
            Assert.That(migration.GetPendingScripts(), Is.Empty);
        }

        [Test]
        public void NewDatabaseHasTheFirstOperatorAndThePredefinedTypes()
        {
            ISessionService session = _services.GetService<ISessionService>();
            // A wrong password and an unknown login are both refused before the right pair is
            // accepted.
            Assert.That(session.LogIn("admin", "wrong"), Is.False);
            Assert.That(session.LogIn("nobody", "admin"), Is.False);
            Assert.That(session.LogIn("admin", "admin"), Is.True);
            Assert.That(session.CurrentOperator.Login, Is.EqualTo("admin"));
            Assert.That(session.HasSystemAdministratorScope, Is.True);
            // After the admin logs in, the configuration group command is expected in its normal,
            // enabled state.
            Assert.That(CommandPermissionCache.Instance.HasPermission(CommandIds.ConfigurationGroupCommand, 1), Is.EqualTo(CommandState.Normal));

            // Codes 0 and 16 to 19 must be among the event types the initial data adds.
            Assert.That(Proxy.GetService<IEventTypeProxyService>().GetAll().Select(type => type.Code), Is.SupersetOf(new[] { 0, 16, 17, 18, 19 }));
            // Single throws unless exactly one absence type has code UW.
            Assert.That(Proxy.GetService<IAbsenceTypeProxyService>().GetAll().Single(type => type.Code == "UW").IsLeave, Is.True);
        }

        [Test]
        public void EmployeeIsAddedUpdatedAndDeletedIntoTheDeletedList()
        {
            int groupId = Proxy.GetService<IGroupProxyService>().Add(new Group { Name = "Produkcja" });
            IEmployeeProxyService employees = Proxy.GetService<IEmployeeProxyService>();
            int id = employees.Add(new Employee { FirstName = "Jan", LastName = "Nowak", GroupID = groupId, BirthdayDate = new DateTime(1980, 5, 1) });

            Employee employee = employees.GetById(id);
            Assert.That(employee.GroupName, Is.EqualTo("Produkcja"));
            employee.LastName = "Kowalski";
            employees.Update(employee);
            // The friendly name is built as last name then first name, so the renamed employee
            // reads Kowalski Jan.
            Assert.That(employees.GetByGroupId(groupId).Single().UserFriendlyName, Is.EqualTo("Kowalski Jan"));

            // After delete the employee no longer counts in its group, but its ID is listed among
            // the deleted.
            employees.Delete(employee, false, false);
            Assert.That(employees.CountByGroupId(groupId), Is.EqualTo(0));
            Assert.That(employees.GetAllDeletedListItems(1).Select(e => e.ID), Does.Contain(id));
        }

        [Test]
        public void CalendarComesWithItsDaysAndTheirDayTypesTimes()
        {
            // Only the end of the night range is set, so its start must come back as null.
            CalendarDayType dayType = new CalendarDayType { Name = "Praca 7-15", DayDefBegin = TimeValue.FromTime(5, 0), NightHoursRange = new TimeRange { To = TimeValue.FromTime(6, 0) } };
            dayType.WorkTime = new CalendarDayTypeWorkTime { From = TimeValue.FromTime(7, 0), To = TimeValue.FromTime(15, 0) };
            int dayTypeId = Proxy.GetService<ICalendarDayTypeProxyService>().Add(dayType);
            Calendar calendar = new Calendar { Name = "Biuro", Year = 2026, NumberOfYears = 1 };
            calendar.CalendarDays.Add(new CalendarDay { Date = new DateTime(2026, 3, 2), CalendarDayTypeID = dayTypeId });
            ICalendarProxyService calendars = Proxy.GetService<ICalendarProxyService>();

            CalendarDayType stored = calendars.GetById(calendars.Add(calendar)).CalendarDays.Single().CalendarDayType;
            Assert.That(stored.WorkTime.To, Is.EqualTo(TimeValue.FromTime(15, 0)));
            // 5:00 is 5 × 60 = 300 minutes.
            Assert.That(stored.DayDefBegin.TotalMinutes, Is.EqualTo(300));
            Assert.That(stored.NightHoursRange.From, Is.Null);
            // The calendar must also be found by its year.
            Assert.That(calendars.GetByYear(2026).Select(c => c.Name), Does.Contain("Biuro"));
        }

        [Test]
        public void ChangeOfAnOutdatedCopyIsAConcurrencyConflict()
        {
            IEventTypeProxyService eventTypes = Proxy.GetService<IEventTypeProxyService>();
            int id = eventTypes.Add(new EventType { Code = 200, Name = "Wejście boczne" });
            // Two separate reads of one row: once theirs is saved, mine holds an outdated copy.
            EventType mine = eventTypes.GetById(id);
            EventType theirs = eventTypes.GetById(id);

            theirs.Name = "Wejście tylne";
            eventTypes.Update(theirs);
            mine.Name = "Wejście od podwórza";
            // Update and delete with the outdated copy must both throw and leave the first saved
            // name in place.
            Assert.Throws<OptimisticConcurrencyException>(() => eventTypes.Update(mine));
            Assert.Throws<OptimisticConcurrencyException>(() => eventTypes.Delete(mine, false, false));
            Assert.That(eventTypes.GetById(id).Name, Is.EqualTo("Wejście tylne"));

            // With the last argument true, the same outdated copy is deleted without a conflict.
            eventTypes.Delete(mine, false, true);
            Assert.That(eventTypes.GetById(id), Is.Null);
        }
    }
}
