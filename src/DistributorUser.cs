/*
 * A serializable record of one distributor user's session: login name, person id, keys, and logon
 * and optional logoff times. ToPassport hashes its JSON form, so every property here affects the
 * passport.
 */
using System;
using System.Runtime.Serialization;

namespace Distributor.Admin.Classes
{
    [Serializable]
    [DataContract]
    public sealed class DistributorUser : IDistributorUser
    {
        [DataMember]
        public DateTime? LogoffTime { get; set; }

        [DataMember]
        public double PersonId { get; set; }

        [DataMember]
        public string UserKey { get; set; }

        [DataMember]
        public string LoginName { get; set; }

        [DataMember]
        public DateTime LogonTime { get; set; }

        [DataMember]
        public string PasswordKey { get; set; }
    }
}
