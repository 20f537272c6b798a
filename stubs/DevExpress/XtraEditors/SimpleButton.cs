// Stand-in for DevExpress.XtraEditors.SimpleButton of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A push button.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseBackColor)
                {
                    UseVisualStyleBackColor = false;
                }
                Appearance.ApplyTo(this);
            };
            ImageOptions.Changed += (s, e) =>
            {
                base.Image = ImageOptions.Image;
                TextImageRelation = ImageOptions.Image == null ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();

        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();

        public new Image Image
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        public ImageLocation ImageLocation { get; set; }

        public bool AllowFocus
        {
            get => TabStop;
            set => TabStop = value;
        }

        public bool AllowHtmlDraw { get; set; }

        public IStyleController StyleController { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public string ToolTip { get; set; }

        public Controls.BorderStyles ButtonStyle { get; set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        public bool ShowFocusRectangle { get; set; }
    }
}
