/*
 * Shows one group as the details part that the group master-details screen asks for. It sets the
 * field labels from GroupLocalization, loads the group by id through the group proxy, and hands
 * the group to the typed view to fill. The test command simply reruns the base refresh.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Group
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class GroupDetailsViewPresenter : DetailsViewPresenter<IGroupDetailsView, Group>, IGroupDetailsViewPresenter, IGroupDetailsViewEvents
    {
        protected GroupDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IGroupDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new GroupDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // These labels come from GroupLocalization, the same source the group list uses for
            // its comment column captions.
            TypedView.LabelName = GroupLocalization.NameText;
            TypedView.LabelComment1 = GroupLocalization.Comment1Text;
            TypedView.LabelComment2 = GroupLocalization.Comment2Text;
            TypedView.GroupGeneralText = GroupLocalization.GroupGeneralText;
        }

        private IGroupProxyService Proxy => Services.GetService<IServerProxy>().GetService<IGroupProxyService>();

        protected override Group GetEntityById(int id)
        {
            // No null check here: whatever the proxy returns for an unknown id is passed back as
            // is.
            return Proxy.GetById(id);
        }

        protected override void FillControls(Group entity)
        {
            TypedView.FillControls(entity);
        }

        public void OnTestCommand()
        {
            // The test command reuses the refresh path instead of doing any work of its own.
            OnRefreshCommand();
        }
    }
}
