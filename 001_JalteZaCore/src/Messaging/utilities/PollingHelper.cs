/*
 * Base for background pollers that fetch messages from a named exchange on a fixed interval and
 * pass each one to the subclass's ProcessMessage. Invoke performs one poll, then in its finally
 * block sets the next due time and queues itself on InvokeLater, so a single Start keeps it
 * running until Stop. The helper type decides what a poll fetches. All fetches every message,
 * NewOnly fetches only those posted since the last successful poll, and Filtered adds extra
 * attribute filters to that date condition. Any other type pops messages off the exchange.
 */
using System;
using System.Collections.Generic;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging.utilities
{
    public abstract class PollingHelper : InvokeThis
    {
        private TimeSpan timeBetweenChecks;
        private string queueNameToPoll;
        private PollingHelperType helperType;
        private List<ExchangeAttributeQuery> attributes;

        public abstract void ProcessMessage(Message m);

        DateTime invokeWhen;

        bool stopPolling = false;

        /// <summary>
        /// MinValue makes the first NewOnly or Filtered poll fetch every message whose posting date
        /// is later than it.
        /// </summary>
        DateTime lastCheckStart = DateTime.MinValue;
        public PollingHelper(TimeSpan timeBetweenChecks,
            string queueNameToPoll, PollingHelperType helperType)
        {
            this.timeBetweenChecks = timeBetweenChecks;
            this.queueNameToPoll = queueNameToPoll;
            this.helperType = helperType;
            // The first invocation is due immediately.
            this.invokeWhen = DateTime.Now;
        }
        public PollingHelper(TimeSpan timeBetweenChecks,
            string queueNameToPoll, PollingHelperType helperType, ExchangeAttributeQuery[] attributes)
        {
            this.timeBetweenChecks = timeBetweenChecks;
            this.queueNameToPoll = queueNameToPoll;
            this.helperType = helperType;
            if (attributes != null)
                this.attributes = new List<ExchangeAttributeQuery>(attributes);
            else
                this.attributes = new List<ExchangeAttributeQuery>();
            invokeWhen = DateTime.Now;
        }
        /// <summary>
        /// When the flag is set, Invoke returns before its try, so the finally does not run and the
        /// poller is not queued again.
        /// </summary>
        public void Stop()
        {
            stopPolling = true;
        }
        public void Start()
        {
            Invoke();
        }
        public virtual void Invoke()
        {
            if (stopPolling) return;
            try
            {
                // Taken before fetching, so a message posted while this run is processing is still
                // newer than the next run's lastCheckStart.
                DateTime pollingStart = DateTime.Now;
                Message[] msgs;
                if (helperType == PollingHelperType.All)
                {
                    // Reads up to 100000 messages on every poll, with no date filter.
                    msgs = MessageExchangeFactory.GetExchange(queueNameToPoll).Get(100000);
                    foreach (Message m in msgs)
                        ProcessMessage(m);
                }
                else if (helperType == PollingHelperType.NewOnly)
                {
                    msgs = MessageExchangeFactory.GetExchange(queueNameToPoll).Get(
                        new ExchangeAttributeQuery[]
                {
                    new ExchangeAttributeQuery(new ExchangeAttribute(Message.DATE_POSTED,
                        this.lastCheckStart)
                    , MessageQueryAttributeQueryType.GreaterThan),
                }, MessageQueryType.All);
                    foreach (Message m in msgs) 
                        ProcessMessage(m);
                }
                else if (helperType == PollingHelperType.Filtered)
                {
                    // Copies the caller's filters so that the per-run date condition is not added
                    // to the stored list.
                    List<ExchangeAttributeQuery> attrs = new List<ExchangeAttributeQuery>(attributes);
                    attrs.Add(new ExchangeAttributeQuery(new ExchangeAttribute(Message.DATE_POSTED,
                         this.lastCheckStart),
                     MessageQueryAttributeQueryType.GreaterThan));
                    msgs = MessageExchangeFactory.GetExchange(queueNameToPoll).Get(attrs.ToArray(), MessageQueryType.All);
                    foreach (Message m in msgs) 
                    {
                        ProcessMessage(m);
                    }
                }
                else
                {
                    // Pop takes up to 100000 messages. A failing message does not stop the rest,
                    // and the first error is rethrown after all of them have been tried.
                    msgs = MessageExchangeFactory.GetExchange(queueNameToPoll).Pop(100000);
                    Exception firstError = null;
                    foreach (Message m in msgs)
                    {
                        try
                        {
                            ProcessMessage(m);
                        }
                        catch (Exception e)
                        {
                            if (firstError == null) firstError = e;
                        }
                    }
                    if (firstError != null)
                        throw firstError;
                }
                // Only advanced when the whole run succeeds; if processing throws, the same
                // messages are fetched again next run, except popped ones, which are already removed.
                this.lastCheckStart = pollingStart;
            }
            finally
            {
                // Runs on both success and failure, so an error in one poll still schedules the
                // next one after timeBetweenChecks.
                invokeWhen = DateTime.Now.Add(timeBetweenChecks);
                InvokeLater.AddToQueue(this);
            }
        }

        public DateTime InvokeWhen
        {
            get
            {
                return invokeWhen;
            }
        }
        public string UniqueID
        {
            get
            {
                // Combines the queue name and interval, for example "Q||00:00:20".
                return queueNameToPoll + "||" + timeBetweenChecks.ToString();
            }
        }
    }
}
