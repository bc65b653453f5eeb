/*
 * Event data carrying either a collection of distributor users or the exception raised while
 * obtaining them.
 */
using System;
using System.Collections.Generic;

namespace Distributor.Admin.Classes
{
	public sealed class CerberControllerEventArg : EventArgs
	{
		public IEnumerable<IDistributorUser> Result { get; set; }

		public Exception Exception { get; set; }
	}
}
