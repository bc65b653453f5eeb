/*
 * Describes a user with a login name, a person id, user and password keys, a logon time and a
 * logoff time that may be null.
 */
using System;

namespace Distributor.Admin.Classes
{
    /// <summary>
    /// Интерфейс представления пользователя для контроллера
    /// </summary>
    public interface IDistributorUser
    {
        DateTime? LogoffTime { get; set; }
        double PersonId { get; set; }
        string UserKey { get; set; }
        string LoginName { get; set; }
        DateTime LogonTime { get; set; }
        string PasswordKey { get; set; }
    }
}
