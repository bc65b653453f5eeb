/*
 * Defines the login parameter contract and its plain implementation, together with Json.NET
 * creation converters. These converters let interface-typed values be deserialised into concrete
 * LoginParams and LoginCredention objects.
 */
using System;
using Newtonsoft.Json.Converters;

namespace Distributor.Admin.Classes
{
    public interface ILoginParams
    {
        string TnsNames { get; set; }
        string DbUserLogin { get; set; }
        string DbUserPassword { get; set; }
        string BranchName { get; set; }
        ILoginCredention LoginCredention { get; set; }
        string DistrubutorUserPassword { get; set; }
    }

    public class LoginParams : ILoginParams
    {
        public string TnsNames { get; set; }
        public string DbUserLogin { get; set; }
        public string DbUserPassword { get; set; }
        public string BranchName { get; set; }
        public ILoginCredention LoginCredention { get; set; }
        public string DistrubutorUserPassword { get; set; }
    }

    /// <summary>
    /// During deserialisation this returns an empty LoginParams, which Json.NET then fills from the
    /// JSON properties.
    /// </summary>
    public sealed class ParamsCustomCoverter : CustomCreationConverter<ILoginParams>
    {
        public override ILoginParams Create(Type objectType)
        {
            return new LoginParams();
        }
    }

    /// <summary>
    /// Does the same for ILoginCredention, so a nested LoginCredention property can be
    /// deserialised.
    /// </summary>
    public sealed class LoginCredentionalConverter : CustomCreationConverter<ILoginCredention>
    {
        public override ILoginCredention Create(Type objectType)
        {
            return new LoginCredention();
        }
    }
}
