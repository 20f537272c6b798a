/*
 * An add form for an absence request. The presenter fills the employee and absence type lookups,
 * may pre-set values with SetDefaultValues, and reads the result back through the typed
 * properties. ClearControls empties every editor before the base reset runs.
 */
using System;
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
    /// Adds an absence request of an employee: absence type, dates and comment.
    /// </summary>
    public class AbsenceRequestAddView : AddView, IAbsenceRequestAddView
    {
        private LayoutControl layoutControl;
        private LookUpEdit lueEmployeeID;
        private LookUpEdit lueAbsenceTypeID;
        private DateEdit dateDateFrom;
        private DateEdit dateDateTo;
        private MemoEdit memoComment;

        public AbsenceRequestAddView()
        {
            InitializeComponent();
        }

        public void SetDefaultValues(EmployeeAbsenceRequest request)
        {
            // A null request leaves the controls untouched. Only the employee and the comment are
            // pre-set; the absence type and the dates are not.
            if (request == null)
                return;
            lueEmployeeID.EditValue = request.EmployeeID;
            memoComment.Text = request.Comment;
        }

        public void FillEmployees(IList<Employee> items)
        {
            lueEmployeeID.Properties.DataSource = items;
        }

        public void FillAbsenceTypes(IList<AbsenceType> items)
        {
            lueAbsenceTypeID.Properties.DataSource = items;
        }

        /// <summary>
        /// ValueMember is "ID", so EditValue holds the chosen entity's ID. The result is null when
        /// nothing is selected.
        /// </summary>
        public int? EmployeeID => lueEmployeeID.EditValue as int?;

        public int? AbsenceTypeID => lueAbsenceTypeID.EditValue as int?;

        public DateTime DateFrom => dateDateFrom.DateTime;

        public DateTime DateTo => dateDateTo.DateTime;

        public string Comment => memoComment.Text;

        public override void ClearControls()
        {
            // Each editor is emptied before base.ClearControls runs.
            lueEmployeeID.EditValue = null;
            lueAbsenceTypeID.EditValue = null;
            dateDateFrom.EditValue = null;
            dateDateTo.EditValue = null;
            memoComment.Text = string.Empty;
            base.ClearControls();
        }

        private void InitializeComponent()
        {
            lueEmployeeID = new LookUpEdit { Name = "lueEmployeeID", Tag = "EmployeeID" };
            lueEmployeeID.Properties.DisplayMember = "UserFriendlyName";
            lueEmployeeID.Properties.ValueMember = "ID";
            lueEmployeeID.Properties.NullText = string.Empty;
            lueAbsenceTypeID = new LookUpEdit { Name = "lueAbsenceTypeID", Tag = "AbsenceTypeID" };
            lueAbsenceTypeID.Properties.DisplayMember = "Name";
            lueAbsenceTypeID.Properties.ValueMember = "ID";
            lueAbsenceTypeID.Properties.NullText = string.Empty;
            dateDateFrom = new DateEdit { Name = "dateDateFrom", Tag = "DateFrom" };
            dateDateTo = new DateEdit { Name = "dateDateTo", Tag = "DateTo" };
            memoComment = new MemoEdit { Name = "memoComment", Tag = "Comment" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Pracownik:", lueEmployeeID);
            layoutControl.Root.AddItem("Typ nieobecności:", lueAbsenceTypeID);
            layoutControl.Root.AddItem("Od dnia:", dateDateFrom);
            layoutControl.Root.AddItem("Do dnia:", dateDateTo);
            layoutControl.Root.AddItem("Komentarz:", memoComment);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "AbsenceRequestAddView";
            Caption = "Wniosek urlopowy";
            Size = new Size(420, 190);
        }
    }
}
