/*
 * Fits the shared name-selection presenter to the database list view by overriding its two view
 * hooks. FillControls passes the names on to the view's list unchanged, and GetSelectedName reads
 * back the name the view reports as chosen. Both cast View through object to
 * IMsSqlServerDatabaseListView, which compiles whatever type View is declared with.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView
{
    public class MsSqlServerDatabaseListViewPresenter : NameSelectionViewPresenter<IMsSqlServerDatabaseListView>, IMsSqlServerDatabaseListViewPresenter
    {
        protected MsSqlServerDatabaseListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so this factory is the way to create one outside a
        /// subclass.
        /// </summary>
        public static IMsSqlServerDatabaseListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new MsSqlServerDatabaseListViewPresenter(services, viewRunParameters);
        }

        protected override void FillControls(IEnumerable<string> names)
        {
            ((IMsSqlServerDatabaseListView)(object)View).FillControls(names);
        }

        protected override string GetSelectedName()
        {
            return ((IMsSqlServerDatabaseListView)(object)View).SelectedName;
        }
    }
}
