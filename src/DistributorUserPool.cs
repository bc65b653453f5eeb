/*
 * Keeps connected users in memory, keyed by their ToPassport string, and writes a CERBERLOG row
 * for each new login. AddUser returns an empty string for a key already in the pool. Otherwise it
 * stores the user, inserts a row with the logon time, person id and key, and returns the key.
 * RemoveUser drops the entry under the same key.
 */
using System;
using System.Collections.Generic;

using DistrContext;
using NLog;

using Newtonsoft.Json;
using Distributor.Admin.Classes.Properties;

namespace Distributor.Admin.Classes
{
    /// <summary>
    ///     ПУЛ подключённых пользователей
    /// </summary>
    public sealed class DistributorUserPool : IDistributorUserPool
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly Dictionary<string, IDistributorUser> _users = new Dictionary<string, IDistributorUser>();

        private static readonly string ConnectionString = Settings.Default.connectionstring;

        public IEnumerable<IDistributorUser> Users
        {
            get { return _users.Values; }
        }

        public string AddUser(IDistributorUser user)
        {
            if (user == null) throw new ArgumentNullException("user");

            var key = user.ToPassport();

            // A duplicate key leaves the pool unchanged and writes no log row.
            if (_users.ContainsKey(key))
                return string.Empty;
            // The user enters the dictionary before the insert, so a failed insert leaves it
            // pooled without a log row.
            _users.Add(key, user);
            using (var dtx = new DistrDataContext(ConnectionString))
            {
                dtx.Connection.Open();

                var logData = new CERBERLOG
                {
                    DATELOGIN = user.LogonTime,
                    LOGINID = (long)user.PersonId,
                    USERKEY = key
                };

                dtx.CERBERLOGs.InsertOnSubmit(logData);

                dtx.SubmitChanges();

                dtx.Connection.Close();
            }

            return key;
        }

        public void RemoveUser(IDistributorUser user)
        {
            if (user == null) throw new ArgumentNullException("user");

            try
            {
                var key = user.ToPassport();
                _users.Remove(key);
            }
            catch (Exception e)
            {
                Logger.Debug(JsonConvert.SerializeObject(e));
            }
        }
    }
}
