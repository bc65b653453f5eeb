/*
 * Checks the RC5 cipher against a fixed expected block and its block-by-block padding, builds
 * client start arguments from parameters read from JSON, and round-trips text through
 * DataEncryptor.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using Xunit;

namespace Distributor.Admin.Classes.Tests
{
    public class CryptoTests
    {
        [Fact]
        public void Rc5MatchesPublishedVectorAndPadsEachBlock()
        {
            using (var crypto = new Rc5Crypto(new byte[16]))
                Assert.Equal("21-A5-DB-EE-15-4B-8F-6D", BitConverter.ToString(crypto.Encrypt(new string('\0', 8))));
            using (var crypto = new Rc5Crypto(Encoding.UTF8.GetBytes("13122026")))
            {
                var nine = crypto.Encrypt("123456789");
                Assert.Equal(16, nine.Length);
                // The 9-byte text splits into a full first block and a second block of the byte
                // for 9 plus seven zeros, which is also how "9" alone is padded, so each half
                // matches a separate encryption.
                Assert.Equal(crypto.Encrypt("12345678"), new ArraySegment<byte>(nine, 0, 8));
                Assert.Equal(crypto.Encrypt("9"), new ArraySegment<byte>(nine, 8, 8));
            }
        }

        [Fact]
        public void ConnectionArgumentsFromJsonParams()
        {
            const string json = "{\"TnsNames\":\"DISTR\",\"DbUserLogin\":\"dbuser\",\"DbUserPassword\":\"dbpass\"," +
                                "\"BranchName\":\"Main branch\",\"DistrubutorUserPassword\":\"pwd\"," +
                                "\"LoginCredention\":{\"Login\":\"ivanov\",\"Hash\":\"ABC123\"}}";
            // Json.NET cannot create an interface type on its own, so the converters are passed to
            // supply the concrete types.
            var loginParams = JsonConvert.DeserializeObject<ILoginParams>(json,
                new ParamsCustomCoverter(), new LoginCredentionalConverter());

            var arguments = loginParams.ToConnectionArguments();

            string encrypted;
            // The expected tail is the database login, database password and user password joined
            // by spaces, encrypted with today's date in ddMMyyyy form as the key, and written as
            // dash-separated hex.
            using (var crypto = new Rc5Crypto(Encoding.UTF8.GetBytes(DateTime.Now.Date.ToString("ddMMyyyy"))))
                encrypted = BitConverter.ToString(crypto.Encrypt("dbuser dbpass pwd"));
            // The parts are the TNS name, the quoted branch name, the login, the hash and the
            // encrypted block, separated by single spaces.
            Assert.Equal("DISTR \"Main branch\" ivanov ABC123 " + encrypted, arguments);
        }

        [Fact]
        public void DataEncryptorDecryptsWhatItEncrypted()
        {
            var encryptor = new DataEncryptor();
            const string text = "Пароль пользователя Distributor";

            var encrypted = encryptor.EncryptString(text);

            Assert.NotEqual(text, encrypted);
            Assert.Equal(text, encryptor.DecryptString(encrypted));
        }
    }
}
