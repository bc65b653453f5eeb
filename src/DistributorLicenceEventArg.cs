/*
 * Event data carrying one distributor user or the exception raised while obtaining it.
 */
using System;

namespace Distributor.Admin.Classes
{
    public sealed class DistributorLicenceEventArg : EventArgs
    {
        public IDistributorUser Result { get; set; }

        public Exception Exception { get; set; }
    }
}
