/*
 * Delivery target that writes each message's payload to standard output when configured for
 * Console, and returns the message's ID as given.
 */
using System;

using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging {
	
	/// <summary>
	/// Summary description for OutputWriterTarget.
	/// </summary>
	public class OutputWriterTarget : IMessageDeliveryTarget {

		private readonly OutputWriterType writerType;
		
		public OutputWriterTarget(OutputWriterType writerType) {
			this.writerType=writerType;
		}

		public String GetInfo() {
			return MessageExchangeFactory.GetNameForExchange(this)+"  "+Translate.This("Output Writer -> Target")+" : "+writerType;
		}


		public String Put(Message message) {
			switch (writerType) {
				case OutputWriterType.Console:
					// WriteLine prints the payload's ToString text; a null payload prints an empty
					// line.
					Console.WriteLine(message.PayLoad);
					break;
				case OutputWriterType.Debug:
					break;
				case OutputWriterType.Trace:
					break;
			}

			return message.ID;
		}

	}
}
