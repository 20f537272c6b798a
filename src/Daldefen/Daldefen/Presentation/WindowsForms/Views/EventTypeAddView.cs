/*
 * Form for adding an event type, with five editors laid out top to bottom. SetDefaultValues can
 * prefill them from an EventType, the read-only properties give the presenter the entered values,
 * and ClearControls resets every editor before the base class does its own clearing.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Adds an event type: name, code and how it is read.
    /// </summary>
    public class EventTypeAddView : AddView, IEventTypeAddView
    {
        private LayoutControl layoutControl;
        private TextEdit txtName;
        private SpinEdit spinCode;
        private CheckEdit chkNonStandardInput;
        private CheckEdit chkNonStandardOutput;
        private CheckEdit chkShowInWebApp;

        public EventTypeAddView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null event type leaves the editors untouched; otherwise all five values are copied in.
        /// </summary>
        public void SetDefaultValues(EventType eventType)
        {
            if (eventType == null)
                return;
            txtName.Text = eventType.Name;
            spinCode.Value = eventType.Code;
            chkNonStandardInput.Checked = eventType.NonStandardInput;
            chkNonStandardOutput.Checked = eventType.NonStandardOutput;
            chkShowInWebApp.Checked = eventType.ShowInWebApp;
        }

        public string FullName => txtName.Text;

        /// <summary>
        /// The editor holds a decimal. IsFloatValue is off and MaxValue is int.MaxValue, so the
        /// upper end always fits an int, and the cast drops any fraction toward zero.
        /// </summary>
        public int Code => (int)spinCode.Value;

        public bool NonStandardInput => chkNonStandardInput.Checked;

        public bool NonStandardOutput => chkNonStandardOutput.Checked;

        public bool ShowInWebApp => chkShowInWebApp.Checked;

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            spinCode.Value = 0;
            chkNonStandardInput.Checked = false;
            chkNonStandardOutput.Checked = false;
            chkShowInWebApp.Checked = false;
            base.ClearControls();
        }

        /// <summary>
        /// Each editor's Tag holds the name of the matching EventType property. The trailing
        /// EmptySpaceItem takes the leftover height below the five items.
        /// </summary>
        private void InitializeComponent()
        {
            txtName = new TextEdit { Name = "txtName", Tag = "Name" };
            spinCode = new SpinEdit { Name = "spinCode", Tag = "Code" };
            spinCode.Properties.IsFloatValue = false;
            spinCode.Properties.MaxValue = int.MaxValue;
            chkNonStandardInput = new CheckEdit { Name = "chkNonStandardInput", Tag = "NonStandardInput" };
            chkNonStandardOutput = new CheckEdit { Name = "chkNonStandardOutput", Tag = "NonStandardOutput" };
            chkShowInWebApp = new CheckEdit { Name = "chkShowInWebApp", Tag = "ShowInWebApp" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Nazwa:", txtName);
            layoutControl.Root.AddItem("Kod:", spinCode);
            layoutControl.Root.AddItem("Niestandardowe wejście", chkNonStandardInput);
            layoutControl.Root.AddItem("Niestandardowe wyjście", chkNonStandardOutput);
            layoutControl.Root.AddItem("Pokaż w aplikacji WWW", chkShowInWebApp);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "EventTypeAddView";
            Caption = "Typ zdarzenia";
            Size = new Size(420, 190);
        }
    }
}
