// Stand-in for DevExpress.Utils.ImageCollectionImages of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> _keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string name) => _keys[index] = name;

        public Image this[string key]
        {
            get
            {
                foreach (var pair in _keys)
                {
                    if (pair.Value == key && pair.Key < Count)
                    {
                        return this[pair.Key];
                    }
                }
                return null;
            }
        }

        public int IndexOfKey(string key)
        {
            foreach (var pair in _keys)
            {
                if (pair.Value == key)
                {
                    return pair.Key;
                }
            }
            return -1;
        }
    }
}
