using System.Linq;
using System.Windows.Forms;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// A property grid whose description panel has a settable height.
    /// </summary>
    public class DrataraPropertyGrid : PropertyGrid
    {
        private int _propertyDescriptionHeight = 60;

        public DrataraPropertyGrid()
        {
            ToolbarVisible = false;
        }

        /// <summary>Height of the panel under the grid that describes the selected property.</summary>
        public int PropertyDescriptionHeight
        {
            get { return _propertyDescriptionHeight; }
            set
            {
                _propertyDescriptionHeight = value;
                ApplyDescriptionHeight();
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            ApplyDescriptionHeight();
        }

        private void ApplyDescriptionHeight()
        {
            var description = Controls.Cast<Control>().FirstOrDefault(c => c.GetType().Name == "DocComment");
            if (description != null && description.Height != _propertyDescriptionHeight)
                description.Height = _propertyDescriptionHeight;
        }
    }
}
