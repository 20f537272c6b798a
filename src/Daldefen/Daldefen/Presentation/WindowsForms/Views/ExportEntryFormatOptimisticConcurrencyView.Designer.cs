using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class ExportEntryFormatOptimisticConcurrencyView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportEntryFormatOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // ExportEntryFormatOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "ExportEntryFormatOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
    #region Tabbed text editor
    class ExportEntryFormatTabbedTextEditor : DevExpress.XtraRichEdit.RichEditControl
    {
        DevExpress.XtraRichEdit.API.Native.DocumentPosition pos;
        int _maxTextLength;

        public ExportEntryFormatTabbedTextEditor()
            : base()
        {
            _maxTextLength = 100;
            MaximumSize = new System.Drawing.Size(0, 26);

            ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            AcceptsEscape = false;
            AcceptsReturn = false;
            Options.Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Hidden;
            Options.VerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            ContentChanged += new EventHandler(OnContentChanged);

            Options.FormattingMarkVisibility.Space = DevExpress.XtraRichEdit.RichEditFormattingMarkVisibility.Visible;
            Options.FormattingMarkVisibility.TabCharacter = DevExpress.XtraRichEdit.RichEditFormattingMarkVisibility.Visible;
            Options.Behavior.Copy = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.Cut = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.CreateNew = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.Drag = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.EastAsianTextAlignment = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.Encrypt = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.Drop = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.OfficeScrolling = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.Open = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.Paste = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.Printing = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.Save = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            Options.Behavior.Zooming = DevExpress.XtraRichEdit.DocumentCapability.Disabled;

            SearchFormShowing += new DevExpress.XtraRichEdit.SearchFormShowingEventHandler(OnSearchFormShowing);
            Document.ParagraphStyles[0].Spacing = 0;
        }

        void OnSearchFormShowing(object sender, DevExpress.XtraRichEdit.SearchFormShowingEventArgs e)
        {
            e.Handled = true;
        }

        public int MaxTextLength
        {
            set { _maxTextLength = value; }
        }

        void OnContentChanged(object sender, EventArgs e)
        {
            if (((DevExpress.XtraRichEdit.RichEditControl)sender).Text.Length > _maxTextLength)
            {
                pos = Document.CaretPosition;
                pos = Document.CaretPosition;
                UndoOperation();
            }
        }

        public void UndoOperation()
        {
            SuspendLayout();
            this.Text = Document.GetText(Document.CreateRange(0, _maxTextLength));
            Document.CaretPosition = pos;
            ResumeLayout();
        }
    }
    #endregion;

}
