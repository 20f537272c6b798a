/*
 * Form for adding a group with a name and two comment fields. SetDefaultValues can prefill it, the
 * read-only properties hand the entered text to the presenter, and ClearControls blanks all three
 * boxes before the base clears its own state.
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
    /// Adds a group of employees: its name and two comments.
    /// </summary>
    public class GroupAddView : AddView, IGroupAddView
    {
        private LayoutControl layoutControl;
        private TextEdit txtName;
        private TextEdit txtComment1;
        private TextEdit txtComment2;

        public GroupAddView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null group leaves the boxes as they are; otherwise the name and both comments are
        /// copied in.
        /// </summary>
        public void SetDefaultValues(Group group)
        {
            if (group == null)
                return;
            txtName.Text = group.Name;
            txtComment1.Text = group.Comment1;
            txtComment2.Text = group.Comment2;
        }

        public string FullName => txtName.Text;

        public string Comment1 => txtComment1.Text;

        public string Comment2 => txtComment2.Text;

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtComment1.Text = string.Empty;
            txtComment2.Text = string.Empty;
            base.ClearControls();
        }

        /// <summary>
        /// Tags match the Group property names. The EmptySpaceItem fills the height below the three
        /// boxes.
        /// </summary>
        private void InitializeComponent()
        {
            txtName = new TextEdit { Name = "txtName", Tag = "Name" };
            txtComment1 = new TextEdit { Name = "txtComment1", Tag = "Comment1" };
            txtComment2 = new TextEdit { Name = "txtComment2", Tag = "Comment2" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Nazwa:", txtName);
            layoutControl.Root.AddItem("Komentarz 1:", txtComment1);
            layoutControl.Root.AddItem("Komentarz 2:", txtComment2);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "GroupAddView";
            Caption = "Grupa";
            Size = new Size(420, 138);
        }
    }
}
