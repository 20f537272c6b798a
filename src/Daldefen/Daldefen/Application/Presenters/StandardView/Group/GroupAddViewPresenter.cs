/*
 * Creates a new group. The view starts from the defaults of a blank Group. On save, the overridden
 * hooks read the entered name and two comments into a new Group, validate it, and insert it
 * through the group proxy, which is resolved again on each use.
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

    public class GroupAddViewPresenter : AddViewPresenter<IGroupAddView, Group>, IGroupAddViewPresenter, IAddViewEvents
    {
        protected GroupAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IGroupAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new GroupAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IGroupProxyService Proxy => Services.GetService<IServerProxy>().GetService<IGroupProxyService>();

        public override void FillView()
        {
            // A freshly constructed Group supplies the defaults, so the form first shows whatever
            // a new entity holds.
            TypedView.SetDefaultValues(new Group());
        }

        protected override Group ReadEntity()
        {
            // The view's FullName becomes the entity's Name; every other Group field keeps its
            // new-object value.
            return new Group
            {
                Name = TypedView.FullName,
                Comment1 = TypedView.Comment1,
                Comment2 = TypedView.Comment2,
            };
        }

        protected override int InsertEntity(Group entity)
        {
            // Returns the int that the proxy's Add gives back, unchanged.
            return Proxy.Add(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(Group entity)
        {
            // Only the name is checked, under the key "Name"; both comments are stored exactly as
            // entered.
            return ValidateName("Name", entity.Name);
        }
    }
}
