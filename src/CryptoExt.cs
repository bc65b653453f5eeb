using System;
using System.Text;

namespace Distributor.Admin.Classes
{
    public static class CryptoExt
    {
        public static string ToConnectionArguments(this ILoginParams loginCredention)
        {
            if (loginCredention == null)
                throw new ArgumentNullException("loginCredention");
            // The encryption key is today's date as eight digits in day, month, year order. It
            // changes daily, so the output can be reproduced only with the same date.
            Encoding encoding = Encoding.UTF8;
            string decr;
            using (
                var crypto =
                    new Rc5Crypto(encoding.GetBytes(DateTime.Now.Date.ToString("ddMMyyyy"))))
            {
                // The three secrets are joined with single spaces before encryption.
                string loginInfo =
                    string.Format("{0} {1} {2}", loginCredention.DbUserLogin, loginCredention.DbUserPassword,
                                  loginCredention.DistrubutorUserPassword);
                // BitConverter.ToString gives hyphen-separated hex pairs such as "1A-2B", so the
                // encrypted part holds no spaces.
                decr = BitConverter.ToString(crypto.Encrypt(loginInfo));
            }
            // The branch name is wrapped in double quotes so it stays one argument even with
            // spaces. The other fields are separated by single spaces.
            return string.Format("{0} {1}{2}{3} {4} {5} {6}",
                                 loginCredention.TnsNames,
                                 '"',
                                 loginCredention.BranchName,
                                 '"',
                                 loginCredention.LoginCredention.Login,
                                 loginCredention.LoginCredention.Hash,
                                 decr);
        }
    }
}
