using System;
using System.Collections.Generic;
using System.Threading;

namespace JalteZa.Framework
{
    /// <summary>
    /// Runs InvokeThis items at or after their InvokeWhen. An item that is already due when it is
    /// added runs at once on the caller's thread; later items wait for a background worker of this
    /// queue. A queued item is replaced by a newer one with the same UniqueID, so items that
    /// reschedule themselves are queued once.
    /// </summary>
    public class LocalInvokeLater
    {
        private static Log log = new Log(typeof(LocalInvokeLater));

        private readonly Dictionary<string, InvokeThis> queue = new Dictionary<string, InvokeThis>();
        private readonly object lockObject = new object();
        private Thread worker;

        public void AddToQueue(InvokeThis item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            if (item.InvokeWhen <= DateTime.Now)
            {
                Run(item);
                return;
            }
            lock (lockObject)
            {
                queue[item.UniqueID ?? string.Empty] = item;
                if (worker == null)
                {
                    worker = new Thread(Work);
                    worker.IsBackground = true;
                    worker.Name = "InvokeLater";
                    worker.Start();
                }
                Monitor.Pulse(lockObject);
            }
        }

        private void Run(InvokeThis item)
        {
            try
            {
                item.Invoke();
            }
            catch (Exception ex)
            {
                log.LogError(this, ex, "invoking " + item.UniqueID);
            }
        }

        private void Work()
        {
            while (true)
            {
                List<InvokeThis> due = new List<InvokeThis>();
                lock (lockObject)
                {
                    DateTime now = DateTime.Now;
                    DateTime next = DateTime.MaxValue;
                    foreach (KeyValuePair<string, InvokeThis> entry in new List<KeyValuePair<string, InvokeThis>>(queue))
                    {
                        if (entry.Value.InvokeWhen <= now)
                        {
                            due.Add(entry.Value);
                            queue.Remove(entry.Key);
                        }
                        else if (entry.Value.InvokeWhen < next)
                            next = entry.Value.InvokeWhen;
                    }
                    if (due.Count == 0)
                    {
                        if (next == DateTime.MaxValue)
                            Monitor.Wait(lockObject);
                        else
                            Monitor.Wait(lockObject, TimeSpan.FromMilliseconds(Math.Min(next.Subtract(now).TotalMilliseconds + 1, int.MaxValue)));
                        continue;
                    }
                }
                foreach (InvokeThis item in due)
                    Run(item);
            }
        }
    }
}
