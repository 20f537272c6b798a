/*
 * Settings shared by Server and AsyncClient: Enabled turns on encryption of outgoing payloads and
 * decryption of incoming flagged ones, and Key is passed to both.
 */
using System;

namespace Dratara.Infrastructure.Communication.DaldefenPoint
{
    public class EncryptionConfiguration
    {
        public bool Enabled;
        public Byte[] Key;
    }
}
