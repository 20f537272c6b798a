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
    using Dratara.Daldefen.Application.Views.StandardView.Terminal.SpecificForms;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DALDEFENPointTerminalAddViewPresenter : DialogViewPresenter<IRCPPointTerminalAddView>, IRCPPointTerminalAddViewPresenter, IAddViewEvents
    {
        protected DALDEFENPointTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IRCPPointTerminalAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DALDEFENPointTerminalAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IRCPPointTerminalAddView TypedView => (IRCPPointTerminalAddView)(object)View;

        public int AddedRowId { get; private set; }

        public virtual void OnOkCommand()
        {
            CloseDialog(AddViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(AddViewDialogResult.Canceled);
        }
    }
}
