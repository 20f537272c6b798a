/*
 * Edits an existing terminal. GetEntityById loads it through the terminal proxy service, and
 * FillControls shows it. ReadEntity copies the edited name, TAID, active flag, IP address and
 * port, password, winter/summer time and description back onto the loaded terminal. Validate
 * checks the name, and UpdateEntity sends the terminal to the proxy.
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
    using Dratara.Daldefen.Application.Views.StandardView.Terminal.SpecificForms;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DALDEFENPointTerminalEditViewPresenter : EditViewPresenter<IRCPPointTerminalEditView, Terminal>, IRCPPointTerminalEditViewPresenter, IEditViewEvents
    {
        protected DALDEFENPointTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so this static callback is how an instance is obtained.
        /// </summary>
        public static IRCPPointTerminalEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DALDEFENPointTerminalEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ITerminalProxyService Proxy => Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

        /// <summary>
        /// Whatever the proxy's GetById returns is handed back as is.
        /// </summary>
        protected override Terminal GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Terminal entity)
        {
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// Writes onto the loaded terminal, so fields not copied here keep their stored values,
        /// among them TerminalType, the communication type and the serial port.
        /// </summary>
        protected override void ReadEntity(Terminal entity)
        {
            entity.Name = TypedView.FullName;
            entity.TerminalTAID = TypedView.TerminalTAID;
            entity.IsActive = TypedView.IsActive;
            entity.CommunicationIPAddress = TypedView.CommunicationIPAddress;
            entity.CommunicationIPPortNumber = TypedView.CommunicationIPPortNumber;
            entity.CommunicationPassword = TypedView.CommunicationPassword;
            entity.WinterSummerTime = TypedView.WinterSummerTime;
            entity.Description = TypedView.Description;
        }

        /// <summary>
        /// Sends the whole terminal, changed fields and unchanged ones alike.
        /// </summary>
        protected override void UpdateEntity(Terminal entity)
        {
            Proxy.Update(entity);
        }

        /// <summary>
        /// Only the name is validated, under the key "Name".
        /// </summary>
        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(Terminal entity)
        {
            return ValidateName("Name", entity.Name);
        }
    }
}
