/*
 * Tests the find-employee-by-card dialog with its real view and a reader. The test stores an
 * employee, a group and a card, and writes that card's number to the reader before the dialog
 * opens. The loader reads from the reader, presses OK and records the info text, then enters an
 * unknown number, presses OK and records the error shown on the value field.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCard;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Presentation.WindowsForms.Common;
using EvdeZa;
using NUnit.Framework;

namespace Daldefen.Tests.EmployeeCards;

/// <summary>The start page's find-user dialog with its real view and the RUD-3 reader stand-in.</summary>
public class EmployeeCardFindTests
{
    [Test]
    public void TheCardReadFromTheReaderShowsItsEmployeeAnUnknownNumberIsMarked()
    {
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_i16_cardfind", ld);
        var px = sc.GetService<IServerProxy>();
        int g = px.GetService<IGroupProxyService>().Add(new Group { Name = "Produkcja" });
        int e = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "7", FirstName = "Jan", LastName = "Nowak", GroupID = g });
        px.GetService<IEmployeeCardProxyService>().Add(new EmployeeCard { EmployeeID = e, CardNumber = "12345" });
        var reader = new UsbReader();
        reader.Connect("RUD3-0001");
        // The dialog's read command is expected to get this number from the reader.
        reader.Write("12345");
        reader.Disconnect();

        EmployeeCardFindViewPresenter.PresenterCreatorCallback(sc, null).ShowDialog(r => { });

        // The info names the employee as last name, first name and Daldefen ID in brackets, with
        // the group.
        Assert.That(ld.Info, Is.EqualTo("Karta należy do: Nowak Jan (7), grupa Produkcja."));
        Assert.That(ld.Error, Is.EqualTo("Nie znaleziono karty o tym numerze."));
    }

    class Loader : TestViewLoader
    {
        public string Info, Error;

        protected override void Fill(IBaseViewPresenter p)
        {
            dynamic view = Load(p, new EmployeeCardFindView()), presenter = p;
            // Reads the number from the reader into the view, then searches for it.
            presenter.OnReadFromReaderCommand();
            presenter.OnOkCommand();
            // lblError is a private field of the base View class, so it is read from there.
            Info = (TestApp.Field(typeof(Dratara.Presentation.WindowsForms.Core.View), "lblError", view)).Text;
            // 99 belongs to no card, so the next OK must mark the field with an error.
            view.FillValue("99");
            presenter.OnOkCommand();
            // The error sits in the error provider of the view's private number edit control,
            // keyed by the txtValue control.
            object edit = TestApp.Field(typeof(EmployeeCardFindView), "_numberFactorValueEditControl", view);
            dynamic errors = TestApp.Field(typeof(NumberFactorValueEditControl), "errorProvider", edit);
            Error = errors.GetError(TestApp.Find(view, "txtValue"));
        }
    }
}
