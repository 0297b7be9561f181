using System;
using System.Collections.Generic;

namespace JalteZa.Framework
{
	/// <summary>
	/// A <see cref="NotificationBus"/> of which each thread has its own instance per name, so only
	/// listeners added on the notifying thread hear it.
	/// </summary>
	public class ThreadLocalNotificationBus : NotificationBus
	{
		[ThreadStatic]
		private static Dictionary<string, ThreadLocalNotificationBus> buses;

		private ThreadLocalNotificationBus(string busName) : base(busName) { }

		/// <summary>
		/// The current thread's bus with this name, created on first use.
		/// </summary>
		public new static ThreadLocalNotificationBus GetInstance(string busName)
		{
			if (buses == null)
				buses = new Dictionary<string, ThreadLocalNotificationBus>();
			ThreadLocalNotificationBus bus;
			if (!buses.TryGetValue(busName, out bus))
			{
				bus = new ThreadLocalNotificationBus(busName);
				buses[busName] = bus;
			}
			return bus;
		}
	}
}
