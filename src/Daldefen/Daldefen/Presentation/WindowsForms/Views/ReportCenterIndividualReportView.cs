/*
 * Shows one employee's days over a date range in the shared date-range list view, and adds an
 * employee picker to its parameters panel. The picker lists whatever FillEmployees receives and
 * hands the chosen employee's ID out through EmployeeID. The InitGridColumns override sets the
 * grid's five columns.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// An individual report: an employee's work history over a date range, day by day.
    /// </summary>
    public class ReportCenterIndividualReportView : DateRangeListView, IReportCenterIndividualReportView
    {
        private readonly LookUpEdit lueEmployee;

        public ReportCenterIndividualReportView()
        {
            Name = "ReportCenterIndividualReportView";
            Caption = "Raport indywidualny";
            lueEmployee = new LookUpEdit { Name = "lueEmployee", Tag = "EmployeeID" };
            // The picker shows each employee's UserFriendlyName and yields its ID as the edit
            // value. With nothing chosen, the box stays blank instead of showing a placeholder
            // text.
            lueEmployee.Properties.DisplayMember = "UserFriendlyName";
            lueEmployee.Properties.ValueMember = "ID";
            lueEmployee.Properties.NullText = string.Empty;
            parametersLayoutControl.Root.AddItem("Pracownik:", lueEmployee);
            parametersLayoutControl.Height = 84;
        }

        /// <summary>
        /// Null while no employee is chosen, and also when the edit value is not an int.
        /// </summary>
        public int? EmployeeID => lueEmployee.EditValue as int?;

        /// <summary>The employees to choose from; the chosen one stays chosen.</summary>
        public void FillEmployees(IList<Employee> employees)
        {
            lueEmployee.Properties.DataSource = employees;
        }

        protected override void InitGridColumns()
        {
            // Each field name must match a property of the rows bound to the grid. The second
            // argument sets the column order, with the day first and the description last.
            AddColumnToGrid(GridControlHelper.CreateColumn("Date", 1).Caption("Dzień").Width(90));
            AddColumnToGrid(GridControlHelper.CreateColumn("EntryTime", 2).Caption("Wejście").Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn("ExitTime", 3).Caption("Wyjście").Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn("WorkTime", 4).Caption("Czas pracy").Width(90));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 5).Caption("Opis").Width(250));
        }
    }
}
