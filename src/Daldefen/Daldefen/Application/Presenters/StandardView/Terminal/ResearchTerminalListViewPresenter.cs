/*
 * Shows terminals found on the network in a dialog and lets the user pick one. The list arrives as
 * Parameters, a list of CheckableTerminal; anything else counts as an empty list. FillView shows
 * the rows with the names of terminal types and communication types. OnOkCommand takes the first
 * checked terminal, or else the focused row, keeps it in SelectedTerminal and closes with Success.
 * When there is nothing to take, it warns and stays open.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ResearchTerminalListViewPresenter : DialogViewPresenter<IResearchTerminalListView>, IResearchTerminalListViewPresenter, IGroupAssignEmployeeViewEvents
    {
        protected ResearchTerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so this static callback is how an instance is obtained.
        /// </summary>
        public static IResearchTerminalListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ResearchTerminalListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The cast goes through object to the specific view interface and throws
        /// InvalidCastException if the view does not implement it.
        /// </summary>
        protected IResearchTerminalListView TypedView => (IResearchTerminalListView)(object)View;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TerminalViewLocalization.LocalizeFields(TypedView);
        }

        /// <summary>
        /// The terminal chosen: the first one checked, otherwise the focused one.
        /// </summary>
        public CheckableTerminal SelectedTerminal { get; private set; }

        public override void FillView()
        {
            // The columns are built again over the look-up tables just given, which empties the
            // grid: the rows are given once more.
            List<CheckableTerminal> found = (Parameters as List<CheckableTerminal>) ?? new List<CheckableTerminal>();
            TypedView.FillControls(TerminalDictionaries.TerminalTypes(), TerminalDictionaries.CommunicationTypes(), found);
            TypedView.InitColumns();
            TypedView.FillControls(TerminalDictionaries.TerminalTypes(), TerminalDictionaries.CommunicationTypes(), found);
        }

        public virtual void OnOkCommand()
        {
            // A checked terminal wins over the focused row. If several are checked, the first in
            // list order is taken. The check marks are read from the objects in the Parameters
            // list.
            SelectedTerminal = ((Parameters as List<CheckableTerminal>) ?? new List<CheckableTerminal>()).FirstOrDefault(t => t.Selected) ?? TypedView.GetSelectedRow();
            // Neither a checked nor a focused terminal: the warning is shown and the dialog stays
            // open.
            if (SelectedTerminal == null)
            {
                View.ShowWarning(StandardViewLocalization.NothingSelectedText);
                return;
            }

            // Closed with Success only when SelectedTerminal is set.
            CloseDialog(EditViewDialogResult.Success);
        }

        /// <summary>
        /// SelectedTerminal is not cleared here, so it keeps any value set before.
        /// </summary>
        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        /// <summary>
        /// Clears the info area, which removes an earlier nothing-selected warning once the focus
        /// moves.
        /// </summary>
        public void OnSelectedRowChanged()
        {
            View.HideInfo();
        }

        /// <summary>
        /// Clears the info area when the check marks change, for the same reason.
        /// </summary>
        public void OnSelectionChangedCommand()
        {
            View.HideInfo();
        }
    }
}
