/*
 * Lets the user pick one communication server from the names discovery found. The two overrides
 * show the names and read back the pick, both through the typed view.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer
{
    using System.Collections.Generic;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// Picks one of the communication servers that discovery found ("address:port", the dialog's
    /// parameters).
    /// </summary>
    public class CommunicationServerSelectViewPresenter : NameSelectionViewPresenter<ICommunicationServerSelectView>, ICommunicationServerSelectViewPresenter
    {
        protected CommunicationServerSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICommunicationServerSelectViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CommunicationServerSelectViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// View is cast through object to ICommunicationServerSelectView. That double cast always
        /// compiles, but it throws InvalidCastException at run time if a non-null view is of
        /// another type.
        /// </summary>
        protected override void FillControls(IEnumerable<string> names)
        {
            ((ICommunicationServerSelectView)(object)View).FillControls(names);
        }

        protected override string GetSelectedName()
        {
            // The pick is read through the same cast.
            return ((ICommunicationServerSelectView)(object)View).SelectedName;
        }
    }
}
