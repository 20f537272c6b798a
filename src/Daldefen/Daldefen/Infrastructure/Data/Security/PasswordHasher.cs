/*
 * Turns a password into a string holding the iteration count, a random 16-byte salt and a 20-byte
 * PBKDF2 key. It checks a password by rederiving the key with the stored salt and count and
 * comparing the results.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Dratara.Daldefen.Infrastructure.Data.Security
{
    /// <summary>
    /// Operators' passwords as salted PBKDF2 (HMAC-SHA1) hashes: PBKDF2$iterations$salt$hash, in Base64.
    /// </summary>
    public static class PasswordHasher
    {
        private const string Prefix = "PBKDF2$";
        private const int Iterations = 10000;

        public static bool IsHash(string value)
        {
            return value != null && value.StartsWith(Prefix, StringComparison.Ordinal);
        }

        public static string Hash(string password)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            return string.Format("{0}{1}${2}${3}", Prefix, Iterations, Convert.ToBase64String(salt), Convert.ToBase64String(Derive(password, salt, Iterations)));
        }

        public static bool Verify(string password, string storedHash)
        {
            // A value without the prefix yields no parts and so returns false.
            // "PBKDF2$10000$salt$key" splits into exactly four parts because Base64 never contains
            // '$'. Using the stored count lets hashes made with another count still verify.
            string[] parts = IsHash(storedHash) ? storedHash.Split('$') : new string[0];
            int iterations;
            if (parts.Length != 4 || !int.TryParse(parts[1], out iterations))
                return false;

            byte[] expected = Convert.FromBase64String(parts[3]);
            byte[] actual = Derive(password ?? string.Empty, Convert.FromBase64String(parts[2]), iterations);
            // After the lengths match, every byte pair is XORed and the results are ORed together.
            // The whole key is examined wherever a mismatch lies.
            return actual.Length == expected.Length && actual.Zip(expected, (a, b) => a ^ b).Aggregate(0, (sum, b) => sum | b) == 0;
        }

        private static byte[] Derive(string password, byte[] salt, int iterations)
        {
            // Twenty bytes is the HMAC-SHA1 output length, which this Rfc2898DeriveBytes
            // constructor uses.
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, iterations))
                return pbkdf2.GetBytes(20);
        }
    }
}
