/*
 * Delivers each message as one email over SMTP to all configured recipients. The send type decides
 * whether the serialized message, the raw payload bytes or the payload decoded as text goes out,
 * and a missing message ID is filled with a new GUID so a value can be returned. All settings are
 * fixed at construction.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Text;

using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Summary description for MailTarget.
	/// </summary>
    public class MailTarget : IMessageDeliveryTarget {

		private String smtpHost;

		private String from;

		private String[] recipients;

		private MailSendType mailSendType;

		private String subject;

		private SmtpClient client;

		private String exchange;

		public MailTarget(String exchange, String smtpHost, String from, String[] recipients, MailSendType mailSendType,
			String subject) {

			this.smtpHost=smtpHost;
			this.from=from;
			this.recipients=recipients;
			this.mailSendType=mailSendType;
			this.subject=subject;
			this.exchange=exchange;

           // One client, built with the host's default port, is reused for every send.
           client = new SmtpClient(smtpHost);
		}


		public String Put(Message message) {
            if (message==null) throw new ArgumentNullException("message");

			// Ensures the returned ID is never null or empty.
			if (message.ID==null || message.ID==String.Empty) {

				//messageExchange should set ID in Put();
				//but nobody else should be calling this.Put();

				message.ID=Guid.NewGuid().ToString();
			}

			String body=string.Empty;

			Attachment attachment=null;

			if (mailSendType==MailSendType.MessageAsFile) {
				body=Translate.This("In the attachment you'll find the serialialzed")+" "+message.GetType().FullName;
				MemoryStream mStream=new MemoryStream();
				message.SaveToStream(mStream);
				// Rewinds after writing so the attachment is read from the start.
				mStream.Position=0;
				attachment=new Attachment(mStream, message.GetType().Name);

			} else if (mailSendType==MailSendType.PayloadAsFile) {
				body=Translate.This("In the attachment you'll find the serialialzed")+" "+message.PayLoad.GetType().FullName;

				// A stream over an existing byte array already starts at position zero, so no
				// rewind is needed here.
				MemoryStream mStream=new MemoryStream(message.PayloadData);
				attachment=new Attachment(mStream, message.GetType().Name);
			} else if (mailSendType==MailSendType.PayLoadText) {
				// The payload bytes become the body with no attachment; any other send type sends
				// an empty body.
				body=Encoding.ASCII.GetString(message.PayloadData);
			}

			// Recipients are joined into one comma-separated address list; a null array makes
			// string.Join throw.
			MailMessage mail=new MailMessage(from, string.Join(",", recipients), subject, body);

			if (attachment!=null) mail.Attachments.Add(attachment);

			// Sending is synchronous, and SMTP failures propagate to the caller after the ID was
			// assigned.
			client.Send(mail);

			return message.ID;
		}

		public String GetInfo() {
			return exchange+" SmtpHost="+smtpHost;
		}

	}
}
