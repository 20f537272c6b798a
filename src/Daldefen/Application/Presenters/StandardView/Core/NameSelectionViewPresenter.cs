using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of a dialog that picks one name (a server instance, a database, a directory
    /// user) from the names of its parameters; OK ends it with Success and SelectedName.
    /// </summary>
    public abstract class NameSelectionViewPresenter<TView> : DialogViewPresenter<TView>, IDialogViewEvents
        where TView : IBaseView
    {
        protected NameSelectionViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The dialog shows no system object.
        /// </summary>
        public override short SystemObjectCode => 0;

        public string SelectedName { get; private set; }

        protected abstract void FillControls(IEnumerable<string> names);

        protected abstract string GetSelectedName();

        public override void FillView()
        {
            FillControls((Parameters as IEnumerable<string>) ?? Enumerable.Empty<string>());
        }

        public void OnOkCommand()
        {
            string name = GetSelectedName();
            if (string.IsNullOrEmpty(name))
            {
                View.ShowWarning(StandardViewLocalization.NothingSelectedText);
                return;
            }

            SelectedName = name;
            CloseDialog(EditViewDialogResult.Success);
        }

        public void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
