/*
 * Runs a year selection dialog whose OK and Cancel commands only close it with Success or
 * Canceled. The presenter reads nothing from the view and stores no year, so the caller reads the
 * dialog's result and its view. Editing in the view just hides any info message shown.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.YearSelector
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class YearSelectorViewPresenter : DialogViewPresenter<IYearSelectorView>, IYearSelectorViewPresenter, IEditViewEvents
    {
        protected YearSelectorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IYearSelectorViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new YearSelectorViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Casting through object lets the compiler accept the conversion from View's declared type
        /// to IYearSelectorView; a view of another type fails at run time.
        /// </summary>
        protected IYearSelectorView TypedView => (IYearSelectorView)(object)View;

        public virtual void OnOkCommand()
        {
            // Success only signals acceptance; no value is saved here.
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            // Any edit hides the info message, if one is shown.
            View.HideInfo();
        }
    }
}
