using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// Base of the program's view loader: it keeps the main window, the last window it opened and
    /// the callbacks of the open dialogs, and offers confirmations and the wait dialog. The
    /// derived loader turns presenters' view types into concrete views.
    /// </summary>
    public abstract class BaseViewLoader : IViewLoader
    {
        private Form _waitForm;

        protected BaseViewLoader()
        {
            ResultCallbacks = new Stack<DialogResultCallback>();
        }

        /// <summary>The main window, owner of dialogs and message boxes.</summary>
        public Form MainForm { get; protected set; }

        /// <summary>The window opened (or brought to front) last.</summary>
        public Form LastLoadedView { get; protected set; }

        /// <summary>Callbacks of the open modal dialogs, the innermost on top.</summary>
        protected Stack<DialogResultCallback> ResultCallbacks { get; private set; }

        public abstract void LoadDocument(IBaseViewPresenter viewPresenter);

        public abstract void LoadToolView(IBaseViewPresenter viewPresenter);

        public abstract void LoadFloatView(IBaseViewPresenter viewPresenter);

        public abstract void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback);

        public abstract void BringViewToFront(IBaseViewPresenter viewPresenter);

        public abstract void CloseView(IBaseViewPresenter viewPresenter);

        public abstract void ShowSplashScreen(LicenseInfo licenseInfo);

        public abstract void SetSplashScreenInfoText(string text);

        public abstract void SetSplashScreenProductVersion(string productVersion);

        public abstract void SetSplashScreenReleaseVersion(string releaseVersion);

        public abstract void SetSplashScreenRegisteredForInfo(string registeredFor);

        public abstract void SetSplashScreenProductInfo(string productInf);

        public abstract void ShowAboutView(IBaseView parentView, AboutViewLocalizationTool aboutViewLocalizationTool, Image backgroundImage);

        public abstract void ShowAlertView(string caption, string text, Image image);

        /// <summary>
        /// Ends the innermost modal dialog: its callback gets <paramref name="result"/> and the
        /// dialog closes.
        /// </summary>
        public void CloseViewDialog(object result)
        {
            var callback = ResultCallbacks.Count > 0 ? ResultCallbacks.Pop() : null;
            var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            if (dialog != null)
                dialog.Close();
            callback?.Invoke(result);
        }

        /// <summary>Asks a yes/no question over the main window.</summary>
        public bool QueryConfirmation(string text, string title)
        {
            return XtraMessageBox.Show(MainForm, text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>Shows a small window with <paramref name="text"/> while a long task runs.</summary>
        public void ShowWaitDialog(object owner, string text, string title, bool showCancelButton)
        {
            CloseWaitDialog();
            _waitForm = new XtraForm
            {
                Text = title,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                ControlBox = showCancelButton,
                StartPosition = FormStartPosition.CenterParent,
                ShowInTaskbar = false,
                ClientSize = new Size(320, 70)
            };
            _waitForm.Controls.Add(new LabelControl { Text = text, Dock = DockStyle.Fill, Padding = new Padding(12) });
            _waitForm.Show(owner as IWin32Window ?? MainForm);
            _waitForm.Refresh();
        }

        public void CloseWaitDialog()
        {
            if (_waitForm == null)
                return;
            _waitForm.Close();
            _waitForm.Dispose();
            _waitForm = null;
        }

        /// <summary>Caption of a document: the caption its master-details parameters carry, otherwise the key.</summary>
        protected string GetViewCaption(string key, IBaseViewPresenter viewPresenter)
        {
            var parameters = viewPresenter.Parameters as MasterDetailsViewParameters;
            return string.IsNullOrEmpty(parameters?.Caption) ? key : parameters.Caption;
        }

        /// <summary>
        /// Identifier of a document: the key followed by the kind and id of its master-details
        /// parameters, or by "s" for the document of all entities of the kind (one per kind).
        /// </summary>
        protected string GetViewIdentifier(string key, IBaseViewPresenter viewPresenter)
        {
            var parameters = viewPresenter.Parameters;
            var masterDetails = parameters as MasterDetailsViewParameters;
            return key + (parameters == null ? "s" : masterDetails != null ? masterDetails.ParametersType + ":" + masterDetails.Id : parameters.ToString());
        }
    }
}
