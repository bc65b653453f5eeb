using System;

namespace Distributor.Admin.Classes
{
    /// <summary>
    /// Захват события вызова метода методом контроллера
    /// </summary>
    /// <param name="sender"> Ссылка на вызывающий метод контроллера</param>
    /// <param name="arg">Результат </param>
    public delegate void DistributorUserEvent(object sender, DistributorUserEventArg arg);

    /// <summary>
    /// Сведения о пользователе от контроллера 
    /// </summary>
    public sealed class DistributorUserEventArg : EventArgs
    {
        /// <summary>
        /// Result and Exception let handlers receive either outcome as data instead of a thrown
        /// exception.
        /// </summary>
        public IDistributorUser Result { get; set; }

        public Exception Exception { get; set; }
    }
}
