/*
 * Shows one operator activity log entry, read from the server by its ID, and labels its fields
 * with the texts from OperatorActivityLogLocalization. The base class calls GetEntityById and then
 * FillControls. The first fill also loads the system objects and the commands into the view's
 * drop-downs; later fills only pass the entry on. The flag that guards this load belongs to the
 * instance, so a new presenter loads the names again.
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

    public class OperatorActivityLogDetailsViewPresenter : DetailsViewPresenter<IOperatorActivityLogDetailsView, OperatorActivityLog>, IOperatorActivityLogDetailsViewPresenter, IOperatorActivityLogDetailsViewEvents
    {
        /// <summary>
        /// Protected, so code outside the class hierarchy can only get an instance through
        /// PresenterCreatorCallback.
        /// </summary>
        protected OperatorActivityLogDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorActivityLogDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OperatorActivityLogDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            // The base localization runs first, and the assignments below then give this view's
            // field labels their texts.
            base.LocalizeView();
            TypedView.LabelTimestamp = OperatorActivityLogLocalization.TimestampLabel;
            TypedView.LabelOperator = OperatorActivityLogLocalization.OperatorLabel;
            TypedView.LabelHostname = OperatorActivityLogLocalization.HostnameLabel;
            TypedView.LabelCommandCode = OperatorActivityLogLocalization.CommandLabel;
            TypedView.LabelObjectType = OperatorActivityLogLocalization.ObjectTypeLabel;
            TypedView.LabelObjectID = OperatorActivityLogLocalization.ObjectIdentityLabel;
            TypedView.LabelObjectDescription = OperatorActivityLogLocalization.ObjectDescriptionLabel;
            TypedView.LabelDetails = OperatorActivityLogLocalization.DetailsLabel;
        }

        /// <summary>
        /// Resolved through the server proxy on every access, so this presenter keeps no service
        /// reference of its own.
        /// </summary>
        private IOperatorActivityLogProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorActivityLogProxyService>();

        protected override OperatorActivityLog GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        /// <summary>
        /// Set only after both name lists have loaded. If either GetAll call throws, it stays false
        /// and the next fill tries both loads again.
        /// </summary>
        private bool _namesFilled;

        /// <summary>
        /// The view adds the object types' and commands' names to its drop-downs: they are given once.
        /// </summary>
        protected override void FillControls(OperatorActivityLog entity)
        {
            if (!_namesFilled)
            {
                TypedView.FillObjectTypes(Services.GetService<IServerProxy>().GetService<ISystemObjectProxyService>().GetAll());
                TypedView.FillCommands(OperatorActivityLogCommands.With(Services.GetService<IServerProxy>().GetService<ICommandProxyService>().GetAll()));
                _namesFilled = true;
            }
            TypedView.FillControls(entity);
        }

        public void OnTestCommand()
        {
            // The test command only reloads the shown entry, as the refresh command does.
            OnRefreshCommand();
        }
    }
}
