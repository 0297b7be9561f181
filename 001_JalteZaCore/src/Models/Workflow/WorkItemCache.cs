/*
 * Keeps work queue items in one static time-bound cache, keyed by service ID and item ID joined
 * with a bar, e.g. "svc|42".
 */
using System;
using JalteZa.Framework;

namespace JalteZa.Core.Models.Workflow
{
	public class WorkItemCache
	{
		private static TimeBoundCache c = new TimeBoundCache(TimeSpan.FromSeconds(120),TimeSpan.FromSeconds(20));
		public static WorkQueueItem GetItem(string serviceid, string id)
		{
			// The as cast yields null for any cached value that is not a WorkQueueItem.
			return c[serviceid + "|" + id] as WorkQueueItem;
		}

		public static void ClearItem(string serviceid, string id)
		{
			c.Remove(serviceid + "|" + id);
		}

		public static void CacheItem(string serviceid, string id, WorkQueueItem item)
		{
			c[serviceid + "|" + id] = item;
		}
	}
}
