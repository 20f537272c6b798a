namespace Dratara.Infrastructure.Utils.Language
{
    /// <summary>
    /// Polish plural forms of a noun after a number.
    /// </summary>
    public static class PolishPlural
    {
        /// <summary>
        /// one for 1 ("dzień"), few for numbers ending in 2-4 except 12-14 ("dni" / "lata"), many
        /// for the rest ("lat").
        /// </summary>
        public static string Select(long number, string one, string few, string many)
        {
            var n = number < 0 ? -number : number;
            if (n == 1)
            {
                return one;
            }
            var lastDigit = n % 10;
            var lastTwoDigits = n % 100;
            return lastDigit >= 2 && lastDigit <= 4 && (lastTwoDigits < 12 || lastTwoDigits > 14) ? few : many;
        }
    }
}
