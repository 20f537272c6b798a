/*
 * Runs App.CheckLicense with the program's startup code against a licensing-server process started
 * on a free local port. The server-select dialog is swapped for ServerSelectDouble through the
 * presenter manager. The first dialog answers OK with the process's port, and every later one
 * answers port 0 and cancels. The check must return false, and the second dialog must carry the
 * refusal text naming the refused address and port. The process is killed in finally so that it
 * ends even when an assertion fails.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Daldefen.Presentation.WindowsForms;
using NUnit.Framework;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Daldefen.Tests.Startup
{
    /// <summary>
    /// The start's licence check, with the program's own pieces, against the licensing server
    /// stand-in on a free port of this machine.
    /// </summary>
    [TestFixture]
    public class LicenceCheckTests
    {
        [Test]
        public void CheckLicense_StandInRefuses_FalseWhenTheOperatorGivesUp()
        {
            int port = TestApp.FreePort();
            using (Process server = TestApp.Stub("LicensingServer.exe", port.ToString()))
            {
                try
                {
                    IAppExt app = App.CreateNewApp(ViewLoader.CreatorCallback);
                    var dialogs = new List<ServerSelectDouble>();
                    // Every request for the select dialog builds a new double, which is kept in
                    // the list so the second one can be inspected afterwards.
                    app.ServiceContainer.GetService<IViewPresenterManager>().AddPresenterCreator<ILicensingServerSelectViewPresenter>((services, parameters) =>
                    {
                        // dialogs.Count is read before Add, so the first double gets the real port
                        // and every later one gets 0.
                        dialogs.Add(new ServerSelectDouble(services, dialogs.Count == 0 ? port : 0));
                        return dialogs[dialogs.Count - 1];
                    });

                    // False is expected: the server refuses the first attempt and the second
                    // dialog cancels.
                    Assert.That(app.CheckLicense(), Is.False);
                    // dialogs[1] exists only if CheckLicense reopened the dialog after the
                    // refusal, and its text must name the address, port and refusal.
                    Assert.That(dialogs[1].RefusalText, Does.Contain("127.0.0.1:" + port).And.Contain("REFUSED"));
                }
                finally
                {
                    server.Kill();
                }
            }
        }

        /// <summary>
        /// The licensing-server dialog without its view: OK with the given port, or (port 0) give up.
        /// </summary>
        private class ServerSelectDouble : LicensingServerSelectViewPresenter, IDialogPresenter
        {
            /// <summary>
            /// Port to report; 0 makes ShowDialog cancel.
            /// </summary>
            private readonly int _port;

            /// <summary>
            /// No view is passed to the base presenter, because ShowDialog below never shows one.
            /// </summary>
            public ServerSelectDouble(IServiceProvider services, int port)
                : base(services, null)
            {
                _port = port;
            }

            /// <summary>
            /// Because the class lists IDialogPresenter again, a call through that interface with
            /// this signature reaches this method and not the hidden base one.
            /// </summary>
            public new void ShowDialog(DialogResultCallback resultCallback)
            {
                ServerAddress = "127.0.0.1";
                Port = _port;
                // Calls back at once, with no window: Success for a real port, Canceled for 0.
                resultCallback(_port > 0 ? EditViewDialogResult.Success : EditViewDialogResult.Canceled);
            }
        }
    }
}
