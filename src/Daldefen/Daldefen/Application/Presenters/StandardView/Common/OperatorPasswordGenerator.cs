namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Random passwords for operators (a reset, serial adding): ten letters and digits, without
    /// those easily confused (0/O, 1/l/I).
    /// </summary>
    public static class OperatorPasswordGenerator
    {
        private const string Characters = "abcdefghijkmnpqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        public static string NewPassword()
        {
            byte[] bytes = new byte[10];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(bytes);
            StringBuilder password = new StringBuilder();
            foreach (byte b in bytes)
                password.Append(Characters[b % Characters.Length]);
            return password.ToString();
        }
    }
}
