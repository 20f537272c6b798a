/*
 * Shows a terminal in three grid rows after a concurrency conflict. FillControls stores the
 * original, current and stored versions and marks each with its ConcurrencyState so the rows can
 * be told apart. It then binds them in that order. InitGridColumns fixes which Terminal properties
 * the grid shows.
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
    /// Shows the three versions of a terminal (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public class TerminalOptimisticConcurrencyView : OptimisticConcurrencyView, ITerminalOptimisticConcurrencyView
    {
        public TerminalOptimisticConcurrencyView()
        {
            Name = "TerminalOptimisticConcurrencyView";
            Caption = "Zmiany innego użytkownika";
        }

        protected override void InitGridColumns()
        {
            // The columns show ID, name, identifier, state, IP address and description; the port
            // number has no column.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption("Nazwa").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("TerminalTAID", 3).Caption("Identyfikator").Width(90));
            AddColumnToGrid(GridControlHelper.CreateColumn("IsActive", 4).Caption("Aktywny").Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationIPAddress", 5).Caption("Adres IP").Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6).Caption("Opis").Width(200));
        }

        public void FillControls(Dratara.Daldefen.Domain.Entities.Terminal orginal, Dratara.Daldefen.Domain.Entities.Terminal current, Dratara.Daldefen.Domain.Entities.Terminal stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // The passed entities are changed in place, and none may be null, since a null one
            // fails here.
            orginal.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Original;
            current.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Current;
            stored.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Stored;
            DataSource = new List<Dratara.Daldefen.Domain.Entities.Terminal> { orginal, current, stored };
            // Set only after the data source is bound.
            ControlsAreFiled = true;
        }
    }
}
