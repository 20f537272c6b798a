using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// Root of all Windows Forms views: a user control that a presenter drives through its view
    /// interface. It keeps the events handler, shows messages in the label on top, tells the
    /// presenter when it is loaded and closed, and maps command states to buttons.
    /// </summary>
    public class View : XtraUserControl, IView
    {
        private readonly IContainer components;
        private int _parentWidth;
        private int _parentHeight;
        private Color _borderColor = Color.Empty;
        private int _messageLineHeight;
        private UnsupportedCommandDisableStyle _unsupportedCommandDisableKind = UnsupportedCommandDisableStyle.Disable;

        protected LabelControl lblError;
        protected ControlIdExtender controlIdExtender;

        public View()
        {
            components = new Container();
            controlIdExtender = new ControlIdExtender(components);
            lblError = new LabelControl
            {
                Name = "lblError",
                AutoSizeMode = LabelAutoSizeMode.None,
                Dock = DockStyle.Top,
                Height = 20,
                Visible = false
            };
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            Controls.Add(lblError);
            lblError.Resize += (s, e) => FitMessage();
        }

        /// <summary>Receives the user's actions; derived views re-type it.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBaseViewEvents EventsHandler { get; set; }

        /// <summary>Caption of the document or dialog that hosts the view.</summary>
        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>Caption of the window that hosts the view (the view's caption).</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FormCaption
        {
            get { return Caption; }
            set { Caption = value; }
        }

        /// <summary>Identifies one open document among views of the same type.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Identifier { get; set; }

        /// <summary>Icon of the document or dialog that hosts the view.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image Image { get; set; }

        /// <summary>Vector icon of the document that hosts the view.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SvgImage SvgImage { get; set; }

        /// <summary>
        /// Inner width of the dialog that hosts the view. Set before the view is hosted, it is kept and
        /// the dialog takes it when it opens (0: the dialog fits the view).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ParentWidth
        {
            get { return ParentForm != null ? ParentForm.ClientSize.Width : _parentWidth; }
            set
            {
                _parentWidth = value;
                if (ParentForm != null)
                    ParentForm.ClientSize = new Size(value, ParentForm.ClientSize.Height);
            }
        }

        /// <summary>Height of the dialog that hosts the view, like ParentWidth.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ParentHeight
        {
            get { return ParentForm != null ? ParentForm.ClientSize.Height : _parentHeight; }
            set
            {
                _parentHeight = value;
                if (ParentForm != null)
                    ParentForm.ClientSize = new Size(ParentForm.ClientSize.Width, value);
            }
        }

        /// <summary>The dialog or document window that hosts the view, or null.</summary>
        [Browsable(false)]
        protected BaseControlContainer BaseControlContainer
        {
            get { return ParentForm as BaseControlContainer; }
        }

        #region Commands

        /// <summary>
        /// Sets the state of a command the view offers. The root view offers no command of its
        /// own, so it has nothing to change; derived views map commands to their buttons.
        /// </summary>
        public virtual void SetCommandState(ICommand command, CommandState commandState)
        {
        }

        public void SetUnsupportedCommandDisableKind(UnsupportedCommandDisableStyle unsupportedCommandDisableKind)
        {
            _unsupportedCommandDisableKind = unsupportedCommandDisableKind;
        }

        /// <summary>Only an enabled command can be executed.</summary>
        protected bool IsEnabled(CommandState commandState)
        {
            return commandState == CommandState.Enabled;
        }

        /// <summary>
        /// A hidden command is not shown; an unsupported one is hidden only in the Hide style,
        /// otherwise it is shown disabled.
        /// </summary>
        protected BarItemVisibility IsVisible(CommandState commandState)
        {
            var hidden = commandState == CommandState.Hidden
                || (commandState == CommandState.Unsupported && _unsupportedCommandDisableKind == UnsupportedCommandDisableStyle.Hide);
            return hidden ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        #endregion

        #region Life cycle

        /// <summary>Empties the view's editors; views with editors override it.</summary>
        public virtual void ClearControls()
        {
            HideInfo();
        }

        /// <summary>The view is about to be shown; the presenter is told.</summary>
        public virtual void OnLoading()
        {
            EventsHandler?.OnLoading();
        }

        /// <summary>The view is shown in its host; the presenter is told.</summary>
        public virtual void OnLoaded()
        {
            EventsHandler?.OnLoaded();
        }

        /// <summary>The host of the view is closing; the presenter may keep it open (false).</summary>
        public virtual bool OnClosing()
        {
            return EventsHandler == null || EventsHandler.OnClosing();
        }

        /// <summary>The host of the view became the active window.</summary>
        public virtual void OnActivated()
        {
            EventsHandler?.OnActivated();
        }

        /// <summary>The host of the view is no longer the active window.</summary>
        public virtual void OnDeactive()
        {
            EventsHandler?.OnDeactive();
        }

        /// <summary>Asks the presenter to load the view's data again.</summary>
        public virtual void OnRefreshCommand()
        {
            (EventsHandler as IViewEvents)?.OnRefreshCommand();
        }

        /// <summary>The host of the view has closed; the presenter is told.</summary>
        public virtual void OnClosed()
        {
            EventsHandler?.OnClosed();
        }

        public void DisposeView()
        {
            Dispose();
        }

        public void DoEvents()
        {
            System.Windows.Forms.Application.DoEvents();
        }

        public void BeginLocalization()
        {
            SuspendLayout();
        }

        public virtual void EndLocalization()
        {
            ResumeLayout(true);
        }

        #endregion

        #region Messages

        public virtual void ShowError(string message)
        {
            ShowMessage(message, Color.Red);
        }

        public virtual void ShowWarning(string message)
        {
            ShowMessage(message, Color.DarkOrange);
        }

        public virtual void ShowInfo(string message)
        {
            ShowMessage(message, SystemColors.ControlText);
        }

        public virtual void HideError()
        {
            lblError.Text = string.Empty;
            lblError.Visible = false;
        }

        public void HideWarning()
        {
            HideError();
        }

        public void HideInfo()
        {
            HideError();
        }

        private void ShowMessage(string message, Color color)
        {
            lblError.Appearance.ForeColor = color;
            lblError.Text = message;
            FitMessage();
            lblError.Visible = !string.IsNullOrEmpty(message);
        }

        /// <summary>
        /// A message wider than the label goes on to as many lines as it needs: the label grows
        /// from the one-line height it had when it first showed a message by the further lines'
        /// height (keeping the room below the text, where an underscore is drawn).
        /// </summary>
        private void FitMessage()
        {
            if (_messageLineHeight == 0)
            {
                if (string.IsNullOrEmpty(lblError.Text))
                    return;
                _messageLineHeight = lblError.Height;
            }
            var text = TextRenderer.MeasureText(lblError.Text, lblError.Font, new Size(System.Math.Max(1, lblError.Width - lblError.Padding.Horizontal), 0), TextFormatFlags.WordBreak);
            lblError.Height = System.Math.Max(_messageLineHeight, text.Height - TextRenderer.MeasureText(" ", lblError.Font).Height + _messageLineHeight);
        }

        #endregion

        #region Appearance

        /// <summary>Opacity of the hosting window, in percent.</summary>
        public void SetOpacity(int opacity)
        {
            var form = FindForm();
            if (form != null)
                form.Opacity = opacity / 100.0;
        }

        public void DrawRedBorderOnError(bool draw)
        {
            SetBorder(draw ? Color.Red : Color.Empty);
        }

        public void DrawBlueBorderOnSuccess(bool draw)
        {
            SetBorder(draw ? Color.Blue : Color.Empty);
        }

        private void SetBorder(Color color)
        {
            _borderColor = color;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_borderColor.IsEmpty)
                return;
            using (var pen = new Pen(_borderColor, 2))
                e.Graphics.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
