/*
 * Form for adding an employee card with two text boxes, card number and description.
 * SetDefaultValues preloads them from an entity, CardNumber and Description return the raw text,
 * and ClearControls empties both before the base clear runs.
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
    /// Adds a card to an employee: its number and description (the fields of the card edit view).
    /// </summary>
    public class EmployeeCardAddView : AddView, IEmployeeCardAddView
    {
        private LayoutControl layoutControl;
        private TextEdit txtCardNumber;
        private TextEdit txtDescription;

        public EmployeeCardAddView()
        {
            InitializeComponent();
        }

        public void SetDefaultValues(EmployeeCard employeeCard)
        {
            // A null card leaves both boxes as they are.
            if (employeeCard == null)
                return;
            txtCardNumber.Text = employeeCard.CardNumber;
            txtDescription.Text = employeeCard.Description;
        }

        /// <summary>
        /// The text is returned as typed, with no trimming or checks here.
        /// </summary>
        public string CardNumber => txtCardNumber.Text;

        public string Description => txtDescription.Text;

        public override void ClearControls()
        {
            txtCardNumber.Text = string.Empty;
            txtDescription.Text = string.Empty;
            base.ClearControls();
        }

        /// <summary>
        /// Stacks the two boxes above an empty filler item in a layout docked to fill the view.
        /// Each box's Tag equals the property that reads it.
        /// </summary>
        private void InitializeComponent()
        {
            txtCardNumber = new TextEdit { Name = "txtCardNumber", Tag = "CardNumber" };
            txtDescription = new TextEdit { Name = "txtDescription", Tag = "Description" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Numer karty:", txtCardNumber);
            layoutControl.Root.AddItem("Opis:", txtDescription);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "EmployeeCardAddView";
            Caption = "Karta pracownika";
            Size = new Size(420, 112);
        }
    }
}
