/*
 * Lists the original, current and stored copies of one operator as three grid rows in that order.
 * Each copy is marked with its concurrency state so the base view can tell the rows apart.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Shows the three versions of an operator (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public class OperatorOptimisticConcurrencyView : OptimisticConcurrencyView, IOperatorOptimisticConcurrencyView
    {
        public OperatorOptimisticConcurrencyView()
        {
            Name = "OperatorOptimisticConcurrencyView";
            Caption = "Zmiany innego użytkownika";
        }

        protected override void InitGridColumns()
        {
            // The ID column gets only a width and no caption.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Login", 2).Caption("Login").Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).Caption("Nazwa").Width(180));
            AddColumnToGrid(GridControlHelper.CreateColumn("Email", 4).Caption("E-mail").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Phone", 5).Caption("Telefon").Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Blocked", 6).Caption("Zablokowany").Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7).Caption("Opis").Width(200));
        }

        public void FillControls(Operator orginal, Operator current, Operator stored)
        {
            // The three copies are also kept in the base view's properties, apart from the grid.
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // The objects passed in are modified themselves. A null argument throws here, after
            // the properties above have already been set.
            orginal.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Original;
            current.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Current;
            stored.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Stored;
            // The row order is always original, current, stored.
            DataSource = new List<Operator> { orginal, current, stored };
            // The flag is set only after the data source is in place.
            ControlsAreFiled = true;
        }
    }
}
