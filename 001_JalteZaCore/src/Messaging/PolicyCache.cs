/*
 * Wraps a message store as a cache that trims itself by item count or by payload bytes. Reads,
 * Count, List, Contains and Remove run the trim check first unless checkOnlyOnPut is set, and Put
 * always runs it. The check runs at once if more than ten seconds have passed since the last one;
 * otherwise it is queued on InvokeLater. Trimming sorts the stored messages so that the ones to
 * keep come first, then removes from the end. The sort relies on the LastAccess, AccessCount and
 * Created attributes that Put, the reads and priming stamp on messages.
 */
using System;
using System.Collections.Generic;
using JalteZa.Framework;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
    class PolicyCache : AbstractCache
    {
        private string name;
        /// <summary>
        /// Set at construction, so any check within ten seconds of creation is queued instead of
        /// run.
        /// </summary>
        private DateTime lastCheck = DateTime.Now;
        private bool checkOnlyOnPut;

        /// <summary>
        /// The comparers cast these attribute values to DateTime or int, so every message being
        /// sorted must carry the attribute its comparer reads.
        /// </summary>
        internal static string LAST_ACCESS = "LastAccess";
        internal static string ACCESS_COUNT = "AccessCount";
        internal static string CREATED = "Created";

        public PolicyCache(string name, IMessageExchange deliverTo, IMessageDeliveryTarget overflowStorage, CacheSearchMode searchMode, SourceStorageMode overflowMode, CacheInitMode cachInit, bool checkOnlyOnPut, PolicyEnum policy, long preserve, SortEnum sort, bool removeFromSource)
            : base(deliverTo, overflowStorage, searchMode, overflowMode, cachInit, removeFromSource)
        {
            this.name = name;
            this.checkOnlyOnPut = checkOnlyOnPut;
            this.policy = policy;
            this.preserve = preserve;
            this.sort = sort;
            // Priming copies each message from an overflow exchange into the cache with fresh
            // timestamps and an access count of 0. Using base.Put skips this class's Put, so no
            // trim check runs and nothing is written back to overflow.
            if (cachInit == CacheInitMode.PrimeCacheFromOverflowOnLoad && overflowStorage is IMessageExchange)
            {
                IMessageExchange mes = overflowStorage as IMessageExchange;
                foreach (string id in mes.List)
                {
                    Message m = mes.Get(id);
                    m.SetAttribute(LAST_ACCESS, DateTime.Now);
                    m.SetAttribute(CREATED, DateTime.Now);
                    m.SetAttribute(ACCESS_COUNT, 0);
                    base.Put(m);
                }
            }

        }

        public override bool Contains(string id)
        {
            if (!checkOnlyOnPut) DoCacheCheck();
            return base.Contains(id);
        }

        /// <summary>
        /// Each comparer puts the messages to keep first: the most accessed, the most recently
        /// accessed, the smallest or the newest. Any other value returns null, which List.Sort
        /// treats as the default comparer.
        /// </summary>
        private IComparer<Message> GetComparer(SortEnum cct)
        {
            switch (cct)
            {
                case SortEnum.LeastAccessed: return new MessageAccessCountComparer();
                case SortEnum.LastAccessed: return new MessageLastAccessComparer();
                case SortEnum.Biggest: return new MessageSizeComparer();
                case SortEnum.Oldest: return new MessageCreatedComparer();
            }
            return null;
        }

        /// <summary>
        /// Runs a check at once only if more than 10 seconds have passed since the last one.
        /// Otherwise it hands the check, tagged with this cache's name, to InvokeLater, which runs
        /// it at once as it is already due.
        /// </summary>
        public void DoCacheCheck()
        {
            if (DateTime.Now.Subtract(lastCheck).TotalSeconds > 10)
            {
                InternalDoCacheCheck();
            }
            else
            {
                InvokeLater.AddToQueue(new CacheCheckInvoke(this, name));
            }
        }

        /// <summary>
        /// A deferred trim check handed to InvokeLater. InvokeWhen is the moment the object was
        /// created, and the constructor replaces the default UniqueID with the cache name.
        /// </summary>
        private class CacheCheckInvoke : InvokeThis
        {
            private PolicyCache cache;
            private DateTime invokeWhen = DateTime.Now;
            private string uniqueID = "PolicyCacheCheck";

            public CacheCheckInvoke(PolicyCache cache, string name)
            {
                this.cache = cache;
                this.uniqueID = name;
            }

            public void Invoke()
            {
                cache.InternalDoCacheCheck();
            }

            public DateTime InvokeWhen
            {
                get { return invokeWhen; }
            }

            public string UniqueID
            {
                get { return uniqueID; }
            }
        }

        /// <summary>
        /// Resets lastCheck before reading, then asks DeliverTo for Count messages; DeliverTo must
        /// be an IMessageExchange or the cast throws.
        /// </summary>
        internal void InternalDoCacheCheck()
        {

            lastCheck = DateTime.Now;

            // The cache store is read directly, as AbstractCache would read the source.
            List<Message> all = new List<Message>(((IMessageExchange)DeliverTo).Get((int)base.Count));
            List<Message> todel = new List<Message>();

            all.Sort(GetComparer(sort));

            // ByCount keeps the first preserve messages after sorting and deletes the rest. For
            // example, with Oldest sorting, preserve 3 and five messages, RemoveRange(0, 3) leaves
            // the two oldest, and those are deleted.
            if (policy == PolicyEnum.ByCount)
            {
                if (all.Count > preserve)
                {
                    all.RemoveRange(0, (int)preserve);
                    todel.AddRange(all);
                }
            }
            else
            {
                // BySize removes messages from the end until the payload total is no more than
                // preserve. For example, with Biggest, sizes 10, 20 and 50 and preserve 40,
                // removing the 50-byte message drops the total from 80 to 30, and the loop stops.
                while (GetMessageSize(all.ToArray()) > preserve)
                {
                    Message m = all[all.Count - 1];
                    all.Remove(m);
                    todel.Add(m);
                }
            }
            foreach (Message m1 in todel)
            {
                Message m = m1;
                // Put copies messages to overflow only in AllObjects mode, so in SourceOnly mode
                // an evicted message is written to overflow here, before it is removed.
                if (overflowStorage != null && sourceStorageMode == SourceStorageMode.SourceOnly)
                {
                    overflowStorage.Put(m);
                }
                // base.Remove skips this class's Remove and the extra trim check it would start.
                base.Remove(m.ID);
            }
        }

        /// <summary>
        /// Counts payload bytes as PayloadData.Length, or 0 when PayLoad is null; BySize compares
        /// the total over all messages with preserve.
        /// </summary>
        public static int GetMessageSize(Message m)
        {
            return m.PayLoad == null ? 0 : m.PayloadData.Length;
        }

        public static int GetMessageSize(Message[] ms)
        {
            int total = 0;
            foreach (Message m in ms)
            {
                total += GetMessageSize(m);
            }
            return total;
        }

        /// <summary>
        /// Stamps the current time and adds one to the access count; a message with no int count
        /// starts at 0. So Put gives a new message 0, and the next stamp on that same object gives
        /// 1.
        /// </summary>
        private Message UpdateAccess(Message m)
        {
            if (m != null)
            {
                m.SetAttribute(LAST_ACCESS, DateTime.Now);
                int count = 0;
                ExchangeAttribute attr = m.GetAttribute(ACCESS_COUNT);
                if (attr!=null && attr.Value is int)
                    count = 1 + (int)attr.Value;
                m.SetAttribute(ACCESS_COUNT, count);
            }
            return m;
        }

        private Message[] UpdateAccess(Message[] mm)
        {
            foreach (Message m in mm)
            {
                UpdateAccess(m);
            }
            return mm;
        }

        public override Message[] Get(int count)
        {
            if (!checkOnlyOnPut) DoCacheCheck();
            return UpdateAccess(base.Get(count));
        }

        public override Message Get(string ID)
        {
            if (!checkOnlyOnPut) DoCacheCheck();
            return UpdateAccess(base.Get(ID));
        }

        public override Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            if (!checkOnlyOnPut) DoCacheCheck();
            return UpdateAccess(base.Get(attributes,queryType));
        }

        public override Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order)
        {
            if (!checkOnlyOnPut) DoCacheCheck();
            return UpdateAccess(base.Get(count, attributeToOrderBy, order));
        }

        public override Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
        {
            if (!checkOnlyOnPut) DoCacheCheck();
            return UpdateAccess(base.Get(count, attributes, queryType, attributeToOrderBy, order));
        }

        public override string GetInfo()
        {
            return MessageExchangeFactory.GetNameForExchange(this) + "  " + Translate.This("Time Based Cache") + " (" + Translate.This("Deliver To")+": " + base.DeliverTo.GetInfo() + Environment.NewLine + "  " + Translate.This("Overflow Storage")+": " + (overflowStorage != null ? overflowStorage.GetInfo() : null);
        }

        public override long Count
        {
            get
            {
                if (!checkOnlyOnPut) DoCacheCheck();
                return base.Count;
            }
        }

        /// <summary>
        /// Sets Created and runs the trim check before the new message is stored, so that check
        /// does not count it.
        /// </summary>
        public override string Put(Message message)
        {
            message.SetAttribute(CREATED, DateTime.Now);
            DoCacheCheck();

            // In AllObjects mode the message goes to overflow first and takes the ID that overflow
            // returns before it is stored here.
            if (overflowStorage!=null && this.sourceStorageMode == SourceStorageMode.AllObjects)
            {
                message.ID = overflowStorage.Put(message);

            }

            return base.Put(UpdateAccess( message));
        }

        public override void Remove(string ID)
        {
            if (!checkOnlyOnPut) DoCacheCheck();
            base.Remove(ID);
        }

        public override string[] List
        {
            get
            {
                if (!checkOnlyOnPut) DoCacheCheck();
                return base.List;
            }
        }

        private PolicyEnum policy;

        [Description("When to delete")]
        public PolicyEnum Policy
        {
            get { return policy; }
            set { policy = value; }
        }


        /// <summary>
        /// Holds a payload byte limit under BySize and an item count under ByCount. It is read at
        /// every check, so a change through Preserve applies from the next check.
        /// </summary>
        private long preserve;

        /// <summary>
        /// Kept in bytes here, as the configuration gives it.
        /// </summary>
        [Description("if policy = BySize then size in bytes. If Polilcy = ByCount then count of items to preserve in queue")]
        public long Preserve
        {
            get { return preserve; }
            set { preserve = value; }
        }


        private SortEnum sort;
        [Description("which to delete")]
        public SortEnum Sort
        {
            get { return sort; }
            set { sort = value; }
        }


    }


    /// <summary>
    /// Sorts by payload size in ascending order, so under Biggest the largest messages sort last
    /// and are evicted first.
    /// </summary>
    class MessageSizeComparer : IComparer<Message>
    {

        #region IComparer<Message> Members

        public int Compare(Message mx, Message my)
        {
            int x = PolicyCache.GetMessageSize(mx);
            int y = PolicyCache.GetMessageSize(my);
            return x.CompareTo(y);
        }

        #endregion
    }

    /// <summary>
    /// The arguments are swapped to sort the newest access first, which leaves the least recently
    /// accessed last for eviction.
    /// </summary>
    class MessageLastAccessComparer : IComparer<Message>
    {

        #region IComparer<Message> Members

        public int Compare(Message mx, Message my)
        {
            DateTime x = (DateTime)mx.GetAttribute(PolicyCache.LAST_ACCESS).Value;
            DateTime y = (DateTime)my.GetAttribute(PolicyCache.LAST_ACCESS).Value;
            return DateTime.Compare(y,x);
        }

        #endregion
    }

    /// <summary>
    /// Sorts by access count in descending order, so the least accessed messages sort last and are
    /// evicted first.
    /// </summary>
    class MessageAccessCountComparer : IComparer<Message>
    {

        #region IComparer<Message> Members

        public int Compare(Message mx, Message my)
        {
            int x = (int)mx.GetAttribute(PolicyCache.ACCESS_COUNT).Value;
            int y = (int)my.GetAttribute(PolicyCache.ACCESS_COUNT).Value;
            return y.CompareTo(x);
        }

        #endregion
    }

    /// <summary>
    /// Sorts the newest first, so the messages with the oldest Created sort last and are evicted
    /// first.
    /// </summary>
    class MessageCreatedComparer : IComparer<Message>
    {

        #region IComparer<Message> Members

        public int Compare(Message mx, Message my)
        {
            DateTime x = (DateTime)mx.GetAttribute(PolicyCache.CREATED).Value;
            DateTime y = (DateTime)my.GetAttribute(PolicyCache.CREATED).Value;
            return DateTime.Compare(y, x);
        }

        #endregion
    }
}
