/*
 * Edits an existing security role. GetEntityById loads the role through the role proxy service,
 * and FillControls shows it. ReadEntity copies the edited name and description back onto that same
 * loaded role, Validate checks the name, and UpdateEntity sends the role to the proxy. These
 * overrides are the hooks the EditViewPresenter base calls.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Role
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
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Security.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenRoleEditViewPresenter : EditViewPresenter<IRoleEditView, Role>, IRoleEditViewPresenter, IEditViewEvents
    {
        protected DaldefenRoleEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so this static callback is how an instance is obtained.
        /// </summary>
        public static IRoleEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenRoleEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IRoleProxyService Proxy => Services.GetService<IServerProxy>().GetService<IRoleProxyService>();

        /// <summary>
        /// Whatever the proxy's GetById returns is handed back as is.
        /// </summary>
        protected override Role GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Role entity)
        {
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// Writes onto the loaded role rather than a new one, so fields the form does not show keep
        /// their stored values.
        /// </summary>
        protected override void ReadEntity(Role entity)
        {
            entity.Name = TypedView.FullName;
            entity.Description = TypedView.Description;
        }

        /// <summary>
        /// Sends the whole role, changed fields and unchanged ones alike.
        /// </summary>
        protected override void UpdateEntity(Role entity)
        {
            Proxy.Update(entity);
        }

        /// <summary>
        /// Only the name is validated, under the key "Name".
        /// </summary>
        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(Role entity)
        {
            return ValidateName("Name", entity.Name);
        }
    }
}
