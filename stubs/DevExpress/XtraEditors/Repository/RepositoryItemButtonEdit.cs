// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;

        private bool _defaultButtonsOnly;

        public RepositoryItemButtonEdit()
        {
            AddDefaultButtons();
            _defaultButtonsOnly = true;
            Buttons.CollectionChanged += (s, e) =>
            {
                _defaultButtonsOnly = false;
                OnPropertiesChanged();
            };
        }

        /// <summary>Designer code adds the whole set of buttons after BeginInit: the default ones go.</summary>
        public override void BeginInit()
        {
            base.BeginInit();
            if (_defaultButtonsOnly)
            {
                Buttons.Clear();
                _defaultButtonsOnly = true;
            }
        }

        public event ButtonPressedEventHandler ButtonClick;

        public event ButtonPressedEventHandler ButtonPressed;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get => _textEditStyle;
            set { _textEditStyle = value; OnPropertiesChanged(); }
        }

        public BorderStyles ButtonsStyle { get; set; }

        public bool ShowDropDownButton { get; set; } = true;

        public override BaseEdit CreateEditor() => new ButtonEdit();

        protected virtual void AddDefaultButtons() => Buttons.Add(new EditorButton());

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
    }
}
