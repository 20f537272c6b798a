/*
 * Handles an edit conflict on one terminal. The base OptimisticConcurrencyViewPresenter loads the
 * terminal by ID through the terminal proxy, and the three versions it passes in are handed
 * unchanged to the view.
 */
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
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class TerminalOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<ITerminalOptimisticConcurrencyView, Terminal>, ITerminalOptimisticConcurrencyViewPresenter, IOptimisticConcurrencyViewEvents
    {
        protected TerminalOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ITerminalOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            // The constructor is protected, so this static callback is how an instance is made
            // from outside.
            return new TerminalOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ITerminalProxyService Proxy => Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

        protected override Terminal GetEntityById(int id)
        {
            // Read fresh from the server on each call.
            return Proxy.GetById(id);
        }

        protected override void FillControls(Terminal orginal, Terminal current, Terminal stored)
        {
            // The three versions go to the view in the order received; swapping arguments would
            // show a version under the wrong heading.
            TypedView.FillControls(orginal, current, stored);
        }
    }
}
