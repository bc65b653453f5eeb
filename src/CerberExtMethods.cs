/*
 * Derives a fingerprint string for a user. ToPassport serializes the user to JSON with Json.NET
 * and passes the text to GetHeshCode, which returns the MD5 digest as 32 uppercase hex characters.
 */
using System;
using System.Security.Cryptography;
using System.Text;

using Newtonsoft.Json;

namespace Distributor.Admin.Classes
{
    public static class CerberExtMethods
    {
        public static string ToPassport(this IDistributorUser user)
        {
            if (user == null)
                throw new ArgumentNullException("user");
            // Every serialized property feeds the hash, so adding or renaming a property on the
            // user type changes every passport.
            var json = JsonConvert.SerializeObject(user);
            var code = GetHeshCode(json);

            return code;
        }

        public static string GetHeshCode(this string input)
        {
            // Null, empty and whitespace-only input yield an empty string rather than a digest.
            if (string.IsNullOrWhiteSpace(input))
                return string.Empty;
            var md5 = MD5.Create();

            // ASCII encoding turns each non-ASCII character into '?', so texts that differ only in
            // such characters hash the same.
            var buff = Encoding.ASCII.GetBytes(input);
            var hash = md5.ComputeHash(buff);
            var strBuilder = new StringBuilder();
            foreach (var t in hash)
            {
                // X2 writes each of the 16 digest bytes as two uppercase hex digits, so 10 becomes
                // 0A.
                strBuilder.Append(t.ToString("X2"));
            }

            return strBuilder.ToString();
        }
    }
}
