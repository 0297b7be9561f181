/*
 * Configures the transactional variant of the file exchange. It adds a lease timeout, 30 s by
 * default, and a cleaning mode, CheckOnChange by default. Create looks up the optional attribute
 * and item cache exchanges by template name and builds a TransactionalFileExchangeImpl. That
 * exchange gets the base directory, or for a template a subfolder named after the instance,
 * together with the safe-writing flag and the cleaning mode. The two added settings are persisted
 * through the object stream. The cleaning mode is read only when present, so older streams load
 * with the default.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
    [Serializable] 
    public class TransactionalFileExchangeConfiguration : FileExchangeConfiguration
    {
        /// <summary>
        /// Arguments are hours, minutes and seconds: 30 seconds.
        /// </summary>
        private TimeSpan leaseTimeout = new TimeSpan(0, 0, 30);
        private WhenToClean whenToClean = WhenToClean.CheckOnChange;

        #region Constructors

        public TransactionalFileExchangeConfiguration()
        {
        }

        public TransactionalFileExchangeConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy, string baseDirectory, TimeSpan leaseTimeout)
            : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy, baseDirectory)
        {
            this.leaseTimeout = leaseTimeout;
        }
        #endregion
        #region IMessageExchangeConfiguration Members

        public override IMessageDeliveryTarget Create(string name)
        {
            IMessageExchange attributeCache = null;
            // An empty or null cache name means the exchange is created without that cache.
            if( AttributeCache != null && AttributeCache.Length > 0 )
            {
                attributeCache = MessageExchangeFactory.GetExchangeInternal(
                    ExchangeUtils.GetTemplateQueueName(ExchangeName,name,AttributeCache));
            }

            IMessageExchange itemCache = null;
            if( ItemCache != null && ItemCache.Length > 0)
            {
                itemCache = MessageExchangeFactory.GetExchangeInternal(
                    ExchangeUtils.GetTemplateQueueName(ExchangeName,name,ItemCache));
            }

            return new TransactionalFileExchangeImpl(
                this.MessageKeyGenerationStrategy, 
                IsTemplateConfiguration ? System.IO.Path.Combine(baseDirectory, name) : baseDirectory,
				safeWriting,leaseTimeout,attributeCache,itemCache)
			{
				WhenToClean = whenToClean
			};

        }

		[Editor(typeof(TimeSpanTypeEditor),typeof(UITypeEditor))]
		[Category("Lease Configuration")]
		public TimeSpan LeaseTimeout
		{
			get{ return leaseTimeout; }
			set{ leaseTimeout = value; }
		}

		[Category("Lease Configuration")]
		public WhenToClean WhenToClean
		{
			get{ return whenToClean; }
			set{ whenToClean = value; }
		}

        #endregion

        #region IStreamable Members

        public override void  ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            this.leaseTimeout = (TimeSpan)stream.GetValue("leaseTimeout", typeof(TimeSpan));
            // Streams without a "whenToClean" entry keep the CheckOnChange default. The value is
            // stored as an int.
            if (stream.ContainsValue("whenToClean")) whenToClean = (WhenToClean)stream.GetInt32("whenToClean");
        }

        public override void  WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("leaseTimeout", leaseTimeout);
            // Written as an int to match GetInt32 in ReadFromStream.
            stream.AddValue("whenToClean", (int)whenToClean);
        }
        #endregion
    }
}
