using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The splash screen shown while the program starts: the product picture with the texts the
    /// view loader sends through SplashScreenCommands (start-up step, versions, product and
    /// licensee).
    /// </summary>
    public class DaldefenSplashScreen : SplashScreen
    {
        private LabelControl lblProductInfo;
        private LabelControl lblProductVersion;
        private LabelControl lblConfigurationFormatVersion;
        private LabelControl lblRegisteredFor;
        private LabelControl lblInfo;

        public DaldefenSplashScreen()
        {
            InitializeComponent();
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            if (!(cmd is SplashScreenCommands))
                return;
            string text = arg as string ?? string.Empty;
            switch ((SplashScreenCommands)cmd)
            {
                case SplashScreenCommands.ChangeInfoText:
                    lblInfo.Text = text;
                    break;
                case SplashScreenCommands.ChangeProductVarsionText:
                    lblProductVersion.Text = text;
                    break;
                case SplashScreenCommands.ChangeConfigurationFormatVersionText:
                    lblConfigurationFormatVersion.Text = text;
                    break;
                case SplashScreenCommands.ChangeProductInfoText:
                    lblProductInfo.Text = text;
                    break;
                case SplashScreenCommands.ChangeRegisteredForText:
                    lblRegisteredFor.Text = text;
                    break;
            }
        }

        private void InitializeComponent()
        {
            lblProductInfo = NewLabel("lblProductInfo", 150);
            lblProductVersion = NewLabel("lblProductVersion", 170);
            lblConfigurationFormatVersion = NewLabel("lblConfigurationFormatVersion", 190);
            lblRegisteredFor = NewLabel("lblRegisteredFor", 210);
            lblInfo = NewLabel("lblInfo", 250);
            lblInfo.Text = "Uruchamianie…";
            BackgroundImage = Properties.Resources.SPLASH_SCREEN_DALDEFENMaster3;
            BackgroundImageLayout = ImageLayout.Stretch;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(450, 280);
            Name = "DaldefenSplashScreen";
            Text = "DaldefenSplashScreen";
        }

        private LabelControl NewLabel(string name, int top)
        {
            var label = new LabelControl { Name = name, Location = new Point(20, top), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(410, 18), BackColor = Color.Transparent };
            Controls.Add(label);
            return label;
        }
    }
}
