/*
 * A borderless About dialog that fades in, fills its labels with localized product text, and can
 * open the open-source license document. ShowAbout is the entry point. It creates the form fully
 * transparent, then starts a timer that raises its opacity step by step while the dialog runs
 * modally. The window has no border, so the mouse handlers let the user drag it by its lower area,
 * and a click in the upper area or the Escape key closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	public class AboutView : XtraForm
	{
		private readonly AboutViewLocalizationTool _aboutViewLocalizationTool;
		private readonly static Color COLOR2 = Color.FromArgb(167, 167, 167);
		/// <summary>
		/// Set by a left-button press in the drag area and cleared on release. While it is true,
		/// mouse moves shift the form.
		/// </summary>
		private bool _blnMoving;
		private int _mouseDownX;
		private int _mouseDownY;
		private LabelControl lblProductDescription;
		private LabelControl lblLicensedTo;
		private LabelControl lblVersion;
		private LabelControl lblCorporight;
		private LabelControl lblRelease;
		private LabelControl lblPublicationDate;
        private HyperlinkLabelControl openSourceLicensesHyperlinkLabel;
        private System.ComponentModel.IContainer components = null;

        public AboutView(AboutViewLocalizationTool aboutViewLocalizationTool )
		{
			_aboutViewLocalizationTool = aboutViewLocalizationTool;
            // Must run first: the labels that the next two calls set are created here.
            InitializeComponent();
            SetLocalizedText();
            SetColorText();
        }

		private void SetLocalizedText()
		{
			lblLicensedTo.Text = _aboutViewLocalizationTool.RegisteredForText;
			lblProductDescription.Text = _aboutViewLocalizationTool.ProductDescriptionText;
			lblPublicationDate.Text = _aboutViewLocalizationTool.ReleaseDateText;
			lblRelease.Text = _aboutViewLocalizationTool.OptionalParameterLocalizationText;				
			lblVersion.Text = _aboutViewLocalizationTool.ProductVersionText;	
			lblCorporight.Text = _aboutViewLocalizationTool.ProductCopyrightText;							
		}
		
		private void SetColorText()
		{
			lblLicensedTo.ForeColor = Color.Black;
			lblProductDescription.ForeColor = Color.Black;
			lblPublicationDate.ForeColor = COLOR2;
			lblRelease.ForeColor = COLOR2;
			lblVersion.ForeColor = COLOR2;
			lblCorporight.ForeColor = COLOR2;			
		}
		
		public static void ShowAbout(Form parent, AboutViewLocalizationTool aboutViewLocalizationTool)
		{
			// The form starts at opacity 0 so the timer can fade it in from fully transparent.
			AboutView abView = new AboutView(aboutViewLocalizationTool) { Opacity = 0 };
            System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();
			tmr.Tag = abView;
			tmr.Interval = 20;
			// The timer finds its form through Tag, so the static handler needs no other state.
			tmr.Tick += TmrTick;
			tmr.Start();
			// ShowDialog blocks until the form closes, so Dispose runs only afterwards.
			abView.ShowDialog(parent);
			abView.Dispose();
		}
		
		private static void TmrTick(object sender, EventArgs e)
		{
            System.Windows.Forms.Timer t = sender as System.Windows.Forms.Timer;
			Form frm = t.Tag as Form;
			if (frm == null)
			{
				t.Stop();
			}
			else
			{
				try
				{
					// Each 20 ms tick adds 0.07. After 15 ticks the sum passes 0.99 (0.07 × 15 =
					// 1.05), about 300 ms in all.
					frm.Opacity += 0.07;
					// Clearing Tag ends the fade. The next tick sees null and stops the timer.
					if (frm.Opacity >= 0.99D) t.Tag = null;
				}
				catch { }
			}
		}

        private void openSourceLicensesHyperlinkLabel_Click(object sender, EventArgs e)
        {
            // The path is the application base directory plus a fixed relative path to an RTF
            // file.
            OpenSourceLicensesView analysisView = new OpenSourceLicensesView(AppContext.BaseDirectory + @"\Licenses\open source\DALDEFENMasterOpenSourceLicenses.rtf");
            analysisView.Text = _aboutViewLocalizationTool.OpenSourceFormTitleText;
            analysisView.CloseButtonCaption = _aboutViewLocalizationTool.OpenSourceFormBtnCloseCaption;
            analysisView.StartPosition = FormStartPosition.CenterParent;
            analysisView.ShowDialog(this);
            analysisView.Dispose();
        }

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyData == Keys.Escape)
			{
				e.Handled = true;
				Close();
			}
			base.OnKeyDown(e);
		}
		
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// A click above y = 250 (client coordinates) closes the dialog. Only the area below it
			// starts a drag.
			if (e.Y < 250) base.Close();
			else
			{
				if (e.Button == MouseButtons.Left)
				{
					_blnMoving = true;
					_mouseDownX = e.X;
					_mouseDownY = e.Y;
				}
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			// The form moves by the offset from the grab point. Because e.X and e.Y are relative
			// to the form, the cursor keeps the same spot on the form as it moves.
			if (_blnMoving) this.Location = new Point(this.Location.X + (e.X - _mouseDownX), this.Location.Y + (e.Y - _mouseDownY));
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button == MouseButtons.Left) _blnMoving = false;
		}        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The label texts set here are placeholders that SetLocalizedText
        /// replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProductDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblLicensedTo = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblCorporight = new DevExpress.XtraEditors.LabelControl();
            this.lblRelease = new DevExpress.XtraEditors.LabelControl();
            this.lblPublicationDate = new DevExpress.XtraEditors.LabelControl();
            this.openSourceLicensesHyperlinkLabel = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.SuspendLayout();
            // 
            // lblProductDescription
            // 
            this.lblProductDescription.Appearance.Options.UseTextOptions = true;
            this.lblProductDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProductDescription.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.lblProductDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblProductDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProductDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProductDescription.Location = new System.Drawing.Point(36, 224);
            this.lblProductDescription.Name = "lblProductDescription";
            this.lblProductDescription.Size = new System.Drawing.Size(220, 59);
            this.lblProductDescription.TabIndex = 0;
            this.lblProductDescription.Text = "VISO XT 1.0 Management and Monitoring Application for RACS5 Physical Access Contro" +
    "l System";
            // 
            // lblLicensedTo
            // 
            this.lblLicensedTo.Appearance.Options.UseTextOptions = true;
            this.lblLicensedTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLicensedTo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblLicensedTo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblLicensedTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLicensedTo.Location = new System.Drawing.Point(304, 147);
            this.lblLicensedTo.Name = "lblLicensedTo";
            this.lblLicensedTo.Size = new System.Drawing.Size(188, 51);
            this.lblLicensedTo.TabIndex = 1;
            this.lblLicensedTo.Text = "Zarejestrowano dla:";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(304, 203);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(34, 13);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Wersja";
            // 
            // lblCorporight
            // 
            this.lblCorporight.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCorporight.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.lblCorporight.Appearance.Options.UseFont = true;
            this.lblCorporight.Appearance.Options.UseForeColor = true;
            this.lblCorporight.Location = new System.Drawing.Point(36, 330);
            this.lblCorporight.Name = "lblCorporight";
            this.lblCorporight.Size = new System.Drawing.Size(43, 11);
            this.lblCorporight.TabIndex = 3;
            this.lblCorporight.Text = "Corporight";
            // 
            // lblRelease
            // 
            this.lblRelease.Location = new System.Drawing.Point(304, 222);
            this.lblRelease.Name = "lblRelease";
            this.lblRelease.Size = new System.Drawing.Size(42, 13);
            this.lblRelease.TabIndex = 4;
            this.lblRelease.Text = "Wydanie";
            // 
            // lblPublicationDate
            // 
            this.lblPublicationDate.Location = new System.Drawing.Point(304, 242);
            this.lblPublicationDate.Name = "lblPublicationDate";
            this.lblPublicationDate.Size = new System.Drawing.Size(74, 13);
            this.lblPublicationDate.TabIndex = 5;
            this.lblPublicationDate.Text = "Data publickacji";
            // 
            // openSourceLicensesHyperlinkLabel
            // 
            this.openSourceLicensesHyperlinkLabel.Location = new System.Drawing.Point(401, 330);
            this.openSourceLicensesHyperlinkLabel.Name = "openSourceLicensesHyperlinkLabel";
            this.openSourceLicensesHyperlinkLabel.Size = new System.Drawing.Size(105, 13);
            this.openSourceLicensesHyperlinkLabel.TabIndex = 7;
            this.openSourceLicensesHyperlinkLabel.Text = "Open Source Licenses";
            this.openSourceLicensesHyperlinkLabel.Click += new System.EventHandler(this.openSourceLicensesHyperlinkLabel_Click);
            // 
            // AboutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_about_backgound;
            this.ClientSize = new System.Drawing.Size(518, 355);
            this.Controls.Add(this.openSourceLicensesHyperlinkLabel);
            this.Controls.Add(this.lblPublicationDate);
            this.Controls.Add(this.lblRelease);
            this.Controls.Add(this.lblCorporight);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblLicensedTo);
            this.Controls.Add(this.lblProductDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "AboutView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
