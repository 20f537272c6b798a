using System;
using System.Security.Cryptography;

namespace Dratara.Infrastructure.Cryptography.Aes128Cbc
{
    /// <summary>
    /// AES-128 in CBC mode with PKCS7 padding. A fresh random IV is drawn for every message and sent
    /// as the first 16 bytes of the result, so only the 16-byte key has to be shared.
    /// </summary>
    public class Encryptor
    {
        public byte[] Encrypt(byte[] data, byte[] key)
        {
            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.KeySize = 128;
                aes.Key = key;
                aes.GenerateIV();
                using (var transform = aes.CreateEncryptor())
                {
                    var cipher = transform.TransformFinalBlock(data, 0, data.Length);
                    var result = new byte[aes.IV.Length + cipher.Length];
                    Array.Copy(aes.IV, result, aes.IV.Length);
                    Array.Copy(cipher, 0, result, aes.IV.Length, cipher.Length);
                    return result;
                }
            }
        }
    }
}
