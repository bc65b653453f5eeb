/*
 * Wraps a Triple DES provider to turn strings into Base64 ciphertext and back. EncryptString
 * encodes text as UTF-8, encrypts it with the provider's current key and IV, and Base64-encodes
 * the result. DecryptString reverses each step and trims trailing zero characters. Key and Iv read
 * and write straight through to the shared provider, so whatever they hold at call time is used.
 * Both sides must share the same key, IV and padding for a round trip to work.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace Distributor.Admin.Classes
{
    public class DataEncryptor
    {
        private TripleDESCryptoServiceProvider _symm;

        public TripleDESCryptoServiceProvider Algorithm
        {
            get { return _symm; }
            set { _symm = value; }
        }

        public byte[] Key
        {
            get { return _symm.Key; }
            set { _symm.Key = value; }
        }

        public byte[] Iv
        {
            get { return _symm.IV; }
            set { _symm.IV = value; }
        }

        public DataEncryptor()
        {
            // A new provider comes with its own random key and IV, so a peer must be given Key and
            // Iv from this instance to decrypt its output.
            _symm = new TripleDESCryptoServiceProvider { Padding = PaddingMode.PKCS7 };
        }

        /// <summary>
        /// Uses the given provider as is, including its padding and cipher mode, and shares it with
        /// the caller.
        /// </summary>
        public DataEncryptor(TripleDESCryptoServiceProvider keys)
        {
            _symm = keys;
        }

        public DataEncryptor(byte[] key, byte[] iv)
        {
            _symm = new TripleDESCryptoServiceProvider { Padding = PaddingMode.PKCS7, Key = key, IV = iv };
        }

        public string EncryptString(string text)
        {
            return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(text)));
        }

        private byte[] Encrypt(byte[] data)
        {
            return Encrypt(data, data.Length);
        }

        private byte[] Encrypt(byte[] data, int length)
        {
            try
            {
                var ms = new MemoryStream();
                var cs = new CryptoStream(ms, _symm.CreateEncryptor(_symm.Key, _symm.IV), CryptoStreamMode.Write);
                cs.Write(data, 0, length);
                // FlushFinalBlock writes the padded last block, so the stream must be read after
                // it or the output would lack that block.
                cs.FlushFinalBlock();

                var encrypted = ms.ToArray();
                cs.Close();
                ms.Close();
                return encrypted;
            }
            catch (CryptographicException e)
            {
                Console.WriteLine("A cryptographic error occured: {0}", e.Message);
                throw;
            }
        }

        public string DecryptString(string data)
        {
            byte[] byteText = Convert.FromBase64String(data);
            byte[] value = Decrypt(byteText);
            // Removes the zero bytes that the oversized decrypt buffer leaves after the plaintext;
            // zero characters that ended the original text are removed as well.
            string result = Encoding.UTF8.GetString(value).TrimEnd(new char[] { '\0' });
            return result;
        }

        private byte[] Decrypt(byte[] data)
        {
            return Decrypt(data, data.Length);
        }

        private byte[] Decrypt(byte[] data, int length)
        {
            try
            {
                var ms = new MemoryStream(data);
                using (var decryptor = _symm.CreateDecryptor(_symm.Key, _symm.IV))
                using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                {
                    // The buffer is as long as the ciphertext, which is never shorter than the
                    // plaintext. For example, an 11-byte UTF-8 text pads to 16 bytes, so five
                    // bytes stay zero here.
                    var decrypted = new byte[length];
                    cs.Read(decrypted, 0, decrypted.Length);

                    return decrypted;
                }
            }
            catch (CryptographicException e)
            {
                Console.WriteLine("A cryptographic error occured: {0}", e.Message);
                throw;
            }
        }
    }
}
