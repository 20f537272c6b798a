/*
 * Shows the operator sessions as a read-only list. The base list presenter asks for entities, this
 * class fetches them from the operator-session proxy on the server, and the typed view draws them.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Common;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Domain.Security.Entities;
    using Dratara.Application.Views.StandardView.Core;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The operators' sessions, only viewed: the list is read from the sessions the logins opened.
    /// </summary>
    public class DaldefenOperatorSessionListViewPresenter : ListViewPresenter<IOperatorSessionListView, OperatorSession>, IOperatorSessionListViewPresenter, IListViewEvents
    {
        /// <summary>
        /// The constructor is protected, so instances come from PresenterCreatorCallback or from
        /// subclasses.
        /// </summary>
        protected DaldefenOperatorSessionListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorSessionListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenOperatorSessionListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The proxy is resolved again on every read rather than cached, so each call goes through
        /// the current server proxy.
        /// </summary>
        private IOperatorSessionProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorSessionProxyService>();

        /// <summary>
        /// The whole list comes back in one call, with no filtering or paging done here.
        /// </summary>
        protected override IList<OperatorSession> GetEntities()
        {
            return Proxy.GetAll();
        }

        /// <summary>
        /// Looks up one session by its ID through the same proxy.
        /// </summary>
        protected override OperatorSession GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        /// <summary>
        /// The array is passed to the view as it is.
        /// </summary>
        protected override void FillControls(OperatorSession[] entities)
        {
            TypedView.FillControls(entities);
        }
    }
}
