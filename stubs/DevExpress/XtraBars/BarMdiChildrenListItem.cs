// Stand-in for DevExpress.XtraBars.BarMdiChildrenListItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A submenu that lists the open MDI child windows.</summary>
    public class BarMdiChildrenListItem : BarLinkContainerItem
    {
        internal override ToolStripItem CreateStripItem(bool inMenu, BarItemLink link)
        {
            ToolStripDropDownItem item = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            item.DropDownItems.Add(new ToolStripMenuItem("..."));
            item.DropDownOpening += (s, e) =>
            {
                item.DropDownItems.Clear();
                var form = Manager?.Form?.FindForm() ?? Form.ActiveForm;
                foreach (var child in form?.MdiChildren ?? new Form[0])
                {
                    var target = child;
                    item.DropDownItems.Add(new ToolStripMenuItem(child.Text, null, (a, b) => target.Activate()) { Checked = form.ActiveMdiChild == child });
                }
            };
            Register(item, inMenu, link);
            return item;
        }
    }
}
