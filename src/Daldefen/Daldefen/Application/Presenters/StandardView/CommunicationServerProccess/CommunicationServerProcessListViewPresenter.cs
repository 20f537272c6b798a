/*
 * Lists the processes of communication servers and lets the user add, edit, delete, start and stop
 * them. When FilterId holds a server id, the list, the add command and new rows are limited to
 * that server. Adding stores the process first so it has an id, then opens the edit dialog and
 * removes the process again unless the dialog reports success. Start and stop send a text command
 * to the process's server through CommunicationServerChannel, and only after a reply do they store
 * the new state, write a process log entry and refresh the row.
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
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Domain.Communication.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CommunicationServerProcessListViewPresenter : ListViewPresenter<ICommunicationServerProcessListView, CommunicationServerProcess>, ICommunicationServerProcessListViewPresenter, ICommunicationServerProcessListViewEvents
    {
        protected CommunicationServerProcessListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICommunicationServerProcessListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CommunicationServerProcessListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICommunicationServerProcessProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICommunicationServerProcessProxyService>();

        /// <summary>
        /// All processes are fetched and filtered in memory.
        /// </summary>
        protected override IList<CommunicationServerProcess> GetEntities()
        {
            IList<CommunicationServerProcess> entities = Proxy.GetAll();
            // With no filter every process is listed; with FilterId 5 only processes whose
            // CommunicationServerID is 5 remain.
            return FilterId == null ? entities : entities.Where(e => e.CommunicationServerID == FilterId).ToList();
        }

        protected override CommunicationServerProcess GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CommunicationServerProcess[] entities)
        {
            TypedView.FillControls(entities.ToArray());
        }

        /// <summary>
        /// The edit presenter receives the id as its run-parameter string, for example 17 becomes
        /// "17".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICommunicationServerProcessEditViewPresenter>(id.ToString());
        }

        /// <summary>
        /// Always reports success once Delete returns; both flags passed are false here.
        /// </summary>
        protected override bool DeleteEntity(CommunicationServerProcess entity)
        {
            Proxy.Delete(entity, false, false);
            return true;
        }

        /// <summary>
        /// Test command simply reloads the list.
        /// </summary>
        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        /// <summary>
        /// The view's own buttons take their captions when it loads.
        /// </summary>
        public override void LocalizeView()
        {
            // The base captions are set first, then this view's own buttons and columns.
            base.LocalizeView();
            TypedView.ButtonStartProcessText = CommunicationServerLocalization.StartProcessText;
            TypedView.ButtonStopProcessText = CommunicationServerLocalization.StopProcessText;
            TypedView.GridColumnHostAddressCaption = CommunicationServerViewLocalization.HostAddressText;
            TypedView.GridColumnEnableCaption = CommunicationServerViewLocalization.EnableText;
        }

        /// <summary>
        /// Start and stop share one path and differ only in the flag.
        /// </summary>
        public void OnStartProcessCommand()
        {
            SwitchSelectedProcess(true);
        }

        public void OnStopProcessCommand()
        {
            SwitchSelectedProcess(false);
        }

        /// <summary>
        /// A new process of the shown server: stored (its id as its code), then edited in its dialog (removed again
        /// when the dialog is canceled).
        /// </summary>
        public override void OnAddCommand()
        {
            // Without a server filter there is no server to attach the new process to, so the
            // command does nothing.
            if (FilterId == null)
                return;

            // A new process starts enabled and belongs to the filtered server.
            CommunicationServerProcess process = new CommunicationServerProcess { CommunicationServerID = FilterId.Value, Enable = true };
            // Add returns the new id, which is needed before the code can be derived from it.
            process.ID = Proxy.Add(process);
            // The code is the id as text, for example id 17 gives code "17", so a second Update
            // stores it.
            process.ProcessCode = process.ID.ToString();
            Proxy.Update(process);
            // Starts as Canceled, so a dialog that never calls back counts as canceled.
            object result = EditViewDialogResult.Canceled;
            CreateEditViewPresenter(process.ID).ShowDialog(r => result = r, new EditViewParameters { Id = process.ID }, View);
            // Any result other than Success, including a non-EditViewDialogResult value, discards
            // the process.
            if (!(result is EditViewDialogResult) || (EditViewDialogResult)result != EditViewDialogResult.Success)
            {
                // Unlike DeleteEntity, this delete passes true as its third argument.
                Proxy.Delete(process, false, true);
                return;
            }

            // Reloaded so the new row shows what the edit dialog stored.
            process = Proxy.GetById(process.ID);
            TypedView.AddRowAndSelectIt(process);
            RefreshView();
        }

        /// <summary>
        /// Asks the process's server to start or stop it; once acknowledged, the process is stored
        /// as running or stopped and its log says so.
        /// </summary>
        private void SwitchSelectedProcess(bool start)
        {
            // Nothing selected means nothing is sent.
            CommunicationServerProcess process = TypedView.GetSelectedProcess();
            if (process == null)
                return;

            // The target server is looked up by the process's own server id, not by FilterId.
            CommunicationServer server = Services.GetService<IServerProxy>().GetService<ICommunicationServerProxyService>().GetById(process.CommunicationServerID);
            // Command text is the verb, a space and the process id, for example "START_PROCESS 42"
            // or "STOP_PROCESS 42".
            string command = (start ? "START_PROCESS " : "STOP_PROCESS ") + process.ID;
            // A null reply leaves the stored state unchanged and writes no log entry.
            if (CommunicationServerChannel.SendCommand(Services, View, server, command) == null)
                return;

            // State is stored only after the server has answered.
            process.IsActive = start;
            Proxy.Update(process);
            // The log entry carries the local time and the localized started or stopped text with
            // the process name formatted in.
            Services.GetService<IServerProxy>().GetService<ICommunicationServerProcessLogProxyService>().Add(new CommunicationServerProcessLog
            {
                CommunicationServerProcessID = process.ID,
                Timestamp = DateTime.Now,
                Message = string.Format(start ? CommunicationServerLocalization.ProcessStartedText : CommunicationServerLocalization.ProcessStoppedText, process.Name),
            });
            // Refreshes only the selected row from storage.
            UpdateSelectedRow(process.ID);
        }
    }
}
