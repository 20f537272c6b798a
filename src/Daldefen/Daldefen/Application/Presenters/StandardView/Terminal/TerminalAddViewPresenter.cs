/*
 * Adds a terminal. The dialog starts from a new Terminal's default values. On saving, a Terminal
 * is built from the view's fields, its name is validated, and it is sent to the server through the
 * terminal proxy service. The overrides below supply the reading, validating and inserting steps
 * that the AddViewPresenter base calls.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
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

    public class TerminalAddViewPresenter : AddViewPresenter<ITerminalAddView, Terminal>, ITerminalAddViewPresenter, IAddViewEvents
    {
        protected TerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so outside subclasses this static callback is how an
        /// instance is made; both arguments go unchanged to the base.
        /// </summary>
        public static ITerminalAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new TerminalAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved through the server proxy on every access; nothing is cached in the presenter.
        /// </summary>
        private ITerminalProxyService Proxy => Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

        public override void FillView()
        {
            // The view's starting values come from a Terminal made by its default constructor, so
            // changing the entity's defaults changes what a new dialog shows.
            TypedView.SetDefaultValues(new Terminal());
        }

        protected override Terminal ReadEntity()
        {
            // Every terminal added here gets the fixed type PR602_PR602D_PR602L, whatever the user
            // entered; the other listed fields come from the view, and any field not set here
            // keeps the Terminal's default.
            return new Terminal
            {
                TerminalType = (int)Common.TerminalTypes.PR602_PR602D_PR602L,
                Name = TypedView.FullName,
                TerminalTAID = TypedView.TerminalTAID,
                IsActive = TypedView.IsActive,
                CommunicationIPAddress = TypedView.CommunicationIPAddress,
                CommunicationIPPortNumber = TypedView.CommunicationIPPortNumber,
                Description = TypedView.Description,
            };
        }

        protected override int InsertEntity(Terminal entity)
        {
            // Returns whatever the proxy's Add returns for the new terminal.
            return Proxy.Add(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(Terminal entity)
        {
            // Only the name is checked, under the field key "Name"; the other fields pass as
            // entered.
            return ValidateName("Name", entity.Name);
        }
    }
}
