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
    /// Adds an employee's absence: its type, dates and description.
    /// </summary>
    public class EmployeeAbsenceAddView : AddView, IEmployeeAbsenceAddView
    {
        private LayoutControl layoutControl;
        private LookUpEdit lueAbsenceTypeID;
        private DateEdit dateDateFrom;
        private DateEdit dateDateTo;
        private MemoEdit memoDescription;

        public EmployeeAbsenceAddView()
        {
            InitializeComponent();
        }

        public void SetDefaultValues(EmployeeAbsence employeeAbsence)
        {
            if (employeeAbsence == null)
                return;
            lueAbsenceTypeID.EditValue = employeeAbsence.AbsenceTypeID;
            dateDateFrom.DateTime = employeeAbsence.DateFrom;
            dateDateTo.DateTime = employeeAbsence.DateTo;
            memoDescription.Text = employeeAbsence.Description;
        }

        public void FillAbsenceTypes(IList<AbsenceType> items)
        {
            lueAbsenceTypeID.Properties.DataSource = items;
        }

        public int? AbsenceTypeID => lueAbsenceTypeID.EditValue as int?;

        public DateTime DateFrom => dateDateFrom.DateTime;

        public DateTime DateTo => dateDateTo.DateTime;

        public string Description => memoDescription.Text;

        public override void ClearControls()
        {
            lueAbsenceTypeID.EditValue = null;
            dateDateFrom.EditValue = null;
            dateDateTo.EditValue = null;
            memoDescription.Text = string.Empty;
            base.ClearControls();
        }

        private void InitializeComponent()
        {
            lueAbsenceTypeID = new LookUpEdit { Name = "lueAbsenceTypeID", Tag = "AbsenceTypeID" };
            lueAbsenceTypeID.Properties.DisplayMember = "Name";
            lueAbsenceTypeID.Properties.ValueMember = "ID";
            lueAbsenceTypeID.Properties.NullText = string.Empty;
            dateDateFrom = new DateEdit { Name = "dateDateFrom", Tag = "DateFrom" };
            dateDateTo = new DateEdit { Name = "dateDateTo", Tag = "DateTo" };
            memoDescription = new MemoEdit { Name = "memoDescription", Tag = "Description" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Typ nieobecności:", lueAbsenceTypeID);
            layoutControl.Root.AddItem("Od dnia:", dateDateFrom);
            layoutControl.Root.AddItem("Do dnia:", dateDateTo);
            layoutControl.Root.AddItem("Opis:", memoDescription);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "EmployeeAbsenceAddView";
            Caption = "Nieobecność";
            Size = new Size(420, 164);
        }
    }
}
