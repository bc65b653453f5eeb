/*
 * License summary with total and active counts and a description, all three marked as
 * data-contract members.
 */
using System;
using System.Runtime.Serialization;

namespace Distributor.Admin.Classes
{
    [Serializable]
    [DataContract]
    public sealed class LicInfo : ILicenseInfo
    {
        [DataMember]
        public int LicCount { get; set; }

        [DataMember]
        public int ActiveLicCount { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
