/*
 * Update raises the shared IsUpdate flag, starts a 1.5-second repeating timer and raises
 * BeginUpdate with that timer as Result. StopUpdate only clears the flag. The next timer tick sees
 * the cleared flag, stops the timer and raises OnEndUpdate, so the end is reported up to one
 * interval after StopUpdate.
 */
using System.Timers;
using NLog;

namespace Distributor.Admin.Classes
{
	public static class DistributorUpdate
	{
		/// <summary>
		///     Сигнализирует когда есть необходимость обновится
		/// </summary>
		public static bool IsUpdate { get; private set; }

		private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

		private static readonly Timer Timer = new Timer(1500) {
			AutoReset = true
		};

		public static void StopUpdate()
		{
			IsUpdate = false;
		}

		public static void Update()
		{
			IsUpdate = true;
			// Removing before adding keeps a single subscription when Update is called again.
			Timer.Elapsed -= OnTimerElapsed;
			Timer.Elapsed += OnTimerElapsed;
			Timer.Start();
			var updateEventArgument = new UpdateEventArgument {Result = Timer};
			OnBeginUpdate(updateEventArgument);
		}

		private static void OnTimerElapsed(object sender, ElapsedEventArgs e)
		{
			// While IsUpdate stays true, each tick does nothing.
			if (!IsUpdate) OnOnEndUpdate(new UpdateEventArgument {Result = e});
		}

		private static void OnOnEndUpdate(UpdateEventArgument argument)
		{
			Timer.Stop();
			EventIvoke endUpdate = OnEndUpdate;
			if (endUpdate != null)
				endUpdate(argument);
			Logger.Trace("Выполнение обновления завершено");
		}

		private static void OnBeginUpdate(UpdateEventArgument argument)
		{
			Logger.Trace("Начинается обновление Dustributor");
			EventIvoke beginUpdate = BeginUpdate;
			if (beginUpdate != null)
				beginUpdate(argument);
		}

		public static event EventIvoke BeginUpdate;

		public static event EventIvoke OnEndUpdate;
	}
}
