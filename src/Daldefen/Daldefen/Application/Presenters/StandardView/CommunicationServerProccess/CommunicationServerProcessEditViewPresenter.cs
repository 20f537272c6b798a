/*
 * Edits an existing communication server process in a dialog. The base EditViewPresenter loads the
 * entity through GetEntityById, shows it with FillControls, then on save copies the form back with
 * ReadEntity, checks it with Validate and stores it with UpdateEntity through the process proxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServerProccess
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Domain.Communication.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CommunicationServerProcessEditViewPresenter : EditViewPresenter<ICommunicationServerProcessEditView, CommunicationServerProcess>, ICommunicationServerProcessEditViewPresenter, IEditViewEvents
    {
        /// <summary>
        /// Protected; instances come from PresenterCreatorCallback.
        /// </summary>
        protected CommunicationServerProcessEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICommunicationServerProcessEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CommunicationServerProcessEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Fetched from the server proxy on each access.
        /// </summary>
        private ICommunicationServerProcessProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICommunicationServerProcessProxyService>();

        protected override CommunicationServerProcess GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CommunicationServerProcess entity)
        {
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// One form field fills both Name and DisplayName, so the two always match after an edit
        /// here.
        /// </summary>
        protected override void ReadEntity(CommunicationServerProcess entity)
        {
            entity.Name = TypedView.FullName;
            entity.DisplayName = TypedView.FullName;
            entity.HostAddress = TypedView.HostAddress;
            // IsActive is taken from the form as well, so an edit can overwrite the running state
            // that start and stop commands store.
            entity.IsActive = TypedView.IsActive;
            entity.Enable = TypedView.Enable;
        }

        /// <summary>
        /// Writes the whole entity back; no separate add path exists here, so the entity must
        /// already be stored.
        /// </summary>
        protected override void UpdateEntity(CommunicationServerProcess entity)
        {
            Proxy.Update(entity);
        }

        /// <summary>
        /// Only the name is checked, reported under the key "Name"; host address and the flags pass
        /// unchecked.
        /// </summary>
        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(CommunicationServerProcess entity)
        {
            return ValidateName("Name", entity.Name);
        }
    }
}
