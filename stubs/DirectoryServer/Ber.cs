// Part of the directory server stand-in (see Program.cs): the BER encoding LDAP messages use, as
// far as the stand-in needs it (definite lengths, integers, strings, constructed elements).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DirectoryServer
{
    internal static class Ber
    {
        internal class Element
        {
            public byte Tag;
            public byte[] Value;
        }

        /// <summary>The next element of the stream, or null at its end.</summary>
        public static Element Read(Stream stream)
        {
            // Only a one-byte tag is read. A length byte of 0x80, which is BER's indefinite form,
            // gives a count of 0 and so an empty value. Multi-byte tags and indefinite lengths are
            // therefore not decoded as BER defines them.
            int tag = stream.ReadByte();
            if (tag < 0)
                return null;
            int length = stream.ReadByte();
            if ((length & 0x80) != 0)
            {
                int count = length & 0x7f;
                length = 0;
                for (int i = 0; i < count; i++)
                    length = (length << 8) | stream.ReadByte();
            }
            var value = new byte[length];
            for (int read = 0; read < length;)
            {
                int n = stream.Read(value, read, length - read);
                if (n <= 0)
                    throw new IOException("Connection closed inside a message");
                read += n;
            }
            return new Element { Tag = (byte)tag, Value = value };
        }

        public static List<Element> Children(byte[] content)
        {
            var children = new List<Element>();
            using (var stream = new MemoryStream(content))
            {
                Element element;
                while ((element = Read(stream)) != null)
                    children.Add(element);
            }
            return children;
        }

        public static long Integer(byte[] value)
        {
            long result = (sbyte)value[0];
            foreach (var b in value.Skip(1))
                result = (result << 8) | b;
            return result;
        }

        public static byte[] Integer(int value)
        {
            var bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)value);
                value >>= 8;
            } while (value != 0 && value != -1);
            if ((bytes[0] & 0x80) != 0 && value == 0)
                bytes.Insert(0, 0);
            return Encode(0x02, bytes.ToArray());
        }

        public static byte[] String(string text)
        {
            return Encode(0x04, Encoding.UTF8.GetBytes(text));
        }

        public static byte[] Concat(params byte[][] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }

        public static byte[] Encode(byte tag, params byte[][] content)
        {
            var value = Concat(content);
            var length = value.Length < 0x80
                ? new[] { (byte)value.Length }
                : new byte[] { 0x84, (byte)(value.Length >> 24), (byte)(value.Length >> 16), (byte)(value.Length >> 8), (byte)value.Length };
            return Concat(new[] { tag }, length, value);
        }
    }
}
