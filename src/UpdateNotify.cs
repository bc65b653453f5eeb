namespace Distributor.Admin.Classes
{
    /// <summary>
    /// Протокол событий обновления приложения
    /// </summary>
    public delegate void NotifyEvent();

    /// <summary>
    /// Протокол события оповещения об окончании обновления приложения
    /// </summary>
    /// <param name="argument">Аргумент обработки события обновления</param>
    public delegate void EndNotifyEvent(UpdateArgument argument);
}
