/*
 * Builds a single space-separated argument string from login parameters, with the database
 * credentials and the user password encrypted by Rc5Crypto under a key made from the current date.
 */
using System;
using System.Text;

namespace Distributor.Admin.Classes
{
    public static class CryptoExt
    {
        public static string ToConnectionArguments(this ILoginParams loginParams)
        {
            // Checked before use; LoginCredention itself is dereferenced later without a check.
            if (loginParams == null)
                throw new ArgumentNullException("loginParams");
            Encoding encoding = Encoding.UTF8;
            string encrypted;
            using (
                var crypto =
                    new Rc5Crypto(encoding.GetBytes(DateTime.Now.Date.ToString("ddMMyyyy"))))
            {
                string loginInfo =
                    string.Format("{0} {1} {2}", loginParams.DbUserLogin, loginParams.DbUserPassword,
                                  loginParams.DistrubutorUserPassword);
                // Renders the ciphertext bytes as dash-separated hex pairs, such as "0A-FF-3C".
                encrypted = BitConverter.ToString(crypto.Encrypt(loginInfo));
            }
            // Produces: TnsNames, the branch name in double quotes, login, hash, then the hex
            // ciphertext.
            return string.Format("{0} {1}{2}{3} {4} {5} {6}",
                                 loginParams.TnsNames,
                                 '"',
                                 loginParams.BranchName,
                                 '"',
                                 loginParams.LoginCredention.Login,
                                 loginParams.LoginCredention.Hash,
                                 encrypted);
        }
    }
}
