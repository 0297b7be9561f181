/*
 * Keeps re-running the lease sweep of a TransactionalFileExchangeImpl. The constructor queues the
 * object with InvokeLater. Each Invoke calls GetAllLeases, which frees overdue leases, and then
 * queues the object again with the same delay, so the sweep keeps repeating.
 */
using System;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging
{
    internal class CheckOnTimeObject: InvokeThis
    {
        private TransactionalFileExchangeImpl tfei;
        private DateTime invokeWhen;
        TimeSpan leaseTimeout;

        private string uniqueID = Guid.NewGuid().ToString();
        internal CheckOnTimeObject(TransactionalFileExchangeImpl tfei,TimeSpan leaseTimeout)
        {
            this.tfei = tfei;
            this.leaseTimeout = leaseTimeout;
            // The extra millisecond moves the run just past a lease's Expires of now plus
            // leaseTimeout. GetAllLeases only frees a lease whose Expires is strictly earlier than
            // now. With a 30000 ms timeout the run comes at 30001 ms.
            invokeWhen = DateTime.Now.AddMilliseconds( 1 + (long) leaseTimeout.TotalMilliseconds);
            InvokeLater.AddToQueue(this);
        }
        #region InvokeThis Members

        public void Invoke()
        {
            tfei.GetAllLeases();
            invokeWhen = DateTime.Now.AddMilliseconds( 1 + (long) leaseTimeout.TotalMilliseconds );
            InvokeLater.AddToQueue(this);
        }
        public DateTime InvokeWhen
        {
            get{return invokeWhen;}
        }
        public string UniqueID
        {
            get { return uniqueID; }
        }

        #endregion
    }
}
