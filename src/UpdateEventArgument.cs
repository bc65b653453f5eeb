using System;

namespace Distributor.Admin.Classes
{
   /// <summary>
    /// Класс аргумента обработчика события обновления
    /// </summary>
    public sealed class UpdateEventArgument : EventArgs
    {
        /// <summary>
        /// Результат
        /// </summary>
        public object Result { get; set; }

        /// <summary>
        /// Ошибка
        /// </summary>
        public Exception Exception { get; set; }
    }
}
