namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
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

    public class PR602LCDTerminalAddViewPresenter : AddViewPresenter<IPR602LCDTerminalAddView, Terminal>, IPR602LCDTerminalAddViewPresenter, IPR602LCDTerminalAddViewEvents
    {
        protected PR602LCDTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IPR602LCDTerminalAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new PR602LCDTerminalAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ITerminalProxyService Proxy => Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

        public override void FillView()
        {
            TypedView.SetDefaultValues(new Terminal());
        }

        protected override Terminal ReadEntity()
        {
            return new Terminal
            {
                Name = TypedView.FullName,
                Description = TypedView.Description,
                TerminalTAID = TypedView.TerminalTAID,
                IsActive = TypedView.IsActive,
                DefaultDaldefenModeID = TypedView.DefaultDaldefenModeID,
                CommunicationIPAddress = TypedView.CommunicationIPAddress,
                CommunicationPassword = TypedView.CommunicationPassword,
                CommunicationIPPortNumber = TypedView.CommunicationIPPortNumber,
                CommunicationSerialPortNumber = TypedView.CommunicationSerialPortNumber,
                CommunicationType = TypedView.CommunicationType,
                WinterSummerTime = TypedView.WinterSummerTime,
            };
        }

        protected override int InsertEntity(Terminal entity)
        {
            return Proxy.Add(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(Terminal entity)
        {
            return ValidateName("Name", entity.Name);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        public void OnConnectionTest()
        {
            View.HideInfo();
        }

        public void OnFindTerminals()
        {
            View.HideInfo();
        }
    }
}
