/*
 * Runs the saved-filter commands of a report view against the server's operator view filter
 * service. All view access comes in as delegates, so the class holds no reference to the view.
 * Each command reads the selected filter id or the current filter when it runs, changes the store,
 * and then calls Fill with the id that should be chosen, which reloads the view's list.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Domain.Entities;

    /// <summary>
    /// The saved filters of a report view (its grid's filter and sort): save, save as new, rename and
    /// remove through the data service; the view's list is filled again with the filter concerned chosen.
    /// </summary>
    public class ReportFilterCommands
    {
        private readonly IServerProxy _proxy;
        private readonly IViewLoader _viewLoader;
        /// <summary>
        /// Called anew by each command, so it always gives the grid's filter and sort at that
        /// moment.
        /// </summary>
        private readonly Func<OperatorViewFilter> _currentFilter;
        private readonly Func<int> _selectedFilterId;
        private readonly Func<string, string> _askName;
        private readonly Action<List<OperatorViewFilter>, int> _fillFilters;

        /// <param name="askName">Asks for a name, offering the given one; null when the operator cancels.</param>
        public ReportFilterCommands(IServerProxy proxy, IViewLoader viewLoader, Func<OperatorViewFilter> currentFilter, Func<int> selectedFilterId,
            Func<string, string> askName, Action<List<OperatorViewFilter>, int> fillFilters)
        {
            _proxy = proxy;
            _viewLoader = viewLoader;
            _currentFilter = currentFilter;
            _selectedFilterId = selectedFilterId;
            _askName = askName;
            _fillFilters = fillFilters;
        }

        /// <summary>
        /// Resolved from the proxy on every access rather than kept.
        /// </summary>
        private IOperatorViewFilterProxyService Filters => _proxy.GetService<IOperatorViewFilterProxyService>();

        public void Fill(int selectedId)
        {
            _fillFilters(Filters.GetAll().ToList(), selectedId);
        }

        public void Rename()
        {
            var filter = Filters.GetById(_selectedFilterId());
            // When the selected id has no stored filter, the dialog is skipped and name stays
            // null, so one check ends both the missing case and the cancelled case.
            var name = filter == null ? null : _askName(filter.Name);
            if (name == null)
                return;
            filter.Name = name;
            Filters.Update(filter);
            Fill(filter.ID);
        }

        public void SaveAsNew()
        {
            var name = _askName(string.Empty);
            if (name == null)
                return;
            var filter = _currentFilter();
            filter.Name = name;
            // Add returns the new filter's id, which becomes the selection after the reload.
            Fill(Filters.Add(filter));
        }

        public void Save()
        {
            var stored = Filters.GetById(_selectedFilterId());
            if (stored == null)
            {
                // When no stored filter has the selected id, saving falls back to asking for a
                // name and adding a new filter.
                SaveAsNew();
                return;
            }

            var current = _currentFilter();
            // Only the filter text and the sort are copied; the stored name and id stay as they
            // were.
            stored.Filter = current.Filter;
            stored.SortColumnName = current.SortColumnName;
            stored.SortColumnOrder = current.SortColumnOrder;
            Filters.Update(stored);
            Fill(stored.ID);
        }

        public void Remove()
        {
            var filter = Filters.GetById(_selectedFilterId());
            if (filter == null || !_viewLoader.QueryConfirmation(string.Format("Usunąć filtr \"{0}\"?", filter.Name), "Filtr raportu"))
                return;
            Filters.Delete(filter, false, true);
            // Reloads the list with 0 as the selected id, the same id the annual work card uses
            // when it first fills the view.
            Fill(0);
        }
    }
}
