using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class EnumerableExtension
    {
        /// <summary>
        /// True when the sequence is null or has no items.
        /// </summary>
        public static bool Empty<T>(this IEnumerable<T> source)
        {
            return source == null || !source.Any();
        }

        /// <summary>
        /// The sum of the spans; zero for no items.
        /// </summary>
        public static TimeSpan Sum<T>(this IEnumerable<T> source, Func<T, TimeSpan> selector)
        {
            var sum = TimeSpan.Zero;
            foreach (var item in source)
            {
                sum += selector(item);
            }
            return sum;
        }

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }
    }
}
