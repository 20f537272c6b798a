/*
 * Shows one entity in a layout whose top row holds a DetailsToolbarControl, with the rest of the
 * layout left to the content that derived views add. Clicks on Edit, Delete, Print and Refresh
 * call virtual On…Command methods. These pass the command on only when EventsHandler implements
 * IDetailsViewEvents; Refresh goes through the base View's OnRefreshCommand. The presenter drives
 * the buttons back through SetCommandState, which reuses the list command codes. The public
 * caption, glyph and visibility properties simply reach through to the toolbar.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Commands;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Shows one entity read-only in a layout, under a toolbar with edit, delete, print and
    /// refresh; the clicks become commands for the presenter.
    /// </summary>
    public class DetailsView : Dratara.Presentation.WindowsForms.Core.View, IDetailsView
    {
        /// <summary>
        /// Derived views add their own items to this layout below the toolbar row;
        /// AllowCustomization is turned off, so the user cannot rearrange it.
        /// </summary>
        protected LayoutControl layoutControl1;
        protected LayoutControlGroup layoutControlGroup1;
        protected LayoutControlItem layoutControlItemToolbar;
        protected EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// The only toolbar of the view; every button property below goes through it.
        /// </summary>
        protected DetailsToolbarControl DetailControlToolbar;

        public DetailsView()
        {
            DetailControlToolbar = new DetailsToolbarControl { Name = "DetailControlToolbar" };
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill, AllowCustomization = false };
            // The toolbar is added to the layout control's Controls before the layout item that
            // places it is created.
            layoutControl1.Controls.Add(DetailControlToolbar);
            // The root group is used as it is, with no border and no caption, so the layout looks
            // like plain content.
            layoutControlGroup1 = layoutControl1.Root;
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.TextVisible = false;
            // The toolbar row keeps its height (at most 42, the designers' tallest); only the content below it stretches or shrinks.
            layoutControlItemToolbar = new LayoutControlItem { Name = "layoutControlItemToolbar", Control = DetailControlToolbar, TextVisible = false, Location = new Point(0, 0), Size = new Size(400, 32), SizeConstraintsType = SizeConstraintsType.Custom, MaxSize = new Size(0, 42) };
            // A 10-pixel empty item directly under the 32-pixel toolbar row (y = 32) holds the
            // space where derived views put their content.
            emptySpaceItem1 = new EmptySpaceItem { Name = "emptySpaceItem1", Location = new Point(0, 32), Size = new Size(400, 10) };
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItemToolbar, emptySpaceItem1 });
            Controls.Add(layoutControl1);
            // After the layout has been added, lblError goes to the back of the z-order. WinForms
            // docks controls from the back, so if lblError is docked to an edge it takes that edge
            // first and the filling layout gets what is left.
            lblError.SendToBack();

            // Only four buttons are wired; Help has no click handler here.
            DetailControlToolbar.btnEdit.ItemClick += (s, e) => OnEditCommand();
            DetailControlToolbar.btnDelete.ItemClick += (s, e) => OnDeleteCommand();
            DetailControlToolbar.btnPrint.ItemClick += (s, e) => OnPrintCommand();
            // OnRefreshCommand is inherited from the base View, unlike the three command methods
            // declared below.
            DetailControlToolbar.btnRefresh.ItemClick += (s, e) => OnRefreshCommand();
        }

        /// <summary>
        /// Virtual, so a derived view can intercept Edit; the base version does nothing when
        /// EventsHandler is null or is not an IDetailsViewEvents.
        /// </summary>
        public virtual void OnEditCommand()
        {
            (EventsHandler as IDetailsViewEvents)?.OnEditCommand();
        }

        public virtual void OnDeleteCommand()
        {
            (EventsHandler as IDetailsViewEvents)?.OnDeleteCommand();
        }

        public virtual void OnPrintCommand()
        {
            (EventsHandler as IDetailsViewEvents)?.OnPrintCommand();
        }

        /// <summary>Maps the commands to the toolbar's buttons.</summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Each command code that the toolbar has maps to one button. For example, Edit leads
            // to btnEdit, and the code then updates Enabled and, possibly, Visibility.
            BarItem button;
            // The details view reuses the ListControlCommands codes; Add, SelectAll and Report
            // have no button here and fall to default.
            switch ((ListControlCommands)command.CommandCode)
            {
                case ListControlCommands.Edit: button = DetailControlToolbar.btnEdit; break;
                case ListControlCommands.Delete: button = DetailControlToolbar.btnDelete; break;
                case ListControlCommands.Print: button = DetailControlToolbar.btnPrint; break;
                case ListControlCommands.Refresh: button = DetailControlToolbar.btnRefresh; break;
                // A command with no button here is ignored, and nothing is changed.
                default: return;
            }
            // Enabled always follows the state, whatever the button's visibility.
            button.Enabled = IsEnabled(commandState);
            // A state can hide a button but not show one the view hid.
            if (IsVisible(commandState) == BarItemVisibility.Never)
                button.Visibility = BarItemVisibility.Never;
        }

        /// <summary>Removes the toolbar from the layout.</summary>
        protected void HideToolbar()
        {
            // Both the layout item and the control are hidden, so the row gives up its height and
            // the toolbar is not drawn.
            layoutControlItemToolbar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            DetailControlToolbar.Visible = false;
        }

        /// <summary>
        /// A virtual second name for the Edit caption; it and EditButtonCaption read and write the
        /// same text unless a derived view overrides it.
        /// </summary>
        public virtual string ButtonEditText
        {
            get { return DetailControlToolbar.EditButtonCaption; }
            set { DetailControlToolbar.EditButtonCaption = value; }
        }

        public string EditButtonCaption
        {
            get { return DetailControlToolbar.EditButtonCaption; }
            set { DetailControlToolbar.EditButtonCaption = value; }
        }

        /// <summary>
        /// These pass-through properties hold no state of their own, so the toolbar's values are
        /// the only ones.
        /// </summary>
        public Image EditButtonGlyph
        {
            get { return DetailControlToolbar.EditButtonGlyph; }
            set { DetailControlToolbar.EditButtonGlyph = value; }
        }

        public BarItemVisibility EditButtonVisibility
        {
            get { return DetailControlToolbar.EditButtonVisibility; }
            set { DetailControlToolbar.EditButtonVisibility = value; }
        }

        public string DeleteButtonCaption
        {
            get { return DetailControlToolbar.DeleteButtonCaption; }
            set { DetailControlToolbar.DeleteButtonCaption = value; }
        }

        public Image DeleteButtonGlyph
        {
            get { return DetailControlToolbar.DeleteButtonGlyph; }
            set { DetailControlToolbar.DeleteButtonGlyph = value; }
        }

        public BarItemVisibility DeleteButtonVisibility
        {
            get { return DetailControlToolbar.DeleteButtonVisibility; }
            set { DetailControlToolbar.DeleteButtonVisibility = value; }
        }

        public string PrintButtonCaption
        {
            get { return DetailControlToolbar.PrintButtonCaption; }
            set { DetailControlToolbar.PrintButtonCaption = value; }
        }

        public Image PrintButtonGlyph
        {
            get { return DetailControlToolbar.PrintButtonGlyph; }
            set { DetailControlToolbar.PrintButtonGlyph = value; }
        }

        public BarItemVisibility PrintButtonVisibility
        {
            get { return DetailControlToolbar.PrintButtonVisibility; }
            set { DetailControlToolbar.PrintButtonVisibility = value; }
        }

        public string RefreshButtonCaption
        {
            get { return DetailControlToolbar.RefreshButtonCaption; }
            set { DetailControlToolbar.RefreshButtonCaption = value; }
        }

        public Image RefreshButtonGlyph
        {
            get { return DetailControlToolbar.RefreshButtonGlyph; }
            set { DetailControlToolbar.RefreshButtonGlyph = value; }
        }

        public BarItemVisibility RefreshButtonVisibility
        {
            get { return DetailControlToolbar.RefreshButtonVisibility; }
            set { DetailControlToolbar.RefreshButtonVisibility = value; }
        }

        public string HelpButtonCaption
        {
            get { return DetailControlToolbar.HelpButtonCaption; }
            set { DetailControlToolbar.HelpButtonCaption = value; }
        }

        public Image HelpButtonGlyph
        {
            get { return DetailControlToolbar.HelpButtonGlyph; }
            set { DetailControlToolbar.HelpButtonGlyph = value; }
        }

        /// <summary>
        /// Help starts hidden in the toolbar, so this returns Never until something sets it.
        /// </summary>
        public BarItemVisibility HelpButtonVisibility
        {
            get { return DetailControlToolbar.HelpButtonVisibility; }
            set { DetailControlToolbar.HelpButtonVisibility = value; }
        }
    }
}
