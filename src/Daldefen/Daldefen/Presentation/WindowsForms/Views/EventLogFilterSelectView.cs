/*
 * A dialog built on the shared AddView base, holding one EventLogFilterDefiningControl that fills
 * its layout area and to which it hands on nearly every member. Fill* methods load the choice
 * lists, the Label* and *Text setters pass captions and messages down, and the read-only
 * properties return the filter values chosen in the control. The view keeps no filter state of its
 * own, so all list contents, captions and selections live in the inner control. TimeRangeFormater,
 * a separate static helper, turns an optional start and end date into a one-line description.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	public class EventLogFilterSelectView : Dratara.Presentation.WindowsForms.StandardView.Core.AddView, IEventLogFilterSelectView
	{
		public EventLogFilterSelectView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The requested state is ignored for command code 3, which is always forced to Invisible.
		/// For example, asking for Enabled still gives Invisible. Code 1 never reaches the base, so
		/// its state stays whatever was last set. All other codes go to the base unchanged.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 3:
					base.SetCommandState(command, CommandState.Invisible);
					break;
				// Leaving this case empty drops the request rather than passing it to the base.
				case 1:
				{
					break;
				}
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// Each Fill method hands its list to the inner control unchanged; this class neither
		/// copies nor checks it.
		/// </summary>
		public void FillTimeRangeTypes(IList<ListItem> timeRangeTypes)
		{
			this.filterDefiningControl.FillTimeRangeTypes(timeRangeTypes);
		}

		public void FillEmployees(IList<Employee> employees)
		{
			this.filterDefiningControl.FillEmployees(employees);
		}

		public void FillGroups(IList<Group> groups)
		{
			this.filterDefiningControl.FillGroups(groups);
		}

		public void FillTerminals(IList<Terminal> terminals)
		{
			this.filterDefiningControl.FillTerminals(terminals);
		}

		public void FillEventTypes(IList<EventType> eventTypes)
		{
			this.filterDefiningControl.FillEventTypes(eventTypes);
		}

		public void FillIsAdded(IList<ListItem> added)
		{
			this.filterDefiningControl.FillIsAdded(added);
		}

		public void FillIsDeleted(IList<ListItem> deleted)
		{
			this.filterDefiningControl.FillIsDeleted(deleted);
		}

		public void FillStatuses(IList<ListItem> statuses)
		{
			this.filterDefiningControl.FillStatuses(statuses);
		}
		public void FillResultLimits(IList<ListItem> resultLimits)
		{
			this.filterDefiningControl.FillResultLimits(resultLimits);
		}

		/// <summary>
		/// This only delegates to the inner control; the view does no further work once the lists
		/// are filled.
		/// </summary>
		public void FinishSettingViewAfterFilling()
		{
			this.filterDefiningControl.FinishSettingViewAfterFilling();
		}

		public void EnableTimeRangeTypes(bool enable)
		{
			this.filterDefiningControl.EnableTimeRangeTypes(enable);
		}

		/// <summary>
		/// These getters read the inner control each time they are called, so they return its
		/// current values rather than values cached when the dialog opened.
		/// </summary>
		public byte TimeRangeType
		{
			get { return this.filterDefiningControl.TimeRangeType; }
		}

		public DateTime? TimeRangeStart
		{
			get { return this.filterDefiningControl.TimeRangeStart; }
		}

		public DateTime? TimeRangeEnd
		{
			get { return this.filterDefiningControl.TimeRangeEnd; }
		}

		public int ResultLimit
		{
			get { return this.filterDefiningControl.ResultLimit; }
		}

		public string Employees
		{
			get { return this.filterDefiningControl.Employees; }
		}

		public string Groups
		{
			get { return this.filterDefiningControl.Groups; }
		}

		public string Terminals
		{
			get { return this.filterDefiningControl.Terminals; }
		}

		public string EventTypes
		{
			get { return this.filterDefiningControl.EventTypes; }
		}

		public bool? IsAdded
		{
			get { return this.filterDefiningControl.IsAdded; }
		}

		public bool? IsDeleted
		{
			get { return this.filterDefiningControl.IsDeleted; }
		}

		public string Statuses
		{
			get { return this.filterDefiningControl.Statuses; }
		}

		/// <summary>
		/// These properties are write-only, so a caption set here cannot be read back through the
		/// view.
		/// </summary>
		public string LabelLoggedOn { set { filterDefiningControl.LabelLoggedOn = value; } }

		public string LabelEmployees { set { filterDefiningControl.LabelEmployees = value; } }

		public string LabelGroups { set { filterDefiningControl.LabelGroups = value; } }

		public string LabelTerminals { set { filterDefiningControl.LabelTerminals = value; } }

		public string LabelEventTypes { set { filterDefiningControl.LabelEventTypes = value; } }

		public string LabelIsAdded { set { filterDefiningControl.LabelIsAdded = value; } }

		public string LabelIsDeleted { set { filterDefiningControl.LabelIsDeleted = value; } }

		public string LabelStatus { set { filterDefiningControl.LabelStatus = value; } }

		public string LabelResultLimit { set { filterDefiningControl.LabelResultLimit = value; } }

		public string TimeRangeFormaterAllToText { set { filterDefiningControl.TimeRangeFormaterAllToText = value; } }

		public string TimeRangeFormaterAnyTimeText { set { filterDefiningControl.TimeRangeFormaterAnyTimeText = value; } }

		public string TimeRangeFormaterFromToLastText { set { filterDefiningControl.TimeRangeFormaterFromToLastText = value; } }

		public string TimeRangeFormaterFromToText { set { filterDefiningControl.TimeRangeFormaterFromToText = value; } }

		public string AnyText { set { filterDefiningControl.AnyText = value; } }

		public string SearchText { set { filterDefiningControl.SearchText = value; } }

		public string ButtonSelectAllText { set { filterDefiningControl.ButtonSelectAllText = value; } }

		public string ButtonUnselectAllText { set { filterDefiningControl.ButtonUnselectAllText = value; } }

		public string QuestionSwitchToAnyFilterTitleText { set { filterDefiningControl.QuestionSwitchToAnyFilterTitleText = value; } }

		public string QuestionSwitchToAnyText { set { filterDefiningControl.QuestionSwitchToAnyText = value; } }

		/// <summary>
		/// The filter is passed straight to the inner control, and the view keeps no reference to
		/// it.
		/// </summary>
		public void SaveFilterBeforeFilling(EventLogFilter filter)
		{
			filterDefiningControl.SaveFilterBeforeFilling(filter);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// The designer's components container is disposed only on an explicit dispose, not
			// from a finalizer. The base cleanup runs in both cases.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogFilterSelectView));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.filterDefiningControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.EventLogFilterDefiningControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
			this.layoutControlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnOK.Appearance.Options.UseBackColor = true;
			this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.Location = new System.Drawing.Point(253, 2);
			// 
			// btnCancel
			// 
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.Location = new System.Drawing.Point(343, 2);
			// 
			// layoutControlBase
			// 
			this.layoutControlBase.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 313);
			this.layoutControlBase.Size = new System.Drawing.Size(431, 28);
			this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
			this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			this.lblError.Appearance.Options.UseBackColor = true;
			this.lblError.Appearance.Options.UseForeColor = true;
			this.lblError.Appearance.Options.UseImageAlign = true;
			this.lblError.Appearance.Options.UseImageIndex = true;
			this.lblError.Appearance.Options.UseImageList = true;
			this.lblError.Size = new System.Drawing.Size(431, 20);
			// 
			// svgImageCollection
			// 
			this.svgImageCollection.Add("erase", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SvgImageCollection.erase"))));
			this.svgImageCollection.Add("save", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SvgImageCollection.save"))));
			this.svgImageCollection.Add("link", "image://svgimages/spreadsheet/link.svg");
			this.svgImageCollection.Add("print", "image://svgimages/spreadsheet/printtitles.svg");
			this.svgImageCollection.Add("check", "image://svgimages/snap/calcbool.svg");
			this.svgImageCollection.Add("uncheck", "image://svgimages/snap/none.svg");
			this.svgImageCollection.Add("copy", "image://svgimages/edit/copy.svg");
			this.svgImageCollection.Add("add", "image://svgimages/icon builder/actions_addcircled.svg");
			this.svgImageCollection.Add("unlink", "image://svgimages/spreadsheet/unlink.svg");
			this.svgImageCollection.Add("edit", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SvgImageCollection.edit"))));
			this.svgImageCollection.Add("delete", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SvgImageCollection.delete"))));
			this.svgImageCollection.Add("open", "image://svgimages/actions/open2.svg");
			// 
			// layoutControl1
			// 
			this.controlIdExtender.SetControlId(this.layoutControl1, null);
			this.layoutControl1.Controls.Add(this.filterDefiningControl);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 20);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(431, 293);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// filterDefiningControl
			// 
			this.controlIdExtender.SetControlId(this.filterDefiningControl, null);
			this.filterDefiningControl.Location = new System.Drawing.Point(2, 2);
			this.filterDefiningControl.Name = "filterDefiningControl";
			this.filterDefiningControl.Size = new System.Drawing.Size(427, 289);
			this.filterDefiningControl.TabIndex = 4;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(431, 293);
			this.Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.filterDefiningControl;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(431, 293);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// EventLogFilterSelectView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl1);
			this.Name = "EventLogFilterSelectView";
			this.ParentHeight = 341;
			this.ParentWidth = 431;
			this.Size = new System.Drawing.Size(431, 341);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControlBase, 0);
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
			this.layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		/// <summary>
		/// This is the only child that holds filter data. Every interface member uses it, so it
		/// must be created by InitializeComponent before any of them is called.
		/// </summary>
		private EventLogFilterDefiningControl filterDefiningControl;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.Utils.SvgImageCollection svgImageCollection;
		/// <summary>
		/// This container owns svgImageCollection, which is created with it, so Dispose releases
		/// the images too.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}

	/// <summary>
	/// The format strings are public static fields, so any assignment changes the output of every
	/// later Format call in the process.
	/// </summary>
	public static class TimeRangeFormater
	{
		public static string FromToText = "From {0} to {1}";
		public static string FromToLastText = "From {0} to last event";
		public static string AllToText = "All events to {0}";
		public static string AnyTimeText = "Any time";
		/// <summary>
		/// The result depends on which dates are present. For example, start set with end null uses
		/// FromToLastText with the start filling {0}. Both set uses FromToText with start in {0}
		/// and end in {1}. Only end set uses AllToText. Neither set returns AnyTimeText as it is,
		/// without formatting.
		/// </summary>
		public static string Format(DateTime? startDate, DateTime? endDate)
		{
			// The both-dates case must be tested first, or a full range would fall into the
			// start-only branch and lose its end date.
			if (startDate.HasValue && endDate.HasValue)
				return TimeRangeFormater.FromToText.FormatWith(startDate, endDate);
			else if (startDate.HasValue)
				return TimeRangeFormater.FromToLastText.FormatWith(startDate);
			else if (endDate.HasValue)
				return TimeRangeFormater.AllToText.FormatWith(endDate);
			else
				return TimeRangeFormater.AnyTimeText;
		}
	}
}
