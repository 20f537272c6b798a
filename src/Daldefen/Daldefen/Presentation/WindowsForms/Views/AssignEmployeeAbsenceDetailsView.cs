/*
 * Dialog that shows an absence's name, calendar colour and selected-day count as read-only fields
 * and lets the user type a comment. A caller fills the write-only properties, then reads Comment
 * back after the dialog closes with OK. On Load, localized strings replace the designer's
 * captions, and each button sets DialogResult before closing.
 */
using DevExpress.XtraEditors;
using Dratara.Daldefen.Application.Presenters.StandardView;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views;

public partial class AssignEmployeeAbsenceDetailsView : XtraForm
{
    public string AbsenceName
    {
        set
        {
            txtAbcenceName.EditValue = value;
        }
    }

    public Color AbcenceColor
    {
        set
        {
            colorAbsenceColor.Color = value;
        }
    }

    /// <summary>
    /// The int is boxed into EditValue, so the read-only box shows its default text form.
    /// </summary>
    public int CountOfSelectedDays
    {
        set 
        {
            txtCountOfSelectedDays.EditValue = value;
        }
    }

    public string Comment
    {
        get
        {
            // Returns the editor's displayed Text, so it reflects what the user typed.
            return txtComment.Text;
        }
    
        set
        {
            txtComment.EditValue = value;
        }
    }

    public AssignEmployeeAbsenceDetailsView()
    {
        InitializeComponent();
    }

    private void AssignEmployeeAbsenceDetailsView_Load(object sender, EventArgs e)
    {
        // Runs after InitializeComponent, so these captions overwrite the designer's fixed texts.
        LocalizeView();
    }

    private void LocalizeView()
    {
        Text = AssignEmployeeAbsenceDetailsViewLocalization.AddAbsenceCommentFormCaption;
        absenceNameLayouItem.Text = AssignEmployeeAbsenceDetailsViewLocalization.AbsenceNameLabelCaption;
        calendarColorLayoutItem.Text = AssignEmployeeAbsenceDetailsViewLocalization.ColorInCalendarLabelCaption;
        selectedDaysCountLayoutItem.Text = AssignEmployeeAbsenceDetailsViewLocalization.CountOfSelectedDaysLabelCaption;
        commentLayoutItem.Text = AssignEmployeeAbsenceDetailsViewLocalization.CommentLabelCaption;

        btnOK.Text = AssignEmployeeAbsenceDetailsViewLocalization.OkBtnCaption;
        btnCancel.Text = AssignEmployeeAbsenceDetailsViewLocalization.CancelBtnCaption;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        // ShowDialog returns this value to the caller.
        DialogResult = DialogResult.OK;
        Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }
}
