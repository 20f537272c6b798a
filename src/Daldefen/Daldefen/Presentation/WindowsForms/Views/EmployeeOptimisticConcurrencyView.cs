/*
 * Shows three copies of one employee in a single grid when another user's change clashes with the
 * current edit. FillControls stores the copies on the base class, marks each with its
 * ConcurrencyState and makes them the grid rows. InitGridColumns chooses which employee fields
 * appear as columns.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Shows the three versions of an employee (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public class EmployeeOptimisticConcurrencyView : OptimisticConcurrencyView, IEmployeeOptimisticConcurrencyView
    {
        public EmployeeOptimisticConcurrencyView()
        {
            Name = "EmployeeOptimisticConcurrencyView";
            Caption = "Zmiany innego użytkownika";
        }

        /// <summary>
        /// There are eight columns, numbered 1 to 8 in the order added. ID keeps no caption of its
        /// own; the others get Polish captions.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("DaldefenID", 2).Caption("Identyfikator").Width(90));
            AddColumnToGrid(GridControlHelper.CreateColumn("FirstName", 3).Caption("Imię").Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("LastName", 4).Caption("Nazwisko").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupName", 5).Caption("Grupa").Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("Email", 6).Caption("E-mail").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Phone", 7).Caption("Telefon").Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 8).Caption("Opis").Width(150));
        }

        /// <summary>
        /// All three employees are dereferenced, so none may be null. The parameter orginal and the
        /// base property Orginal keep that spelling.
        /// </summary>
        public void FillControls(Employee orginal, Employee current, Employee stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // The passed objects themselves are changed: each gets the state matching its role.
            orginal.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Original;
            current.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Current;
            stored.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Stored;
            // Rows appear in the order original, current, stored.
            DataSource = new List<Employee> { orginal, current, stored };
            // Sets the base flag ControlsAreFiled only after the copies, states and rows are in
            // place.
            ControlsAreFiled = true;
        }
    }
}
