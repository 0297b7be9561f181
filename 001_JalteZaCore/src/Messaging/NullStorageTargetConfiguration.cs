/*
 * Configuration for an exchange that stores nothing: it shows its type on the property sheet, and
 * Create returns a NullStorageTargetImpl that ignores the given name.
 */
using System;
using System.ComponentModel;

using JalteZa.Core.PropertySheets;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging {
	
	/// <summary>
	/// Summary description for NullStorageTargetConfiguration.
	/// </summary>
    public class NullStorageTargetConfiguration : AbstractExchangeConfiguration {
		
		public NullStorageTargetConfiguration() {
		}

		/// <summary>
		/// Always a non-template configuration with GUID message keys; only the name and external
		/// flag vary.
		/// </summary>
		public NullStorageTargetConfiguration(String exchangeName, bool isExternalConfig) : base(exchangeName, false, isExternalConfig, KeyGenerationStrategy.Guid) {
        }


        [Category("Global Settings")]
        [PropertyIndex(0)]
        public override Type ExchangeType {
            get {
                return typeof(NullStorageTargetImpl);
            }
        }


        /// <summary>
        /// The name is not used; each call returns a new, stateless target.
        /// </summary>
        public override IMessageDeliveryTarget Create(String name) {
            return new NullStorageTargetImpl();
        }


        protected override InvalidReason[] RunValidation() {
            return null;
        }


        public override ExchangeHierarchy[] GetExchangeHierarchy() {
            return null;
        }
    }
}
