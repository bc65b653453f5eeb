/*
 * Delegate type for handlers that receive an UpdateArgument.
 */
namespace Distributor.Admin.Classes
{
    public delegate void ListenerEvent(UpdateArgument argument);
}
