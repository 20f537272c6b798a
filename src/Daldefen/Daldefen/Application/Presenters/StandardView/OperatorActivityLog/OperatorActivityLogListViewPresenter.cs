/*
 * Lists operator activity log entries, either all of them or only one operator's, and deletes
 * entries through the server proxy. GetEntities fetches the whole log and narrows it in memory
 * when FilterId is set. FillControls then gives the view the operator tree and, on the first fill
 * only, the system objects and commands, before the rows. Operators are reloaded on every fill,
 * while the name lists are loaded once per presenter instance.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.OperatorActivityLog
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Domain.Security.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OperatorActivityLogListViewPresenter : ListViewPresenter<IOperatorActivityLogListView, OperatorActivityLog>, IOperatorActivityLogListViewPresenter, IOperatorActivityLogListViewEvents
    {
        protected OperatorActivityLogListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorActivityLogListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OperatorActivityLogListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnTimestamp = OperatorActivityLogLocalization.TimestampText;
            TypedView.GridColumnOperatorCaption = OperatorActivityLogLocalization.OperatorText;
            TypedView.GridColumnHostnameCaption = OperatorActivityLogLocalization.HostnameText;
            TypedView.GridColumnCommandCaption = OperatorActivityLogLocalization.CommandText;
            TypedView.GridColumnObjectTypeCaption = OperatorActivityLogLocalization.ObjectTypeText;
            TypedView.GridColumnObjectIdentityCaption = OperatorActivityLogLocalization.ObjectIdentityText;
            TypedView.GridColumnObjectDescriptionCaption = OperatorActivityLogLocalization.ObjectDescriptionText;
            TypedView.GridColumnDetailsCaption = OperatorActivityLogLocalization.DetailsText;
            TypedView.GridColumnOperatorRepositoryColumnNameCaption = OperatorActivityLogLocalization.NameText;
        }

        private IOperatorActivityLogProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorActivityLogProxyService>();

        protected override IList<OperatorActivityLog> GetEntities()
        {
            IList<OperatorActivityLog> entities = Proxy.GetAll();
            // A null FilterId keeps every entry. Otherwise entries are matched on OperatorID after
            // the full log has come from the server. For example, with FilterId 7 and 500 entries,
            // only those with OperatorID 7 are returned, which can be an empty list.
            return FilterId == null ? entities : entities.Where(e => e.OperatorID == FilterId).ToList();
        }

        protected override OperatorActivityLog GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        /// <summary>
        /// Guards the one-time load below. It stays false if a load throws, so the next fill tries
        /// again.
        /// </summary>
        private bool _namesFilled;

        /// <summary>
        /// The view adds the object types' and commands' names to what it has: they are given once.
        /// </summary>
        protected override void FillControls(OperatorActivityLog[] entities)
        {
            // This runs on every fill, unlike the name lists below, so each refresh gives the view
            // the operators as the server has them at that moment.
            TypedView.FillOperators(Services.GetService<IServerProxy>().GetService<IOperatorProxyService>().GetAllTreeListItems().ToArray());
            if (!_namesFilled)
            {
                TypedView.FillSystemObjects(Services.GetService<IServerProxy>().GetService<ISystemObjectProxyService>().GetAll());
                TypedView.FillCommands(OperatorActivityLogCommands.With(Services.GetService<IServerProxy>().GetService<ICommandProxyService>().GetAll()));
                _namesFilled = true;
            }
            // entities is already an array, so ToArray hands the view a copy of it.
            TypedView.FillControls(entities.ToArray());
        }

        protected override bool DeleteEntity(OperatorActivityLog entity)
        {
            // The delete call's result isn't checked. True is returned whenever the call doesn't
            // throw, and any exception goes to the caller.
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            // The test command only reloads the list, as the refresh command does.
            OnRefreshCommand();
        }
    }
}
