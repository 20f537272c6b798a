/*
 * Grid picker over a list of employee absences, built on AssignView. The constructor sets name,
 * caption and size. FillControls hands the list to the grid, and InitGridColumns declares the four
 * columns the rows are shown through.
 */
using System.Collections.Generic;
using System.Drawing;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Picks employee absences (type, dates, description); OK takes the selected ones.
    /// </summary>
    public class EmployeeAbsenceSelectorView : AssignView, IEmployeeAbsenceSelectorView
    {
        public EmployeeAbsenceSelectorView()
        {
            Name = "EmployeeAbsenceSelectorView";
            Caption = "Wybór nieobecności";
            Size = new Size(600, 400);
        }

        public void FillControls(IList<EmployeeAbsence> employeeAbsences)
        {
            // The passed list object itself becomes the data source. A null list is passed on as
            // it is.
            DataSource = employeeAbsences;
        }

        /// <summary>
        /// Each column binds by field name to the row objects' properties. The numbers run 1 to 4
        /// in the order the columns are added: type, start date, end date, description.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeAbsenceTypeDisplayName", 1).Caption("Typ nieobecności").Width(180));
            AddColumnToGrid(GridControlHelper.CreateColumn("DateFrom", 2).Caption("Od").Width(90));
            AddColumnToGrid(GridControlHelper.CreateColumn("DateTo", 3).Caption("Do").Width(90));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption("Opis").Width(200));
        }
    }
}
