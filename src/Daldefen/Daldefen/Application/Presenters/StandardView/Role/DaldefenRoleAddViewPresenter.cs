/*
 * Adds a security role through a dialog. FillView gives the view the defaults of an empty role.
 * ReadEntity builds a new role from the typed name and description, and Validate checks the name
 * alone. InsertEntity passes the role to the role proxy service and returns the int that Add gives
 * back. These overrides are the hooks the AddViewPresenter base calls.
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

    public class DaldefenRoleAddViewPresenter : AddViewPresenter<IRoleAddView, Role>, IRoleAddViewPresenter, IAddViewEvents
    {
        protected DaldefenRoleAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so this static callback is how an instance is obtained.
        /// </summary>
        public static IRoleAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenRoleAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved from the server proxy on each use.
        /// </summary>
        private IRoleProxyService Proxy => Services.GetService<IServerProxy>().GetService<IRoleProxyService>();

        public override void FillView()
        {
            TypedView.SetDefaultValues(new Role());
        }

        /// <summary>
        /// Builds a fresh role each time, so only the name and description come from the form and
        /// every other field keeps its default.
        /// </summary>
        protected override Role ReadEntity()
        {
            return new Role
            {
                Name = TypedView.FullName,
                Description = TypedView.Description,
            };
        }

        /// <summary>
        /// Returns the int from the proxy's Add unchanged.
        /// </summary>
        protected override int InsertEntity(Role entity)
        {
            return Proxy.Add(entity);
        }

        /// <summary>
        /// Only the name is validated, reported under the key "Name"; the description may be
        /// anything.
        /// </summary>
        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(Role entity)
        {
            return ValidateName("Name", entity.Name);
        }
    }
}
