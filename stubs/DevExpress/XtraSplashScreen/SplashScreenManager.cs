// Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one splash or wait form at a time on the UI thread.</summary>
    public class SplashScreenManager : Component
    {
        private static SplashScreenManager _default;
        private Form _form;

        public SplashScreenManager()
        {
        }

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            ParentForm = parentForm;
            SplashFormType = splashFormType;
        }

        public static SplashScreenManager Default => _default != null && _default.IsSplashFormVisible ? _default : null;

        public static bool IsSplashFormVisibleStatic => _default?.IsSplashFormVisible ?? false;

        public Form ParentForm { get; set; }

        public Type SplashFormType { get; set; }

        public bool IsSplashFormVisible => _form != null && !_form.IsDisposed && _form.Visible;

        /// <summary>
        /// Does nothing in this stub, whereas DevExpress registers the skins found in the given
        /// assembly.
        /// </summary>
        public static void RegisterUserSkins(System.Reflection.Assembly assembly)
        {
        }

        public static void ShowForm(Type type) => ShowForm(null, type, true, true, false);

        public static void ShowForm(Form parentForm, Type type) => ShowForm(parentForm, type, true, true, false);

        /// <summary>
        /// The fade flags and throwException are ignored in this stub. A shown form is closed and
        /// replaced, and the new form runs on the calling UI thread, kept painted only by
        /// Application.DoEvents. DevExpress shows splash forms on a separate thread.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwException)
        {
            CloseForm(false);
            var manager = new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut);
            manager.ShowWaitForm();
            _default = manager;
        }

        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwException, SplashFormStartPosition position, Point location) => ShowForm(parentForm, type, useFadeIn, useFadeOut, throwException);

        public static void ShowDefaultWaitForm() => ShowForm(typeof(DefaultWaitForm));

        public static void ShowDefaultWaitForm(string caption, string description)
        {
            ShowDefaultWaitForm();
            _default?.SetWaitFormCaption(caption);
            _default?.SetWaitFormDescription(description);
        }

        public static void CloseForm() => CloseForm(false);

        public static void CloseForm(bool throwException)
        {
            _default?.CloseWaitForm();
            _default = null;
        }

        /// <summary>
        /// The delay and parentForm arguments are ignored, so the form closes at once.
        /// </summary>
        public static void CloseForm(bool throwException, int delay, Form parentForm) => CloseForm(throwException);

        public void ShowWaitForm()
        {
            _form = (Form)Activator.CreateInstance(SplashFormType ?? typeof(DefaultWaitForm));
            _form.TopMost = true;
            _form.Show();
            _form.Refresh();
            Application.DoEvents();
        }

        public void CloseWaitForm()
        {
            if (_form != null && !_form.IsDisposed)
            {
                _form.Close();
                _form.Dispose();
            }
            _form = null;
        }

        public void SendCommand(Enum cmd, object arg)
        {
            (_form as SplashScreen)?.ProcessCommand(cmd, arg);
            _form?.Refresh();
            Application.DoEvents();
        }

        public void SetWaitFormCaption(string caption)
        {
            (_form as WaitForm)?.SetCaption(caption);
            Application.DoEvents();
        }

        public void SetWaitFormDescription(string description)
        {
            (_form as WaitForm)?.SetDescription(description);
            Application.DoEvents();
        }
    }
}
