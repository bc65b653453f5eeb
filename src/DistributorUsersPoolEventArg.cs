/*
 * Event payload holding an arbitrary result object and an optional exception.
 */
using System;

namespace Distributor.Admin.Classes
{
    public sealed class DistributorUsersPoolEventArg : EventArgs
    {
        public object Result { get; set; }

        public Exception Exception { get; set; }
    }
}
