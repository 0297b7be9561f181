/*
 * Adds leasing to a directory-based exchange by renaming files. A free message sits under its
 * normal file name. A leased one is renamed to a .lomsg name and gets a sibling .lock file that
 * holds an XML LeaseInfo with its lease ID and expiry. Lease and GetAndLease create that pair,
 * RenewLease rewrites the lock file, ReleaseLease renames the message back, and Consume deletes
 * both files. Each lookup by lease ID goes through GetAllLeases, which first returns expired
 * messages to the free state, so an expired lease can no longer be renewed, released or consumed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
    public class TransactionalFileExchangeImpl : FileExchangeImpl,ITransactionalMessageExchange
    {
        /// <summary>
        /// With CheckOnChange no timed sweep is queued. Expired leases are then freed whenever
        /// GetAllLeases runs during a lease lookup.
        /// </summary>
        private WhenToClean whenToClean = WhenToClean.CheckOnChange;
        private const string LOCK_EXT = ".lock";
        private const string MSGLOCKED_EXT = ".lomsg";
        /// <summary>
        /// The length of every new or renewed lease, counted from the moment it is granted or
        /// renewed.
        /// </summary>
        readonly TimeSpan  leaseTimeout;

        public TransactionalFileExchangeImpl(KeyGenerationStrategy messageKeyGenerationStrategy,string baseDirectory,bool safeWriting,TimeSpan leaseTimeout,IMessageExchange attributeCache,IMessageExchange itemCache) : base(messageKeyGenerationStrategy, baseDirectory,safeWriting,  attributeCache,itemCache)
        {
            this.leaseTimeout = leaseTimeout;
        }

        protected override void DoPut(Message message)
        {
            //if the item is currently leased then throw an exception
            string uniqueMessageFileName = GetLeasedFileNameFromMessageID(message.ID);
            // A leased message no longer sits under its normal file name. This check is what stops
            // a second message with the same ID from being stored while the first one is leased.
            if ( File.Exists(uniqueMessageFileName) )
                throw new Exception( Translate.This("Message with those id already exists in locked state"));
            base.DoPut(message);
        }
        public WhenToClean WhenToClean
        {
            get { return whenToClean; }
            set { whenToClean = value; }
        }

        #region ITransactionalMessageExchange Members

        public void RenewLease(string leaseId)
        {
            if (leaseId == null)
            {
                throw new ArgumentNullException("leaseId");
            }
            // An expired lease is freed during this lookup, so renewing it fails with
            // ArgumentOutOfRangeException.
            LeaseInfo []arr = GetLeaseInfoByLeaseId(leaseId);
            if (arr == null || arr.Length ==0)
            {
                throw new ArgumentOutOfRangeException("leaseID", leaseId, Translate.This( "Failed to Renew Lease with ID specified. Lease does not exists or already leased."));
            }
            foreach(LeaseInfo l in arr)
            {
                // The new expiry counts from now, not from the old expiry. With a 60 s timeout, a
                // lease renewed 50 s in runs until 60 s after the renewal.
                l.Expires = DateTime.Now.AddMilliseconds((long)leaseTimeout.TotalMilliseconds);
                //write it back in the lease file
                string lock_file  = GetLeaseFileNameFromMessageID(l.MessageId);
                // File.Create truncates the existing lock file, so the rewritten LeaseInfo fully
                // replaces the old one.
                System.IO.FileStream fsLock = System.IO.File.Create(lock_file);
                serializer1.Serialize(fsLock, l);
                fsLock.Close();
            }
            if (whenToClean == WhenToClean.CheckOnTime)
                new CheckOnTimeObject(this,leaseTimeout);
        }
        
        public void Consume(string leaseID)
        {
            if (leaseID == null)
            {
                throw new ArgumentNullException("leaseID");
            }
            ConsumeLease(leaseID);
            if (whenToClean == WhenToClean.CheckOnTime)
                new CheckOnTimeObject(this,leaseTimeout);
        }

        /// <summary>
        /// The payload type is ignored here and in the other Type overloads; leases and messages
        /// are found by ID alone.
        /// </summary>
        public void Consume(Type payloadType, string ID)
        {
            Consume(ID);
        }


        public void ConsumeAndPost(string leaseID, Message messageToPost, string exchangeNameToPostTo)
        {
            if (leaseID == null)
            {
                throw new ArgumentNullException("leaseID");
            }
            if (messageToPost == null)
            {
                throw new ArgumentNullException("messageToPost");
            }
            if (exchangeNameToPostTo == null)
            {
                throw new ArgumentNullException("exchangeNameToPostTo");
            }
            // The target is resolved before the lease is consumed, so an unknown exchange name
            // throws while the leased message is still intact.
            IMessageDeliveryTarget  exchange_to_post_to = MessageExchangeFactory.GetExchangeTargetInternal(
                exchangeNameToPostTo);
            if (exchange_to_post_to == null)
            {
                throw new Exception("exchangeNameToPostTo " + exchangeNameToPostTo + Translate.This("Unable to find configured Queue with name specified"));
            }
            ConsumeLease(leaseID);
            exchange_to_post_to.Put(messageToPost);
            if (whenToClean == WhenToClean.CheckOnTime)
                new CheckOnTimeObject(this,leaseTimeout);

        }

        public void ConsumeAndPost(string leaseID, Message messageToPost)
        {
            if (leaseID == null)
            {
                throw new ArgumentNullException("leaseID");
            }
            if (messageToPost == null)
            {
                throw new ArgumentNullException("messageToPost");
            }
            ConsumeLease(leaseID);
            this.Put(messageToPost);
            if (whenToClean == WhenToClean.CheckOnTime)
                new CheckOnTimeObject(this,leaseTimeout);
        }

        public LeasedMessage[] GetAndLease(ExchangeAttribute[] attributes)
        {
            if (attributes == null)
            {
                throw new ArgumentNullException("attributes");
            }
            List<ExchangeAttributeQuery> queries = new List<ExchangeAttributeQuery>();
            foreach(ExchangeAttribute a in attributes)
            {
                queries.Add(new ExchangeAttributeQuery(a, MessageQueryAttributeQueryType.Equals));
            }
            Message[] all_messages = this.Get(queries.ToArray(), MessageQueryType.All);
            // Every message in the batch shares this one lease ID, so RenewLease, Consume and
            // ReleaseLease later act on all of them together. When nothing matches, an empty array
            // is returned and no lock file carries the ID, so a later use of that ID throws.
            string unique_lease_id = Guid.NewGuid().ToString();
            List<LeasedMessage> list_of_leased_messages = new List<LeasedMessage>();
            foreach( Message message in all_messages)
            {
                LeasedMessage lm = new LeasedMessage();
                lm.Message = message;
                lm.LeaseID = unique_lease_id;
                this.LeaseMessage( message.ID, lm.LeaseID);
                //add to the list
                list_of_leased_messages.Add(lm);
            }
            if (whenToClean == WhenToClean.CheckOnTime)
                new CheckOnTimeObject(this,leaseTimeout);

            return list_of_leased_messages.ToArray();

        }

        public LeasedMessage[] GetAndLease(Type payloadType, ExchangeAttribute[] attributes)
        {
           return GetAndLease(attributes);
        }

        public LeasedMessage GetAndLease(string messageId)
        {
            if (messageId == null)
            {
                throw new ArgumentNullException("messageId");
            }
            LeasedMessage lm = new LeasedMessage();
            lm.Message = this.Get(messageId);
            lm.LeaseID = Guid.NewGuid().ToString();
            this.LeaseMessage( messageId, lm.LeaseID);
            if (whenToClean == WhenToClean.CheckOnTime)
                new CheckOnTimeObject(this,leaseTimeout);
            return lm;
        }
        public LeasedMessage GetAndLease(Type payloadType, string ID)
        {
            return GetAndLease(ID);
        }

        public string Lease(string messageId)
        {
            if (messageId == null)
            {
                throw new ArgumentNullException("messageId");
            }
            // The returned GUID is the only handle for renewing, releasing or consuming this
            // lease.
            string return_lease = Guid.NewGuid().ToString(); 
            this.LeaseMessage(messageId, return_lease);
            if (whenToClean == WhenToClean.CheckOnTime)
                new CheckOnTimeObject(this,leaseTimeout);
            return return_lease;
        }

        public string Lease(Type payloadType, string messageID)
        {
            return this.Lease(messageID);
        }

        public void ReleaseLease(string leaseId)
        {
            if (leaseId == null)
            {
                throw new ArgumentNullException("leaseId");
            }
            LeaseInfo[] lease_info_list = GetLeaseInfoByLeaseId(leaseId);

            foreach(LeaseInfo lease_info in lease_info_list)
            {
                string leased_file = GetLeasedFileNameFromMessageID(lease_info.MessageId);
                string original_filename = GetFileNameFromMessageID(lease_info.MessageId);
                // Renaming the .lomsg file back to the normal name frees the message before its
                // lock file is removed.
                File.Move(leased_file,original_filename);
                // The flag is cleared after each rename that moves a message into or out of its
                // normal name, here and in LeaseMessage and GetAllLeases.
                savedCountWasInitialized = false;
                File.Delete(GetLeaseFileNameFromMessageID(lease_info.MessageId));
            }
            if (whenToClean == WhenToClean.CheckOnTime)
                new CheckOnTimeObject(this,leaseTimeout);
        }
        public void ReleaseLease(Type payloadType, string ID)
        {
            ReleaseLease(ID);
        }

        #endregion

        private string GetLeasedFileNameFromMessageID(string messageId)
        {
            string file_for_message = GetFileNameFromMessageID(messageId);
            // The leased name is the message's file name with MSG_EXT replaced by .lomsg.
            string locked_file = file_for_message.Replace(MSG_EXT, MSGLOCKED_EXT);
            return locked_file;
        }



        private string GetLeaseFileNameFromMessageID(string messageId)
        {
            // .lock is appended to the full message file name rather than replacing its extension.
            // This matches the name LeaseMessage writes and the *.lock pattern that GetAllLeases
            // scans.
            string file_for_message = GetFileNameFromMessageID(messageId) + LOCK_EXT;
            return file_for_message;
        }

        /// <summary>
        /// Scans every live lease, so the cost grows with the number of lock files. An ID from
        /// GetAndLease can match several messages.
        /// </summary>
        private LeaseInfo[] GetLeaseInfoByLeaseId(string leaseID)
        {
            List<LeaseInfo> retList = new List<LeaseInfo>();
            bool found = false;
            foreach(LeaseInfo info in GetAllLeases())
            {
                if (info.LeaseId == leaseID)
                {
                    retList.Add(info);
                    found = true;
                }
            }
            // Throwing here means callers never receive an empty array.
            if (! found)
            {
                throw new ArgumentOutOfRangeException("leaseID", leaseID, Translate.This("not found lease with leaseId=") + leaseID);
            }
            return retList.ToArray();
        }
        /// <summary>
        /// Deletes both files of each message under the lease, so consumed messages are removed
        /// rather than returned to the exchange.
        /// </summary>
        private void ConsumeLease(string  leaseID)
        {
            foreach(LeaseInfo info in GetLeaseInfoByLeaseId(leaseID))
            {
                File.Delete(GetLeasedFileNameFromMessageID(info.MessageId));
                File.Delete(GetLeaseFileNameFromMessageID(info.MessageId));
            }
        }
        /// <summary>
        /// Reads every lock file in the base directory and, as a side effect, frees each lease
        /// whose Expires is already past. The leased file is renamed back and the lock file is
        /// deleted, and only unexpired leases are returned. With a 60 s timeout, a lease granted at
        /// t=0 is freed by the first call after t=60 s.
        /// </summary>
        internal LeaseInfo[] GetAllLeases()
        {
            List<LeaseInfo> infoList = new List<LeaseInfo>();
            string[] lockFiles = Directory.GetFiles(baseDirectory, "*.lock");
            foreach(string lockFile in lockFiles)
            {
                LeaseInfo l = ReadLease(lockFile);
                if (l.Expires < DateTime.Now)
                {
                    // An expired lease gives the message back to the exchange.
                    string leased_file = GetLeasedFileNameFromMessageID(l.MessageId);
                    // If the leased file is missing, the rename is skipped, but the stale lock
                    // file is still deleted.
                    if (File.Exists(leased_file))
                        File.Move(leased_file, GetFileNameFromMessageID(l.MessageId));
                    savedCountWasInitialized = false;
                    File.Delete(GetLeaseFileNameFromMessageID(l.MessageId));
                }
                else
                    infoList.Add(l);
            }
            return infoList.ToArray();
        }

        /// <summary>
        /// The record stored in each lock file; XmlSerializer writes and reads its public fields.
        /// </summary>
        [Serializable]
        public class LeaseInfo
        {
            public string LeaseId;
            /// <summary>
            /// Holds Environment.UserName of the process that took the lease; nothing here reads it
            /// back.
            /// </summary>
            public string LockedBy;
            public DateTime Expires;
            public string MessageId;
        }


        /// <summary>
        /// One serializer per exchange, shared by ReadLease, LeaseMessage and RenewLease.
        /// </summary>
        readonly XmlSerializer serializer1 = new XmlSerializer(typeof(LeaseInfo));

        private LeaseInfo ReadLease(string filename)
        {
            System.IO.FileStream fs = System.IO.File.OpenRead(filename);
            LeaseInfo l =  serializer1.Deserialize(fs) as LeaseInfo;
            fs.Close();
            return l;
        }

        /// <summary>
        /// Checks that the free file exists, builds the record, renames the file to .lomsg and then
        /// writes the lock file. Returns the lease ID it was given.
        /// </summary>
        private string LeaseMessage(string messageId, string leaseId)
        {
            string file_for_message = GetFileNameFromMessageID(messageId);
            string locked_file = GetLeasedFileNameFromMessageID(messageId);
            // An already leased message has been renamed, so a second lease attempt fails here, as
            // an unknown ID does.
            if (!File.Exists(file_for_message))
                throw new ArgumentOutOfRangeException("messageId", messageId, "messageId " + messageId  + " " + Translate.This("does not exist or is leased currently"));
            LeaseInfo lease_info = new LeaseInfo();
            lease_info.LeaseId = leaseId;
            lease_info.LockedBy = Environment.UserName;
            // (long) drops fractional milliseconds of the timeout.
            lease_info.Expires = DateTime.Now.AddMilliseconds((long)leaseTimeout.TotalMilliseconds);
            lease_info.MessageId = messageId;
            //move the srcFile to called Locked
            File.Move(file_for_message,locked_file);
            savedCountWasInitialized = false;
            //create a lock file
            string lock_file = file_for_message + LOCK_EXT;

            // This path equals GetLeaseFileNameFromMessageID, so RenewLease, ReleaseLease and
            // ConsumeLease find the file written here.
            System.IO.FileStream fsLock = System.IO.File.Create(lock_file);
            serializer1.Serialize(fsLock, lease_info);
            fsLock.Close();

            return lease_info.LeaseId;

        }

        public override string GetInfo()
        {
            // Prefixes the translated "Transactional" label to the base exchange's info.
            return "("+Translate.This( "Transactional") + ") " + base.GetInfo(); 
        }
    }
}
