/*
 * Fits the shared name-selection presenter to the instance list view by overriding its two view
 * hooks. FillControls passes the names on to the view's list unchanged, and GetSelectedName reads
 * back the name the view reports as chosen. Both cast View through object to
 * IMsSqlServerInstanceListView, which compiles whatever type View is declared with.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView
{
    public class MsSqlServerInstanceListViewPresenter : NameSelectionViewPresenter<IMsSqlServerInstanceListView>, IMsSqlServerInstanceListViewPresenter
    {
        protected MsSqlServerInstanceListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so this factory is the way to create one outside a
        /// subclass.
        /// </summary>
        public static IMsSqlServerInstanceListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new MsSqlServerInstanceListViewPresenter(services, viewRunParameters);
        }

        protected override void FillControls(IEnumerable<string> names)
        {
            ((IMsSqlServerInstanceListView)(object)View).FillControls(names);
        }

        protected override string GetSelectedName()
        {
            return ((IMsSqlServerInstanceListView)(object)View).SelectedName;
        }
    }
}
