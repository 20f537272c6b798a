namespace Dratara.Daldefen.Application.Presenters.StandardView.ExportEntry
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView.Core;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DataExportViewPresenter : DialogViewPresenter<IDataExportView>, IDataExportViewPresenter, IDataExportViewEvents
    {
        protected DataExportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDataExportViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DataExportViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IDataExportView TypedView => (IDataExportView)(object)View;

        public void OnNextCommand()
        {
            View.HideInfo();
        }

        public void OnPrevCommand()
        {
            View.HideInfo();
        }

        public void OnShowSelectDestinationFileDialogCommand()
        {
            View.HideInfo();
        }

        public virtual void OnOkCommand()
        {
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
