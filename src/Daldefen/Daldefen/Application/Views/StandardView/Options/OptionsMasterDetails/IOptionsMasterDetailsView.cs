/*
 * Contract for an options view whose details sit in tabs. It returns child views by type, the
 * current tab's view and two named detail views, and it can be filled with a work mode.
 */
using System;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Daldefen.Application.Views.StandardView.Options.OptionsMasterDetails
{
    public interface IOptionsMasterDetailsView : IView, IOptionsMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// The new modifier hides the inherited EventsHandler, so callers get the options-specific
        /// events type.
        /// </summary>
        new IOptionsMasterDetailsViewEvents EventsHandler { get; set; }
        IView GetChildView(Type viewType);
        void FillWorkMode(DaldefenMasterWorkModeTypes workmode);
        IView CurrentTabDetailsView { get; }
        IDetailsView AutoImportDetailsView { get; }
        IDetailsView ApplicationSettingsDetailsView { get; }
    }
}
