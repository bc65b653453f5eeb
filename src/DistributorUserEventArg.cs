using System;

namespace Distributor.Admin.Classes
{
    public sealed class DistributorUserEventArg : EventArgs
    {
        public object Result { get; set; }

        public Exception Exception { get; set; }
    }
}
