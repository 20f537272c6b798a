/*
 * A DevExpress form view, derived from AddView, that gathers the fields of a new range attendance
 * type. The caller loads the start-event lookup and the role combo through FillEventTypes and
 * FillRoles and can prefill code, name and the break flag with SetDefaultValues. It then reads the
 * entered values back through the getter properties. The Label and caption setters put localized
 * text on the layout items and lookup columns. All members read or write the editor controls the
 * designer builds.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Views;

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraLayout;

using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

/// <summary>
/// Represents AddView for Add a Range Attendance Type.
/// </summary>
public partial class RangeAttendanceTypeAddView : AddView, IRangeAttendanceTypeAddView
{
    #region [ Constructors ]

    public RangeAttendanceTypeAddView()
    {
        this.InitializeComponent();
    }

    #endregion

    #region [ Command Methods ]

    /// <summary>
    /// It is used for menuing.
    /// </summary>
    /// <param name="command">Refered command object.</param>
    /// <param name="commandState">Refered command state object.</param>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
        switch (command.CommandCode)
        {
            // Command code 1 returns without calling the base class, so the base never updates
            // that command's state from this view.
            case 1:
                return;

            default:
                base.SetCommandState(command, commandState);
                break;
        }
    }

    #endregion

    #region [ BaseView Members ]

    /// <summary>
    /// The start event, color and role editors are set to a null EditValue rather than to a default
    /// value.
    /// </summary>
    public override void ClearControls()
    {
        this.txtCode.Text = string.Empty;
        this.txtName.Text = string.Empty;
        this.lueStartEvent.EditValue = null;
        this.colorEdit.EditValue = null;
        this.checkIncludeInWorkingHours.Checked = false;
        this.cmbRole.EditValue = null;
        this.txtDescription.Text = string.Empty;
        this.checkBrake.Checked = false;
    }

    protected override void SetActiveControl()
    {
        this.ActiveControl = this.txtCode;
    }

    public override void ShowValidatingErrors(ValidationResult validationResult)
    {
        // Only these four controls are passed to ShowErrors; the description, role and check boxes
        // are not in the list.
        base.ShowErrors(validationResult, new Control[] { this.txtCode, this.txtName, this.colorEdit, this.lueStartEvent });
    }

    #endregion

    #region [ AddView Members ]

    /// <summary>
    /// Gets or sets an object that allows the view to communicate with its container/caller. 
    /// Its type should be the relevant interface declared as the source of the handled events.
    /// </summary>
    public new IRangeAttendanceTypeAddViewEvents EventsHandler
    {
        // The cast is explicit, so reading this property throws InvalidCastException if the base
        // handler was set to an object of another type; a null handler casts to null.
        get { return (IRangeAttendanceTypeAddViewEvents)base.EventsHandler; }
        set { base.EventsHandler = value; }
    }

    #endregion

    #region [ IRangeAttendanceTypeAddView Members ]

    public void SetDefaultValues(RangeAttendanceType rangeAttendanceType)
    {
        this.txtCode.Text = rangeAttendanceType.Code;
        this.txtName.Text = rangeAttendanceType.Name;
        // The break check box is ticked when the entity's Role equals 1; cmbRole is not touched
        // here, so it keeps the item FillRoles selected.
        this.checkBrake.Checked = rangeAttendanceType.Role.Equals(1);
    }

    public void FillEventTypes(IList<EventType> eventTypes)
    {
        // The designer sets ValueMember to ID, DisplayMember to Name and adds Code and Name
        // columns, so each event type needs those members.
        this.lueStartEvent.Properties.DataSource = eventTypes;
    }

    public void FillRoles(IList<ListItem> roles)
    {
        this.cmbRole.AddItemsFromListItems(roles, typeof(int), false);
        // Selecting index 0 means Role returns the first item's value until the user picks
        // another.
        this.cmbRole.SelectedIndex = 0;
    }

    /// <summary>
    /// Returns the name box text as typed; nothing here trims or combines it.
    /// </summary>
    public string FullName
    {
        get { return this.txtName.Text; }
    }

    public string Code
    {
        get { return this.txtCode.Text; }
    }

    public int? StartEventTypeID
    {
        // EditValue holds the selected event type's ID, because the designer sets ValueMember to
        // ID.
        get { return ConversionHelper.AsNullableIntValue(this.lueStartEvent.EditValue); }
    }

    public int? Color
    {
        // The designer sets StoreColorAsInteger, so EditValue holds the color as an int and not as
        // a Color.
        get { return ConversionHelper.AsNullableIntValue(this.colorEdit.EditValue); }
    }

    public bool IncludeInWorkingHours
    {
        get { return this.checkIncludeInWorkingHours.Checked; }
    }

    public int Role
    {
        get { return ConversionHelper.AsIntValue(this.cmbRole.EditValue); }
    }

    public string Description
    {
        get { return this.txtDescription.Text; }
    }

    public bool IsBrake
    {
        get { return this.checkBrake.Checked; }
    }

    public void OnTestCommand()
    {
        // With no handler set, the null-conditional call does nothing.
        this.EventsHandler?.OnTestCommand();
    }

    #endregion

    #region [ IRangeAttendanceTypeAddViewLocalizableElements Members ]

    public string LabelName
    {
        // Each label setter writes the same text to the caption and to the customization form
        // entry.
        set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
    }

    public string LabelCode
    {
        set { this.itemCode.Text = this.itemCode.CustomizationFormText = value; }
    }

    public string LabelStartEventType
    {
        set { this.itemStartEvent.Text = this.itemStartEvent.CustomizationFormText = value; }
    }

    public string LabelColor
    {
        set { this.itemColor.Text = this.itemColor.CustomizationFormText = value; }
    }

    public string LabelIncludeInWorkingHours
    {
        set { this.itemIncludeInWorkingHours.Text = this.itemIncludeInWorkingHours.CustomizationFormText = value; }
    }

    public string LabelRole
    {
        // The designer sets itemRole's visibility to Never, so this caption is not shown on the
        // form.
        set { this.itemRole.Text = this.itemRole.CustomizationFormText = value; }
    }

    public string LabelDescription
    {
        set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; }
    }

    public string LabelBrake
    {
        set
        {
            this.itemBrake.Text = this.itemBrake.CustomizationFormText = value;
        }
    }

    public string GroupGeneralText
    {
        set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
    }

    public string ComboBoxStartEventTypeNullText
    {
        set { this.lueStartEvent.Properties.NullText = value; }
    }

    public string ComboBoxStartEventTypeColumnCodeCaption
    {
        // Columns are looked up by field name and the setter does nothing if the column is absent.
        // The designer adds a Code and a Name column.
        set { if (this.lueStartEvent.Properties.Columns["Code"] != null) this.lueStartEvent.Properties.Columns["Code"].Caption = value; }
    }

    public string ComboBoxStartEventTypeColumnNameCaption
    {
        set { if (this.lueStartEvent.Properties.Columns["Name"] != null) this.lueStartEvent.Properties.Columns["Name"].Caption = value; }
    }

    #endregion

}
