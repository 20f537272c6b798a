/*
 * Edits one break of a calendar day type through a lookup of attendance types and two time editors
 * for the break's start and end. A caller loads the lookup with FillAttendanceTypes, shows a break
 * with FillControls or empties the editors with ClearControls, and reads the edits back through
 * AttendanceTypeID, From and To. Validation results pass from ShowValidatingErrors through
 * ShowErrors to the base field marking and the error label. Command state changes arrive through
 * SetCommandState and switch the OK button. Captions and the lookup's empty text arrive through
 * setter-only properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
  /// <summary>
  /// EditView supplies the OK and Cancel buttons, the error label, the bottom button layout and the
  /// error provider used below; this class adds only the three editors and their layout.
  /// </summary>
  public class CalendarDayTypeBreakEditView : EditView, ICalendarDayTypeBreakEditView
  {
    #region Private fields

    /// <summary>
    /// Set once from the parent's height when the view loads, so later resizing of the parent does
    /// not change it.
    /// </summary>
    private int _parentHeight;

    #endregion

    #region Private components

    private LayoutControl layoutControl2;
    private LayoutControlGroup layoutControlCalendarDayType1;
    private EmptySpaceItem emptySpaceItem9;
    private LayoutControlItem layoutControlItem11;
    private LayoutControlItem layoutControlItem10;
    private EmptySpaceItem emptySpaceItem3;
    private LayoutControlItem layoutControlItem9;
    private LayoutControlItem layoutControlItem12;
    private DevExpress.XtraEditors.TimeEdit timeEditTo;
    private DevExpress.XtraEditors.TimeEdit timeEditFrom;
    private DevExpress.XtraEditors.LookUpEdit lueAttendanceTypes;
    private LayoutControlItem itemAttendanceType;
    private LayoutControlItem itemFrom;
    private LayoutControlItem itemTo;
    private EmptySpaceItem emptySpaceItem1;
    private IContainer components = null;

    #endregion

    #region Constructors

    public CalendarDayTypeBreakEditView()
    {
      InitializeComponent();

      Load += CalendarDayTypeBreakEditView_Load;
    }

    #endregion

    #region Private methods

    private void CalendarDayTypeBreakEditView_Load(object sender, EventArgs e)
    {
      // Parent is dereferenced here, so the view must already sit in a container when Load fires.
      _parentHeight = this.Parent.Height;
    }

    #endregion

    #region Overrides

    /// <summary>
    /// The OK command drives the OK button directly: it is enabled only for CommandState.Enabled
    /// and stays visible, greyed out, for any state except Removed. Code 1 is swallowed here so the
    /// base class never sees it. All other codes fall through to the base handling.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case StandardCommandCode.Ok:
          this.btnOK.Enabled = (commandState == CommandState.Enabled);
          this.btnOK.Visible = (commandState != CommandState.Removed);
          break;
        case 1:
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    /// <summary>
    /// Afterwards From and To return null, and the lookup shows its NullText.
    /// </summary>
    public override void ClearControls()
    {
      this.lueAttendanceTypes.EditValue = null;
      this.timeEditFrom.EditValue = null;
      this.timeEditTo.EditValue = null;
    }

    protected override void SetActiveControl()
    {
      // Focus starts on the attendance type list, the first field in tab order.
      ActiveControl = this.lueAttendanceTypes;
    }

    public override void ShowValidatingErrors(ValidationResult validationResult)
    {
      // These controls are handed to the shared error display, which marks the fields and builds
      // the message text from them.
      ShowErrors(validationResult, new Control[]{timeEditFrom, timeEditTo, lueAttendanceTypes});
    }

    protected override void ShowErrors(ValidationResult validationResult, params Control[] controls)
    {
      // Base marks the individual fields first. The combined message is then shown in the error
      // label.
      base.ShowErrors(validationResult, controls);

      this.ShowError(ValidationResultHelper.ConvertToContentMessages(validationResult, controls));
    }

    public ICalendarDayTypeBreakEditViewEvents EventsHandler
    {
      // A handler set through the base property that does not implement
      // ICalendarDayTypeBreakEditViewEvents makes this getter throw InvalidCastException, while
      // null passes through as null.
      get { return (ICalendarDayTypeBreakEditViewEvents) base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    #endregion

    #region Public methods

    public void FillControls(CalendarDayTypeBreak calendarDayTypeBreak)
    {
      // Calling .Value on the nullable ID throws when the break has no attendance type, so callers
      // must pass a break with AttendanceTypeID set.
      this.lueAttendanceTypes.EditValue = calendarDayTypeBreak.AttendanceTypeID.Value;

      // A missing From or To clears the editor rather than leaving the previous break's time on
      // screen.
      if (calendarDayTypeBreak.From == null)
        this.timeEditFrom.EditValue = null;
      else
        this.timeEditFrom.EditValue = calendarDayTypeBreak.From.ToTimeSpan();

      if (calendarDayTypeBreak.To == null)
        this.timeEditTo.EditValue = null;
      else
        this.timeEditTo.EditValue = calendarDayTypeBreak.To.ToTimeSpan();
    }

    public void FillAttendanceTypes(IList<RangeAttendanceType> types)
    {
      // The lookup binds ID as its value and CodeAndName as its display text, so every item in the
      // list must expose both.
      this.lueAttendanceTypes.Properties.DataSource = types;
    }
    #endregion

    #region Public properties

    /// <summary>
    /// The lookup's ValueMember is ID, so EditValue holds the ID of the chosen attendance type, not
    /// the item itself.
    /// </summary>
    public int? AttendanceTypeID
    {
      get { return this.lueAttendanceTypes.EditValue.AsNullableIntValue(); }
    }

    /// <summary>
    /// Only the time of day is kept, so the date part of the editor value is dropped. For example,
    /// 2014-02-21 13:30 gives 13:30.
    /// </summary>
    public TimeValue From
    {
      get { return timeEditFrom.EditValue == null ? null : TimeValue.FromTimeSpan(timeEditFrom.Time.TimeOfDay); }
    }

    public TimeValue To
    {
      // To follows the same rule as From: an empty editor gives null, and otherwise only the time
      // of day is kept, so 22:00 stays 22:00 whatever date the editor holds.
      get { return timeEditTo.EditValue == null ? null : TimeValue.FromTimeSpan(timeEditTo.Time.TimeOfDay); }
    }

    #endregion

    #region Engine Event Handlers
    public void OnTestCommand()
    {
      // With no handler attached, the command is ignored.
      EventsHandler?.OnTestCommand();
    }
    #endregion

    #region Localizable elements
    /// <summary>
    /// Text and CustomizationFormText get the same localized string, so the layout customization
    /// form shows the same caption as the dialog.
    /// </summary>
    public string LabelAttendanceType { set => this.itemAttendanceType.Text = this.itemAttendanceType.CustomizationFormText = value; }
    public string LabelFrom { set => this.itemFrom.Text = this.itemFrom.CustomizationFormText = value; }
    public string LabelTo { set => this.itemTo.Text = this.itemTo.CustomizationFormText = value; }

    /// <summary>
    /// The lookup shows this text while no attendance type is selected, for example right after
    /// ClearControls.
    /// </summary>
    public string ComboBoxAttendanceTypeNullText { set => this.lueAttendanceTypes.Properties.NullText = value; }
    #endregion
    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // base.Dispose runs in every case, including when disposing is false.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Each component enters BeginInit or SuspendLayout before its properties are set and leaves
    /// through EndInit or ResumeLayout at the end, so layout is computed once rather than per
    /// property. Both time editors start with a value at midnight and an HH:mm mask, so From and To
    /// read 00:00, not null, until FillControls or ClearControls runs. Only itemAttendanceType,
    /// itemFrom, itemTo and emptySpaceItem1 go into the root group, stacked at 0, 28, 56 and 84;
    /// the empty space's 23 pixels fill the group's 107-pixel height.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      var resources = new ComponentResourceManager(typeof (CalendarDayTypeBreakEditView));

      this.layoutControl2 = new LayoutControl();
      this.timeEditTo = new DevExpress.XtraEditors.TimeEdit();
      this.timeEditFrom = new DevExpress.XtraEditors.TimeEdit();
      this.lueAttendanceTypes = new DevExpress.XtraEditors.LookUpEdit();
      this.layoutControlCalendarDayType1 = new LayoutControlGroup();
      itemAttendanceType = new LayoutControlItem();
      itemFrom = new LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      itemTo = new LayoutControlItem();
      this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      ((ISupportInitialize)(this.layoutControlBase)).BeginInit();
      this.layoutControlBase.SuspendLayout();
      ((ISupportInitialize)(this.errorProvider)).BeginInit();
      ((ISupportInitialize)(this.layoutControl2)).BeginInit();
      this.layoutControl2.SuspendLayout();
      ((ISupportInitialize)(this.timeEditTo.Properties)).BeginInit();
      ((ISupportInitialize)(this.timeEditFrom.Properties)).BeginInit();
      ((ISupportInitialize)(this.lueAttendanceTypes.Properties)).BeginInit();
      ((ISupportInitialize)(this.layoutControlCalendarDayType1)).BeginInit();
      ((ISupportInitialize)(itemAttendanceType)).BeginInit();
      ((ISupportInitialize)(itemFrom)).BeginInit();
      ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((ISupportInitialize)(itemTo)).BeginInit();
      ((ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
      ((ISupportInitialize)(this.layoutControlItem11)).BeginInit();
      ((ISupportInitialize)(this.layoutControlItem10)).BeginInit();
      ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      ((ISupportInitialize)(this.layoutControlItem9)).BeginInit();
      ((ISupportInitialize)(this.layoutControlItem12)).BeginInit();
      this.SuspendLayout();
      // 
      // btnOK
      // 
      controlIdExtender.SetControlId(this.btnOK, null);
      this.btnOK.Location = new System.Drawing.Point(193, 2);
      // 
      // btnCancel
      // 
      controlIdExtender.SetControlId(this.btnCancel, null);
      this.btnCancel.Location = new System.Drawing.Point(283, 2);
      // 
      // layoutControlBase
      // 
      this.layoutControlBase.AllowCustomizationMenu = false;
      controlIdExtender.SetControlId(this.layoutControlBase, null);
      this.layoutControlBase.Location = new System.Drawing.Point(0, 127);
      this.layoutControlBase.Size = new System.Drawing.Size(371, 28);
      this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
      this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
      // 
      // lblError
      // 
      this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
      this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblError.Appearance.ImageIndex = 0;
      this.lblError.Size = new System.Drawing.Size(371, 20);
      // 
      // layoutControl2
      // 
      controlIdExtender.SetControlId(this.layoutControl2, null);
      this.layoutControl2.Controls.Add(this.timeEditTo);
      this.layoutControl2.Controls.Add(this.timeEditFrom);
      this.layoutControl2.Controls.Add(this.lueAttendanceTypes);
      this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl2.Location = new System.Drawing.Point(0, 20);
      this.layoutControl2.Name = "layoutControl2";
      this.layoutControl2.Root = this.layoutControlCalendarDayType1;
      this.layoutControl2.Size = new System.Drawing.Size(371, 107);
      this.layoutControl2.TabIndex = 1;
      this.layoutControl2.Text = "layoutControl2";
      // 
      // timeEditTo
      // 
      controlIdExtender.SetControlId(this.timeEditTo, null);
      this.timeEditTo.EditValue = new DateTime(2014, 2, 21, 0, 0, 0, 0);
      this.timeEditTo.Location = new System.Drawing.Point(107, 60);
      this.timeEditTo.Name = "timeEditTo";
      this.timeEditTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.timeEditTo.Properties.Appearance.Options.UseFont = true;
      this.timeEditTo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
      this.timeEditTo.Properties.EditValueChangedDelay = 5000;
      this.timeEditTo.Properties.Mask.EditMask = "HH:mm";
      this.timeEditTo.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.timeEditTo.Size = new System.Drawing.Size(260, 20);
      this.timeEditTo.StyleController = this.layoutControl2;
      this.timeEditTo.TabIndex = 6;
      this.timeEditTo.Tag = "To";
      // 
      // timeEditFrom
      // 
      controlIdExtender.SetControlId(this.timeEditFrom, null);
      this.timeEditFrom.EditValue = new DateTime(2014, 2, 21, 0, 0, 0, 0);
      this.timeEditFrom.Location = new System.Drawing.Point(107, 32);
      this.timeEditFrom.Name = "timeEditFrom";
      this.timeEditFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.timeEditFrom.Properties.Appearance.Options.UseFont = true;
      this.timeEditFrom.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
      this.timeEditFrom.Properties.EditValueChangedDelay = 5000;
      this.timeEditFrom.Properties.Mask.EditMask = "HH:mm";
      this.timeEditFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.timeEditFrom.Size = new System.Drawing.Size(260, 20);
      this.timeEditFrom.StyleController = this.layoutControl2;
      this.timeEditFrom.TabIndex = 5;
      this.timeEditFrom.Tag = "From";
      // 
      // lueAttendanceTypes
      // 
      controlIdExtender.SetControlId(this.lueAttendanceTypes, null);
      this.lueAttendanceTypes.Location = new System.Drawing.Point(107, 4);
      this.lueAttendanceTypes.Name = "lueAttendanceTypes";
      this.lueAttendanceTypes.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
      this.lueAttendanceTypes.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("CodeAndName", "CodeAndName")});
      this.lueAttendanceTypes.Properties.DisplayMember = "CodeAndName";
      this.lueAttendanceTypes.Properties.ShowHeader = false;
      this.lueAttendanceTypes.Properties.ValueMember = "ID";
      this.lueAttendanceTypes.Size = new System.Drawing.Size(260, 20);
      this.lueAttendanceTypes.StyleController = this.layoutControl2;
      this.lueAttendanceTypes.TabIndex = 4;
      this.lueAttendanceTypes.Tag = "AttendanceType";
      // 
      // layoutControlCalendarDayType1
      // 
      this.layoutControlCalendarDayType1.CustomizationFormText = "layoutControlCalendarDayType1";
      this.layoutControlCalendarDayType1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlCalendarDayType1.GroupBordersVisible = false;
      this.layoutControlCalendarDayType1.Items.AddRange(new BaseLayoutItem[] {
            itemAttendanceType,
            itemFrom,
            this.emptySpaceItem1,
            itemTo});
      this.layoutControlCalendarDayType1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlCalendarDayType1.Name = "layoutControlCalendarDayType1";
      this.layoutControlCalendarDayType1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlCalendarDayType1.Size = new System.Drawing.Size(371, 107);
      this.layoutControlCalendarDayType1.Text = "layoutControlCalendarDayType1";
      this.layoutControlCalendarDayType1.TextVisible = false;
      // 
      // itemAttendanceType
      // 
      itemAttendanceType.Control = this.lueAttendanceTypes;
      itemAttendanceType.CustomizationFormText = "itemAttendanceType";
      itemAttendanceType.Location = new System.Drawing.Point(0, 0);
      itemAttendanceType.Name = "itemAttendanceType";
      itemAttendanceType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemAttendanceType.Size = new System.Drawing.Size(371, 28);
      itemAttendanceType.Text = "itemAttendanceType";
      itemAttendanceType.TextSize = new System.Drawing.Size(100, 13);
      // 
      // itemFrom
      // 
      itemFrom.Control = this.timeEditFrom;
      itemFrom.CustomizationFormText = "itemFrom";
      itemFrom.Location = new System.Drawing.Point(0, 28);
      itemFrom.Name = "itemFrom";
      itemFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemFrom.Size = new System.Drawing.Size(371, 28);
      itemFrom.Text = "itemFrom";
      itemFrom.TextSize = new System.Drawing.Size(100, 13);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 84);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(371, 23);
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // itemTo
      // 
      itemTo.Control = this.timeEditTo;
      itemTo.CustomizationFormText = "itemTo";
      itemTo.Location = new System.Drawing.Point(0, 56);
      itemTo.Name = "itemTo";
      itemTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemTo.Size = new System.Drawing.Size(371, 28);
      itemTo.Text = "itemTo";
      itemTo.TextSize = new System.Drawing.Size(100, 13);
      // 
      // emptySpaceItem9
      // 
      this.emptySpaceItem9.AllowHotTrack = false;
      this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
      this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
      this.emptySpaceItem9.Name = "emptySpaceItem9";
      this.emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
      this.emptySpaceItem9.Text = "emptySpaceItem9";
      this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem11
      // 
      this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem11.CustomizationFormText = "CalendarDayType information reference:";
      this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
      this.layoutControlItem11.Text = "CalendarDayType information reference:";
      this.layoutControlItem11.TextAlignMode = TextAlignModeItem.CustomSize;
      this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
      this.layoutControlItem11.TextToControlDistance = 5;
      // 
      // layoutControlItem10
      // 
      this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem10.CustomizationFormText = "CalendarDayType external identifier:";
      this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
      this.layoutControlItem10.Text = "CalendarDayType external identifier:";
      this.layoutControlItem10.TextAlignMode = TextAlignModeItem.CustomSize;
      this.layoutControlItem10.TextSize = new System.Drawing.Size(160, 13);
      this.layoutControlItem10.TextToControlDistance = 5;
      // 
      // emptySpaceItem3
      // 
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem9";
      this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
      this.emptySpaceItem3.Name = "emptySpaceItem9";
      this.emptySpaceItem3.Size = new System.Drawing.Size(799, 80);
      this.emptySpaceItem3.Text = "emptySpaceItem9";
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem9
      // 
      this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem9.CustomizationFormText = "CalendarDayType information reference:";
      this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItem9.Name = "layoutControlItem11";
      this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
      this.layoutControlItem9.Text = "CalendarDayType information reference:";
      this.layoutControlItem9.TextAlignMode = TextAlignModeItem.CustomSize;
      this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
      this.layoutControlItem9.TextToControlDistance = 5;
      // 
      // layoutControlItem12
      // 
      this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem12.CustomizationFormText = "CalendarDayType external identifier:";
      this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem12.Name = "layoutControlItem10";
      this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
      this.layoutControlItem12.Text = "CalendarDayType external identifier:";
      this.layoutControlItem12.TextAlignMode = TextAlignModeItem.CustomSize;
      this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
      this.layoutControlItem12.TextToControlDistance = 5;
      // 
      // CalendarDayTypeBreakEditView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      controlIdExtender.SetControlId(this, null);
      this.Controls.Add(this.layoutControl2);
      this.Name = "CalendarDayTypeBreakEditView";
      this.Size = new System.Drawing.Size(371, 155);
      this.Controls.SetChildIndex(this.layoutControlBase, 0);
      this.Controls.SetChildIndex(this.lblError, 0);
      this.Controls.SetChildIndex(this.layoutControl2, 0);
      ((ISupportInitialize)(this.layoutControlBase)).EndInit();
      this.layoutControlBase.ResumeLayout(false);
      ((ISupportInitialize)(this.errorProvider)).EndInit();
      ((ISupportInitialize)(this.layoutControl2)).EndInit();
      this.layoutControl2.ResumeLayout(false);
      ((ISupportInitialize)(this.timeEditTo.Properties)).EndInit();
      ((ISupportInitialize)(this.timeEditFrom.Properties)).EndInit();
      ((ISupportInitialize)(this.lueAttendanceTypes.Properties)).EndInit();
      ((ISupportInitialize)(this.layoutControlCalendarDayType1)).EndInit();
      ((ISupportInitialize)(itemAttendanceType)).EndInit();
      ((ISupportInitialize)(itemFrom)).EndInit();
      ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((ISupportInitialize)(itemTo)).EndInit();
      ((ISupportInitialize)(this.emptySpaceItem9)).EndInit();
      ((ISupportInitialize)(this.layoutControlItem11)).EndInit();
      ((ISupportInitialize)(this.layoutControlItem10)).EndInit();
      ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
      ((ISupportInitialize)(this.layoutControlItem9)).EndInit();
      ((ISupportInitialize)(this.layoutControlItem12)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion


    #endregion
  }

}
