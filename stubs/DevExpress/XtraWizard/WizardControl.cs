// Stand-in for DevExpress.XtraWizard.WizardControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    /// <summary>A wizard: one page at a time with Back, Next/Finish and Cancel buttons.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Panel _pageHost;
        private readonly Label _title;
        private readonly Button _back;
        private readonly Button _next;
        private readonly Button _cancel;
        private int _index = -1;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            _title = new Label { Dock = DockStyle.Top, Height = 44, Font = new Font(Control.DefaultFont.FontFamily, 11f, FontStyle.Bold), Padding = new Padding(8, 6, 8, 0) };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            _cancel = new Button { Width = 90 };
            _next = new Button { Width = 90 };
            _back = new Button { Width = 90 };
            buttons.Controls.AddRange(new Control[] { _cancel, _next, _back });
            _pageHost = new Panel { Dock = DockStyle.Fill };
            Controls.Add(_pageHost);
            Controls.Add(buttons);
            Controls.Add(_title);
            _back.Click += (s, e) => GoBack();
            _next.Click += (s, e) => GoNext();
            _cancel.Click += (s, e) =>
            {
                var args = new CancelEventArgs();
                CancelClick?.Invoke(this, args);
            };
            UpdateButtons();
        }

        public event WizardCommandButtonClickEventHandler NextClick;

        public event WizardCommandButtonClickEventHandler PrevClick;

        public event WizardCommandButtonClickEventHandler FinishClick;

        public event CancelEventHandler CancelClick;

        public event WizardPageChangedEventHandler SelectedPageChanged;

        public event WizardPageChangingEventHandler SelectedPageChanging;

        public WizardPageCollection Pages { get; }

        /// <summary>
        /// Only stored: this stub uses the same layout for every style, while DevExpress lays out
        /// Wizard97 and Aero wizards differently.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }

        public string NextText { get; set; } = "Dalej >";

        public string PreviousText { get; set; } = "< Wstecz";

        public string CancelText { get; set; } = "Anuluj";

        public string FinishText { get; set; } = "Zakończ";

        public Image Image { get; set; }

        public BaseWizardPage SelectedPage
        {
            get => _index >= 0 && _index < Pages.Count ? Pages[_index] : null;
            set => ShowPage(Pages.IndexOf(value), Direction.Forward);
        }

        public int SelectedPageIndex
        {
            get => _index;
            set => ShowPage(value, Direction.Forward);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (_index < 0 && Pages.Count > 0)
            {
                ShowPage(0, Direction.Forward);
            }
            UpdateButtons();
        }

        public bool SetNextPage()
        {
            if (_index + 1 >= Pages.Count)
            {
                return false;
            }
            ShowPage(_index + 1, Direction.Forward);
            return true;
        }

        public bool SetPreviousPage()
        {
            if (_index <= 0)
            {
                return false;
            }
            ShowPage(_index - 1, Direction.Backward);
            return true;
        }

        internal void PageAdded(BaseWizardPage page)
        {
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            _pageHost.Controls.Add(page);
            if (_index < 0)
            {
                ShowPage(0, Direction.Forward);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage page && !Pages.Contains(page))
            {
                Controls.Remove(page);
                Pages.Add(page);
            }
        }

        private void GoNext()
        {
            var page = SelectedPage;
            var args = new WizardCommandButtonClickEventArgs(page);
            if (_index == Pages.Count - 1)
            {
                FinishClick?.Invoke(this, args);
                if (!args.Cancel && !args.Handled)
                {
                    // As DevExpress does, an unhandled Finish closes the form the wizard sits on.
                    FindForm()?.Close();
                }
                return;
            }
            NextClick?.Invoke(this, args);
            if (!args.Cancel && !args.Handled)
            {
                SetNextPage();
            }
        }

        private void GoBack()
        {
            var args = new WizardCommandButtonClickEventArgs(SelectedPage);
            PrevClick?.Invoke(this, args);
            if (!args.Cancel && !args.Handled)
            {
                SetPreviousPage();
            }
        }

        private void ShowPage(int index, Direction direction)
        {
            if (index < 0 || index >= Pages.Count || index == _index)
            {
                return;
            }
            var previous = SelectedPage;
            var changing = new WizardPageChangingEventArgs(previous, Pages[index], direction);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel)
            {
                return;
            }
            index = Pages.IndexOf(changing.Page);
            if (previous != null)
            {
                previous.Visible = false;
            }
            _index = index;
            var page = Pages[index];
            page.Visible = true;
            _title.Text = page.Text + (string.IsNullOrEmpty(page.DescriptionText) ? string.Empty : Environment.NewLine + page.DescriptionText);
            UpdateButtons();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(previous, page));
        }

        internal void UpdateButtons()
        {
            var page = SelectedPage;
            _back.Text = PreviousText;
            _cancel.Text = CancelText;
            _next.Text = _index == Pages.Count - 1 ? FinishText : NextText;
            _back.Enabled = page != null && page.AllowBack && _index > 0;
            _next.Enabled = page != null && page.AllowNext;
            _cancel.Enabled = page == null || page.AllowCancel;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            UpdateButtons();
        }
    }
}
