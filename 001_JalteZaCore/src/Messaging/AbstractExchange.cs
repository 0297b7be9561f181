using System;

namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Base for stores that assign keys to new messages before handing them to DoPut.
	/// </summary>
	public abstract class AbstractExchange : IMessageDeliveryTarget{
		private KeyGenerationStrategy messageKeyGenerationStrategy;
		private object keyLockObject = new object();

        /// <summary>
        /// Holds the sequence counter under Sequence and the last tick used under TimeStamp, so
        /// switching strategy on a live store mixes the two meanings.
        /// </summary>
        private long keyData;
		/// <summary>
		/// Only grows, so a suffix is never reused once given, even across different ticks.
		/// </summary>
		private long subKeyData;

        protected AbstractExchange(KeyGenerationStrategy messageKeyGenerationStrategy)
        {
			this.messageKeyGenerationStrategy = messageKeyGenerationStrategy;
		}
		#region Message Key Generation
		public KeyGenerationStrategy MessageKeyGenerationStrategy {
			get {
				return messageKeyGenerationStrategy;
			}
			set {
				messageKeyGenerationStrategy = value;
			}
		}

		/// <summary>
		/// A caller-supplied non-empty ID is kept as is; only null or empty IDs get a generated
		/// key. The returned value is the ID the message was stored under.
		/// </summary>
		public string Put(Message message) {
			if (message == null) throw new ArgumentNullException("message");
			if( (message.ID == null) || (message.ID.Length==0) ) { // ID is null or empty, need to generate a key for it
				long rtime;
				switch(MessageKeyGenerationStrategy) {
					case KeyGenerationStrategy.Guid:
						message.ID = System.Guid.NewGuid().ToString();
						break;
					case KeyGenerationStrategy.Sequence:
						lock(keyLockObject) {
							message.ID = (keyData++).ToString();
						}
						break;
					case KeyGenerationStrategy.TimeStamp:
						// The lock makes the read, compare and update of keyData one step, so two
						// threads in one tick don't both get a bare tick key. Example: two Puts at
						// tick 500 give "500" then "500.0".
						lock(keyLockObject) {
							rtime = DateTime.Now.Ticks;
							if( keyData == rtime) { // if I got two in the same tick, (unlikely)
								message.ID = rtime + "."+ ( subKeyData++ ); // the subkey saves the day
							} else { // no that's fine, just use the tick as key
								message.ID = ""+rtime;
							}
							keyData = rtime;
						}
						break;
				}
			}
			// Runs with the ID already set, so DoPut can rely on message.ID being non-empty unless
			// the strategy is unrecognised.
			DoPut(message);
			return message.ID;
		}

        #endregion

        protected abstract void DoPut(Message message);

        #region IMessageDeliveryTarget members

        public abstract string GetInfo();

        #endregion
    }
}
