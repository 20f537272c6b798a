/*
 * Edit form for an overtime type. InitializeComponent stacks six editors in a layout control, and
 * FillControls copies an entity into them. The read-only properties hand the typed values back.
 * The start-event lookup has no rows until FillEventTypes gives it a list.
 */
using System.Collections.Generic;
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
    /// Edits an overtime type: the fields of its add view.
    /// </summary>
    public class OvertimeTypeEditView : EditView, IOvertimeTypeEditView
    {
        private LayoutControl layoutControl;
        private TextEdit txtName;
        private TextEdit txtCode;
        private LookUpEdit lueStartEventTypeID;
        private ColorEdit colorColor;
        private CheckEdit chkIncludeInWorkingHours;
        private MemoEdit memoDescription;

        public OvertimeTypeEditView()
        {
            InitializeComponent();
        }

        public void FillControls(OvertimeType overtimeType)
        {
            // A null entity leaves the editors holding whatever they already show.
            if (overtimeType == null)
                return;
            txtName.Text = overtimeType.Name;
            txtCode.Text = overtimeType.Code;
            lueStartEventTypeID.EditValue = overtimeType.StartEventTypeID;
            // No color is kept as null and shown as Color.Empty, and the Color property maps Empty
            // back to null. A stored value is read as ARGB, so -65536 gives opaque red.
            colorColor.Color = overtimeType.Color == null ? System.Drawing.Color.Empty : System.Drawing.Color.FromArgb(overtimeType.Color.Value);
            chkIncludeInWorkingHours.Checked = overtimeType.IncludeIntoWorkingHours;
            memoDescription.Text = overtimeType.Description;
        }

        public void FillEventTypes(IList<EventType> items)
        {
            lueStartEventTypeID.Properties.DataSource = items;
        }

        public string FullName => txtName.Text;

        public string Code => txtCode.Text;

        /// <summary>
        /// EditValue is boxed, so null or any value that is not an int yields null.
        /// </summary>
        public int? StartEventTypeID => lueStartEventTypeID.EditValue as int?;

        public int? Color => colorColor.Color.IsEmpty ? (int?)null : colorColor.Color.ToArgb();

        public bool IncludeInWorkingHours => chkIncludeInWorkingHours.Checked;

        public string Description => memoDescription.Text;

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtCode.Text = string.Empty;
            lueStartEventTypeID.EditValue = null;
            colorColor.Color = System.Drawing.Color.Empty;
            chkIncludeInWorkingHours.Checked = false;
            memoDescription.Text = string.Empty;
            base.ClearControls();
        }

        /// <summary>
        /// Each Tag holds the entity property the editor maps to; the check box uses
        /// IncludeIntoWorkingHours. The lookup displays Name, stores ID, and shows an empty text
        /// when nothing is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            txtName = new TextEdit { Name = "txtName", Tag = "Name" };
            txtCode = new TextEdit { Name = "txtCode", Tag = "Code" };
            lueStartEventTypeID = new LookUpEdit { Name = "lueStartEventTypeID", Tag = "StartEventTypeID" };
            lueStartEventTypeID.Properties.DisplayMember = "Name";
            lueStartEventTypeID.Properties.ValueMember = "ID";
            lueStartEventTypeID.Properties.NullText = string.Empty;
            colorColor = new ColorEdit { Name = "colorColor", Tag = "Color" };
            chkIncludeInWorkingHours = new CheckEdit { Name = "chkIncludeInWorkingHours", Tag = "IncludeIntoWorkingHours" };
            memoDescription = new MemoEdit { Name = "memoDescription", Tag = "Description" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Nazwa:", txtName);
            layoutControl.Root.AddItem("Kod:", txtCode);
            layoutControl.Root.AddItem("Zdarzenie rozpoczynające:", lueStartEventTypeID);
            layoutControl.Root.AddItem("Kolor:", colorColor);
            layoutControl.Root.AddItem("Wliczaj do czasu pracy", chkIncludeInWorkingHours);
            layoutControl.Root.AddItem("Opis:", memoDescription);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "OvertimeTypeEditView";
            Caption = "Typ nadgodzin";
            Size = new Size(420, 216);
        }
    }
}
