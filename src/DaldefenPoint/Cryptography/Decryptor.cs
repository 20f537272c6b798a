using System;
using System.Security.Cryptography;

namespace Dratara.Infrastructure.Cryptography.Aes128Cbc
{
    /// <summary>
    /// Reverses Encryptor: the first 16 bytes are the IV, the rest is AES-128-CBC with PKCS7
    /// padding. A wrong key or damaged data throws CryptographicException.
    /// </summary>
    public class Decryptor
    {
        public byte[] Decrypt(byte[] data, byte[] key)
        {
            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.KeySize = 128;
                aes.Key = key;
                var iv = new byte[aes.BlockSize / 8];
                if (data.Length < iv.Length)
                    throw new CryptographicException("Data shorter than the IV.");
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (var transform = aes.CreateDecryptor())
                {
                    return transform.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                }
            }
        }
    }
}
