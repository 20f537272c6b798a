// Stand-in for DevExpress.Data.Extensions.DataExtensions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;

namespace DevExpress.Data.Extensions
{
    public static class DataExtensions
    {
        public static int FindIndex<T>(this IEnumerable<T> source, Predicate<T> match)
        {
            var index = 0;
            foreach (var item in source)
            {
                if (match(item))
                {
                    return index;
                }
                index++;
            }
            return -1;
        }
    }
}
