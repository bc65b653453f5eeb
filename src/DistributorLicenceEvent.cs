namespace Distributor.Admin.Classes
{
    /// <summary>
    /// Захват события вызова метода методом контроллера
    /// </summary>
    /// <param name="sender"> Ссылка на вызывающий метод контроллера</param>
    /// <param name="arg">Результат </param>
    public delegate void DistributorLicenceEvent(object sender, DistributorLicenceEventArg arg);
}
