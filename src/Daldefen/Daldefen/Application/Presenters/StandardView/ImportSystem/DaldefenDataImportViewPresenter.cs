namespace Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenDataImportViewPresenter : StandardViewPresenter<IDataImportView>, IDataImportViewPresenter
    {
        protected DaldefenDataImportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDataImportViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenDataImportViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;
    }
}
