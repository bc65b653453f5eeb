/*
 * The constructor expands the key once into the round-key table, which Encrypt reads for every
 * 8-byte block and Dispose overwrites with zeros. Blocks are encrypted independently, with no
 * chaining, so equal 8-byte chunks of input give equal output.
 */
using System;
using System.Text;

namespace Distributor.Admin.Classes
{
    /// <summary>
    /// Блочный шифр RC5-32/12: 32-битные слова, 12 раундов, ключ любой длины
    /// </summary>
    /// <remarks>
    /// Строка шифруется в UTF-8, дополняется нулями до целых блоков по 8 байт,
    /// каждый блок шифруется отдельно
    /// </remarks>
    public sealed class Rc5Crypto : IDisposable
    {
        private const int Rounds = 12;

        private const uint P32 = 0xB7E15163;

        private const uint Q32 = 0x9E3779B9;

        /// <summary>
        /// Two whitening keys plus two per round give 26 entries.
        /// </summary>
        private readonly uint[] _keyTable = new uint[2 * Rounds + 2];

        public Rc5Crypto(byte[] key)
        {
            if (key == null)
                throw new ArgumentNullException("key");
            // Key bytes are packed little-endian into 32-bit words: a 5-byte key gives (5+3)/4 = 2
            // words, with byte 4 alone in the second. An empty key still gets one zero word, so
            // the mixing loop has a word to index.
            var words = new uint[Math.Max(1, (key.Length + 3) / 4)];
            for (var i = key.Length - 1; i >= 0; i--)
                words[i / 4] = (words[i / 4] << 8) + key[i];
            _keyTable[0] = P32;
            for (var i = 1; i < _keyTable.Length; i++)
                _keyTable[i] = _keyTable[i - 1] + Q32;
            uint a = 0, b = 0;
            // Three passes run over the longer of the two arrays; with 26 table entries and a key
            // of up to 104 bytes, that is 78 steps.
            for (int k = 0, i = 0, j = 0; k < 3 * Math.Max(_keyTable.Length, words.Length); k++)
            {
                a = _keyTable[i] = RotateLeft(_keyTable[i] + a + b, 3);
                // RotateLeft takes the rotation amount a+b modulo 32.
                b = words[j] = RotateLeft(words[j] + a + b, (int)(a + b));
                i = (i + 1) % _keyTable.Length;
                j = (j + 1) % words.Length;
            }
        }

        public byte[] Encrypt(string text)
        {
            var data = Encoding.UTF8.GetBytes(text);
            // Length is rounded up to whole blocks: 9 bytes give 16, and empty text gives an empty
            // array.
            var result = new byte[(data.Length + 7) / 8 * 8];
            Array.Copy(data, result, data.Length);
            for (var offset = 0; offset < result.Length; offset += 8)
            {
                var a = BitConverter.ToUInt32(result, offset) + _keyTable[0];
                var b = BitConverter.ToUInt32(result, offset + 4) + _keyTable[1];
                for (var i = 1; i <= Rounds; i++)
                {
                    a = RotateLeft(a ^ b, (int)b) + _keyTable[2 * i];
                    b = RotateLeft(b ^ a, (int)a) + _keyTable[2 * i + 1];
                }
                BitConverter.GetBytes(a).CopyTo(result, offset);
                BitConverter.GetBytes(b).CopyTo(result, offset + 4);
            }
            return result;
        }

        public void Dispose()
        {
            Array.Clear(_keyTable, 0, _keyTable.Length);
        }

        private static uint RotateLeft(uint value, int shift)
        {
            // For a shift of 0, C# masks the right shift by 32 down to 0, so the value comes back
            // unchanged.
            shift &= 31;
            return (value << shift) | (value >> (32 - shift));
        }
    }
}
