using System.Collections.Generic;

namespace JalteZa.Framework
{
	/// <summary>
	/// A named bus: every object notified on it is handed to each <see cref="NotificationListener"/>
	/// added to it, in the order they were added, on the notifying thread.
	/// </summary>
	public class NotificationBus
	{
		private static readonly Dictionary<string, NotificationBus> buses = new Dictionary<string, NotificationBus>();

		private readonly string busName;
		private readonly List<NotificationListener> listeners = new List<NotificationListener>();

		protected NotificationBus(string busName)
		{
			this.busName = busName;
		}

		/// <summary>
		/// The bus with this name, created on first use.
		/// </summary>
		public static NotificationBus GetInstance(string busName)
		{
			lock (buses)
			{
				NotificationBus bus;
				if (!buses.TryGetValue(busName, out bus))
				{
					bus = new NotificationBus(busName);
					buses[busName] = bus;
				}
				return bus;
			}
		}

		public void AddListener(NotificationListener listener)
		{
			lock (listeners)
			{
				if (!listeners.Contains(listener))
					listeners.Add(listener);
			}
		}

		/// <summary>
		/// Hands the data to every listener. A listener added or removed while this runs is not
		/// affected until the next notification.
		/// </summary>
		public void Notify(object data)
		{
			NotificationListener[] current;
			lock (listeners)
			{
				current = listeners.ToArray();
			}
			foreach (NotificationListener listener in current)
				listener.Notify(busName, data);
		}
	}
}
