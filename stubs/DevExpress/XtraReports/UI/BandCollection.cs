// Stand-in for DevExpress.XtraReports.UI.BandCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class BandCollection : List<Band>
    {
        private readonly XRControl _owner;

        public BandCollection(XRControl owner)
        {
            _owner = owner;
        }

        public new void Add(Band band)
        {
            band.Parent = _owner;
            base.Add(band);
        }

        public void AddRange(Band[] bands)
        {
            foreach (var band in bands)
            {
                Add(band);
            }
        }

        public Band this[string name] => this.FirstOrDefault(b => b.Name == name);

        public Band GetBandByType(Type type) => this.FirstOrDefault(type.IsInstanceOfType);
    }
}
