/*
 * Drives a list of subordinate operators, following the assigned-list pattern. The base presenter
 * calls these overrides to load the operator tree list, look one up by id and hand an array to the
 * typed view. All reads go through the operator proxy from the server proxy, and
 * CreateAssignViewPresenter supplies no assign presenter.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Security.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OperatorSubordinateAssignedListViewPresenter : AssignedListViewPresenter<IOperatorSubordinateAssignedListView, Operator>, IOperatorSubordinateAssignedListViewPresenter, IAssignedListViewEvents
    {
        /// <summary>
        /// Protected constructor; PresenterCreatorCallback is the public factory.
        /// </summary>
        protected OperatorSubordinateAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorSubordinateAssignedListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OperatorSubordinateAssignedListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Looked up through the server proxy each time it is read.
        /// </summary>
        private IOperatorProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

        protected override IList<Operator> GetEntities()
        {
            return Proxy.GetAllTreeListItems();
        }

        protected override Operator GetEntityById(int id)
        {
            // Single operator fetched by id, returned exactly as the proxy gives it.
            return Proxy.GetById(id);
        }

        protected override void FillControls(Operator[] entities)
        {
            // The view receives a new array made by ToArray.
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return null;
        }
    }
}
