namespace Distributor.Admin.Classes
{
    /// <summary>
    /// Интерфейc лицензионного соглашения
    /// </summary>
    /// <remarks>В Description - текст введенный про соглашении</remarks>
    public interface ILicenseInfo
    {
        /// <summary>
        /// Handlers read these through LoginInfoEventArg.LicenseInfo.
        /// </summary>
        int LicCount { get; set; }
        int ActiveLicCount { get; set; }
        string Description { get; set; }
    }
}
