/*
 * Specializes the shared licensing-server selection view for this application, supplying 8850 as
 * its default port through the protected DefaultPort override.
 */
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the DaldefenLicensingServerSelectView
    /// </summary>
    public partial class DaldefenLicensingServerSelectView : Dratara.Presentation.WindowsForms.StandardView.Core.LicensingServerSelectView
    {
        public DaldefenLicensingServerSelectView()
        {
            InitializeComponent();
        }

        protected override int DefaultPort
        {
            get { return 8850; }
        }
    }
}
