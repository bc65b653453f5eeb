namespace Distributor.Admin.Classes
{
     /// <summary>
    /// Делегат оповещения события обновления
    /// </summary>
    /// <param name="argument">Аргумент события обновления</param>
    public delegate void EventIvoke(UpdateEventArgument argument);
}
