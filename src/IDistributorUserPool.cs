using System.Collections.Generic;

namespace Distributor.Admin.Classes
{
    public interface IDistributorUserPool
    {
        /// <summary>
        /// AddUser returning an empty string tells the caller that nothing new was added.
        /// </summary>
        IEnumerable<IDistributorUser> Users { get; }

        /// <summary>
        /// Добавить пользователя
        /// </summary>
        /// <param name="user">Пользователь</param>
        /// <returns>Ключ сеанса пользователя</returns>
        /// <remarks>
        /// Если приходит пустая строка то пользователя оказалось в списке пользоватей
        /// </remarks>
        string AddUser(IDistributorUser user);

        /// <summary>
        /// Удалить пользователя
        /// </summary>
        /// <param name="user">Пользователь</param>
        void RemoveUser(IDistributorUser user);
    }
}
