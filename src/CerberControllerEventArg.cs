using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Timers;
using DistrContext;
using Newtonsoft.Json;
using Distributor.Admin.Classes.Properties;
using NLog;

namespace Distributor.Admin.Classes
{
	/// <summary>
	/// Carries a list of users, or the exception raised while producing it.
	/// </summary>
	public sealed class CerberControllerEventArg : EventArgs
	{
		public IEnumerable<IDistributorUser> Result { get; set; }

		public Exception Exception { get; set; }
	}
}
