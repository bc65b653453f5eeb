using Upsmile.Aspect;

namespace Distributor.Admin.Classes
{
    /// <summary>
    /// Интерфейс регистрационных данных
    /// </summary>
    /// <remarks>
    /// В свойстве Hash - хэш пароля пользователя
    /// </remarks>
    public interface ILoginCredention
    {
        string Login { get; set; }
        /// <summary>
        /// Login compares this string directly with the key derived from the stored password, so it
        /// must already be in that form.
        /// </summary>
        string Hash { get; set; }
    }

    /// <summary>
    /// Класс регистрационных данных
    /// </summary>  
    [NotifyPropertyChanged]
    public sealed class LoginCredention : ILoginCredention
    {
        public string Login { get; set; }
        public string Hash { get; set; }
    }
}
