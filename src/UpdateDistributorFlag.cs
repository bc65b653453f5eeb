using System;

namespace Distributor.Admin.Classes
{
    /// <summary>
    /// Класс аргумента обработки события обновления
    /// </summary>
    public sealed class UpdateArgument
    {
        /// <summary>
        /// Результат выполнения:
        /// true - выполнено успешно
        /// false - выполненно с ошибкой
        /// </summary>
        public object Result { get; set; }
        /// <summary>
        /// Сведения об ошибке
        /// </summary>
        public Exception Error { get; set; }
    }
    /// <summary>
    /// Класс признака обновления приложения
    /// </summary>
    public static class UpdateDistributorFlag
    {
        /// <summary>
        /// Событие о начале обновления
        /// </summary>
        public static event NotifyEvent BeginUpdate;

        /// <summary>
        /// Событие об окончании обновления
        /// </summary>
        public static event EndNotifyEvent EndUpdate;

        /// <summary>
        /// Признак обновления приложения.
        /// Если значение истина - обновление запущено
        /// </summary>
        public static bool IsUpdate
        {
            get; set;}

        /// <summary>
        /// Завершить обновление приложения
        /// </summary>
        public static void EndUpdateDistributor()
        {
            // The end notice carries neither a result nor an error.
            var argument = new UpdateArgument { Result = null, Error = null };
            // Cleared before handlers run, so they already see the update as finished.
            IsUpdate = false;
            OnEndUpdate(argument);
        }

        /// <summary>
        /// Оповестить о событии завершения обновления приложения
        /// </summary>
        /// <param name="argument">Аргумент контекста вызывающего метода.</param>
        public static void OnEndUpdate(UpdateArgument argument)
        {
            // The local copy keeps an unsubscription after the null check from turning into a null
            // call.
            EndNotifyEvent n = EndUpdate;
            if(!Object.Equals(n,null))
            n(argument);
        }

        /// <summary>
        /// Начать обновление приложения
        /// </summary>
        public static void BeginUpdateDistributor()
        {
            // Set before notifying, so BeginUpdate handlers see the update as running.
            IsUpdate = true;
            OnBeginUpdate();
        }

        /// <summary>
        /// Оповестить о событии обновления приложения
        /// </summary>
        public static void OnBeginUpdate()
        {
            NotifyEvent n = BeginUpdate;
            if (!Object.Equals(n,null))
            n();

        }
    }
}
