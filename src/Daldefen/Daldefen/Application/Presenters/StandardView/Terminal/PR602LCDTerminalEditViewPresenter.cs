/*
 * Edits an existing PR602LCD terminal. GetEntityById loads it through the terminal proxy service.
 * FillControls fills the look-up lists before showing the terminal. ReadEntity copies every edited
 * field back onto the loaded terminal, Validate checks the name, and UpdateEntity sends the
 * terminal to the proxy. OnConnectionTest tests the typed address and port. OnFindTerminals puts a
 * found terminal's TAID, communication type, address and port onto the loaded entity and shows it
 * again.
 */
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

    public class PR602LCDTerminalEditViewPresenter : EditViewPresenter<IPR602LCDTerminalEditView, Terminal>, IPR602LCDTerminalEditViewPresenter, IPR602LCDTerminalEditViewEvents
    {
        protected PR602LCDTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so this static callback is how an instance is obtained.
        /// </summary>
        public static IPR602LCDTerminalEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new PR602LCDTerminalEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Unlike the add dialog, no tab names are set here.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            TerminalViewLocalization.LocalizeFields(TypedView);
        }

        private ITerminalProxyService Proxy => Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

        /// <summary>
        /// Whatever the proxy's GetById returns is handed back as is.
        /// </summary>
        protected override Terminal GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        /// <summary>
        /// The look-up lists go in before the entity, so the entity's values land on controls whose
        /// lists are already filled. The line-function lists and tables are empty, and the event
        /// types are fetched from the server each time.
        /// </summary>
        protected override void FillControls(Terminal entity)
        {
            TypedView.FillDictionaries(new List<LineFunction>(), new List<LineFunction>(), new System.Data.DataTable(), new System.Data.DataTable(),
                Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll(), TerminalDictionaries.CommunicationTypes());
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// Writes onto the loaded terminal, so TerminalType and other fields not copied here keep
        /// their stored values.
        /// </summary>
        protected override void ReadEntity(Terminal entity)
        {
            entity.Name = TypedView.FullName;
            entity.Description = TypedView.Description;
            entity.TerminalTAID = TypedView.TerminalTAID;
            entity.IsActive = TypedView.IsActive;
            entity.DefaultDaldefenModeID = TypedView.DefaultDaldefenModeID;
            entity.WinterSummerTime = TypedView.WinterSummerTime;
            entity.TimeToInput = TypedView.EditTimeToInput;
            entity.TimeToClose = TypedView.EditTimeToClose;
            entity.CommunicationIPAddress = TypedView.CommunicationIPAddress;
            entity.CommunicationPassword = TypedView.CommunicationPassword;
            entity.CommunicationIPPortNumber = TypedView.CommunicationIPPortNumber;
            entity.CommunicationSerialPortNumber = TypedView.CommunicationSerialPortNumber;
            entity.CommunicationType = TypedView.CommunicationType;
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

        /// <summary>
        /// Only clears any info message.
        /// </summary>
        public void OnTestCommand()
        {
            View.HideInfo();
        }

        /// <summary>
        /// Tests the address and port as they stand in the form, whether saved or not.
        /// </summary>
        public void OnConnectionTest()
        {
            TerminalNetwork.ShowTest(View, TypedView.CommunicationIPAddress, TypedView.CommunicationIPPortNumber);
        }

        /// <summary>
        /// The terminal picked from those found gives its TAID, address and port; what else was
        /// edited stays.
        /// </summary>
        public void OnFindTerminals()
        {
            CheckableTerminal found = TerminalNetwork.FindAndChoose(Services, View);
            // Returns when nothing was picked or no terminal is loaded, leaving the form as it
            // was.
            if (found == null || Entity == null)
                return;

            // The form is read into the loaded entity first, because FillControls rewrites every
            // field. Without this, edits not yet saved would be lost. The loaded entity now holds
            // those edits even though nothing is stored until the dialog is confirmed.
            ReadEntity(Entity);
            Entity.TerminalTAID = found.TerminalTAID;
            Entity.CommunicationType = found.CommunicationType;
            Entity.CommunicationIPAddress = found.CommunicationIPAddress;
            Entity.CommunicationIPPortNumber = found.CommunicationIPPortNumber;
            // Shows the entity again with the found connection values over the user's edits.
            TypedView.FillControls(Entity);
        }
    }
}
