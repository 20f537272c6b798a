/*
 * Checks that a birthday typed key by key into the edit dialog's date picker is saved. The test
 * adds an employee with a group and opens the edit dialog for that employee. The loader loads the
 * real view, finds the date picker inside the birthday control and sends it key events through
 * reflection before pressing OK.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView.Employee;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.Employees;

/// <summary>A birthday typed with its separators as keys into Edytuj's Data urodzenia, with the real view.</summary>
public class EmployeeBirthdayTypedTests
{
    [Test]
    public void TheDateTypedWithSeparatorsIsStored()
    {
        var sc = TestApp.Start("daldefen_birthday_typed", new Loader());
        var proxy = sc.GetService<IServerProxy>();
        var employees = proxy.GetService<IEmployeeProxyService>();
        var id = employees.Add(new Employee { DaldefenID = "1", FirstName = "Jan", LastName = "Nowak", GroupID = proxy.GetService<IGroupProxyService>().Add(new Group { Name = "Biuro" }) });

        // The empty callback ignores the result; the check below reads the stored employee.
        EmployeeEditViewPresenter.PresenterCreatorCallback(sc, null).ShowDialog(r => { }, new EditViewParameters { Id = id });

        Assert.That(employees.GetById(id).BirthdayDate, Is.EqualTo(new DateTime(1990, 3, 5)));
    }

    class Loader : TestViewLoader
    {
        protected override void Fill(IBaseViewPresenter p)
        {
            // Single throws unless exactly one child control of dateBirthday has the
            // DateTimePicker type name.
            object picker = ((System.Collections.IEnumerable)TestApp.Find(Load(p, new EmployeeEditView()), "dateBirthday").Controls).Cast<object>().Single(c => c.GetType().Name == "DateTimePicker");
            // Reading Handle creates the control's window handle before any key is sent to it.
            _ = ((dynamic)picker).Handle;
            ((dynamic)picker).Checked = true;
            Key(picker, "OnKeyDown", "KeyEventArgs", Enum.Parse(picker.GetType().Assembly.GetType("System.Windows.Forms.Keys"), "Right"));
            // Types the date as the current culture's short date, separators included, one
            // character per key press.
            foreach (var c in new DateTime(1990, 3, 5).ToString("d"))
                Key(picker, "OnKeyPress", "KeyPressEventArgs", c);
            ((dynamic)p).OnOkCommand();
        }

        /// <summary>A key given to the control as the message loop would give it.</summary>
        static void Key(object control, string method, string args, object key) => control.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(control, new[] { Activator.CreateInstance(control.GetType().Assembly.GetType("System.Windows.Forms." + args), key) });
    }
}
