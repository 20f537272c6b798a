/*
 * Adds an automatic report sent by e-mail to chosen employees, driving the real add dialog. The
 * Loader shows the view, sets each editor's value, ticks two rows of the object picker with mouse
 * events built by reflection, and presses OK. The test then checks that the SMTP account list held
 * one entry and that both employees were stored as recipients.
 */
using System;
using System.Linq;
using System.Reflection;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportAutomatic;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Domain.Common.Entities;
using NUnit.Framework;

namespace Daldefen.Tests.Reports;

/// <summary>An e-mailed automatic report to chosen employees, ticked with the mouse in the add dialog's picker.</summary>
[TestFixture]
public class ReportAutomaticByEmailTests
{
    [Test]
    public void BothTickedEmployeesAreStoredAndTheAccountIsListedOnce()
    {
        var ld = new Loader();
        ServiceContainer sc = TestApp.Start("daldefen_i35a_mail", ld);
        var px = sc.GetService<IServerProxy>();
        int groupId = px.GetService<IGroupProxyService>().Add(new Group { Name = "Biuro" });
        // Two employees in one group, with DaldefenID 1 and 2. ids keeps their database ids in the
        // order they were added.
        var ids = new[] { ("Jan", "Kowalski"), ("Ewa", "Nowak") }.Select((p, i) => px.GetService<IEmployeeProxyService>()
            .Add(new Employee { DaldefenID = (i + 1).ToString(), FirstName = p.Item1, LastName = p.Item2, GroupID = groupId, Email = p.Item1 + "@example.com" })).ToArray();
        px.GetService<ISmtpSettingProxyService>().Add(new SmtpSetting { Name = "Lokalny", Server = "127.0.0.1", Port = 25, EmailAddress = "r@example.com" });

        // ShowDialog goes through the Loader's LoadViewDialog, which does all the work before
        // returning.
        ReportAutomaticAddViewPresenter.PresenterCreatorCallback(sc, null).ShowDialog(r => { });

        // Only one account exists, so a count of 1 means switching the transfer type back and
        // forth did not list it twice.
        Assert.That(ld.AccountItems, Is.EqualTo(1));
        // Recipients are stored as a comma-joined id list, in the order of the ticked rows.
        Assert.That(px.GetService<IReportAutomaticProxyService>().GetAll().Single().ToWhomIds, Is.EqualTo(string.Join(",", ids)));
    }

    class Loader : TestViewLoader
    {
        public int AccountItems;

        /// <summary>
        /// Overrides the whole dialog load rather than Fill, because the view must be shown before
        /// its editors are set.
        /// </summary>
        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback callback)
        {
            dynamic view = new ReportAutomaticAddView(), presenter = p;
            p.View = view;
            TestApp.Show(view); // raises the presenter's OnLoaded
            void Set(string name, object value) => TestApp.Find(view, name).EditValue = value;
            Set("txtName", "Poczta");
            Set("cmbReportType", (short)1);
            Set("cmbExecutionDateType", (byte)1);
            Set("cmbTimeRangeType", (byte)5);
            Set("cmbReportFormat", (byte)1);
            // Selects transfer type 1, then 2, then 1 again before the account list is counted.
            // Type 1 is the one that needs an SMTP account, as the Validate test shows.
            foreach (byte transfer in new byte[] { 1, 2, 1 })
                Set("cmbDataTransferType", transfer);
            // The count is taken before an account is picked.
            AccountItems = TestApp.Find(view, "cmbAccountSmtp").Properties.Items.Count;
            Set("cmbAccountSmtp", (byte)1);
            TestApp.Find(view, "radioGroupWho").EditValue = 2;
            dynamic popup = TestApp.Find(view, "popupSelectObjects");
            popup.ShowPopup();
            dynamic grid = TestApp.Grid(popup.Properties.PopupControl);
            // The grid's base type comes from the Windows Forms assembly. Reflection over that
            // assembly supplies MouseEventArgs and MouseButtons without naming those types at
            // compile time.
            Type forms = ((object)grid).GetType().BaseType;
            foreach (var row in new[] { 0, 1 })
            {
                // The click lands in the middle of the first column's cell, in rows 0 and 1.
                var cell = grid.GetCellDisplayRectangle(0, row, false);
                var e = Activator.CreateInstance(forms.Assembly.GetType("System.Windows.Forms.MouseEventArgs"),
                    Enum.ToObject(forms.Assembly.GetType("System.Windows.Forms.MouseButtons"), 0x100000), 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                // The non-public handlers run in the order a real click raises them: down, click,
                // up.
                foreach (var name in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
                    forms.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new[] { e });
            }
            // The picker is closed before OK is pressed.
            popup.ClosePopup();
            presenter.OnOkCommand();
        }
    }
}
