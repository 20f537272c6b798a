using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Shared part of the add and edit views: the editors of a derived view above a bottom bar
    /// with OK and Cancel. OK and Cancel become commands for the presenter; validation errors
    /// mark the editors whose Tag names the property in error.
    /// </summary>
    public abstract class DataEntryView : Dratara.Presentation.WindowsForms.Core.View
    {
        protected SimpleButton btnOK;
        protected SimpleButton btnCancel;
        protected LayoutControl layoutControlBase;
        protected LayoutControlGroup layoutControlGroupBase;
        protected LayoutControlGroup bottomBarLayoutControlGroup;
        protected LayoutControlItem layoutControlItemOk;
        protected LayoutControlItem layoutControlItemCancel;
        protected EmptySpaceItem editBottomEmptySpaceItem;
        protected DXErrorProvider errorProvider;

        protected DataEntryView()
        {
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Size = new Size(86, 22) };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Anuluj", Size = new Size(86, 22) };
            layoutControlBase = new LayoutControl { Name = "layoutControlBase", Dock = DockStyle.Bottom, Height = 28, AllowCustomization = false };
            layoutControlBase.Controls.Add(btnOK);
            layoutControlBase.Controls.Add(btnCancel);
            layoutControlGroupBase = layoutControlBase.Root;
            layoutControlGroupBase.Name = "layoutControlGroupBase";
            layoutControlGroupBase.GroupBordersVisible = false;
            layoutControlGroupBase.TextVisible = false;
            bottomBarLayoutControlGroup = layoutControlGroupBase;
            editBottomEmptySpaceItem = new EmptySpaceItem { Name = "editBottomEmptySpaceItem", Location = new Point(0, 0), Size = new Size(200, 26) };
            layoutControlItemOk = new LayoutControlItem { Name = "layoutControlItemOk", Control = btnOK, TextVisible = false, Location = new Point(200, 0), Size = new Size(90, 26), SizeConstraintsType = SizeConstraintsType.Custom };
            layoutControlItemCancel = new LayoutControlItem { Name = "layoutControlItemCancel", Control = btnCancel, TextVisible = false, Location = new Point(290, 0), Size = new Size(90, 26), SizeConstraintsType = SizeConstraintsType.Custom };
            layoutControlGroupBase.Items.AddRange(new BaseLayoutItem[] { editBottomEmptySpaceItem, layoutControlItemOk, layoutControlItemCancel });
            errorProvider = new DXErrorProvider { ContainerControl = this };
            Controls.Add(layoutControlBase);

            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
        }

        /// <summary>Whether the Cancel button is shown.</summary>
        public bool ButtonCancelVisible
        {
            get { return btnCancel.Visible; }
            set
            {
                btnCancel.Visible = value;
                layoutControlItemCancel.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
        }

        /// <summary>The OK button follows the state of the view's commands; Cancel always works.</summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            btnOK.Enabled = IsEnabled(commandState);
            btnOK.Visible = commandState != CommandState.Hidden;
        }

        public override void OnLoaded()
        {
            ClearValidatingErrors();
            SetActiveControl();
            base.OnLoaded();
        }

        /// <summary>Puts the focus on the first editor; views set ActiveControl.</summary>
        protected virtual void SetActiveControl()
        {
            SelectNextControl(this, true, true, true, true);
        }

        /// <summary>Marks the editors that have errors (all editors of the view that carry a Tag).</summary>
        public virtual void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, TaggedControls(this).ToArray());
        }

        /// <summary>
        /// Marks each of <paramref name="controls"/> whose Tag names a property in error with
        /// that error's message; earlier marks are cleared first.
        /// </summary>
        protected virtual void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            HideError();
            ValidationErrorMarker.MarkErrors(errorProvider, validationResult, controls);
        }

        protected virtual void ClearErrors()
        {
            errorProvider.ClearErrors();
            HideError();
        }

        public virtual void ClearValidatingErrors()
        {
            ClearErrors();
        }

        public override void ClearControls()
        {
            ClearValidatingErrors();
        }

        public abstract void OnOkCommand();

        public abstract void OnCancelCommand();

        private static IEnumerable<Control> TaggedControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child.Tag is string)
                    yield return child;
                foreach (var nested in TaggedControls(child))
                    yield return nested;
            }
        }
    }
}
