/*
 * Edits an existing group. The group is loaded by id through the group proxy and shown. On save,
 * the entered name and comments are written back into that same loaded entity, the name is
 * validated, and the entity is passed to the proxy's Update. The add presenter builds a new Group,
 * but this one reuses the loaded object, so any fields the view does not show keep their loaded
 * values.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Group
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class GroupEditViewPresenter : EditViewPresenter<IGroupEditView, Group>, IGroupEditViewPresenter, IEditViewEvents
    {
        protected GroupEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IGroupEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new GroupEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IGroupProxyService Proxy => Services.GetService<IServerProxy>().GetService<IGroupProxyService>();

        protected override Group GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Group entity)
        {
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(Group entity)
        {
            // FullName maps to Name here, as it does in the add view; the id and all unshown
            // fields stay untouched.
            entity.Name = TypedView.FullName;
            entity.Comment1 = TypedView.Comment1;
            entity.Comment2 = TypedView.Comment2;
        }

        protected override void UpdateEntity(Group entity)
        {
            Proxy.Update(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(Group entity)
        {
            // Same rule as when adding: only the name is validated, under the key "Name", and the
            // comments are not checked.
            return ValidateName("Name", entity.Name);
        }
    }
}
