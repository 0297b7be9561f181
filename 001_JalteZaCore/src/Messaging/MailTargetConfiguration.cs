/*
 * Holds the settings for a mail delivery target, exposes them as property-sheet properties grouped
 * under Mail Setup with emptiness rules, and persists them to and from object streams. Create
 * turns the stored values into a MailTarget, passing the exchange name through so the target can
 * report it. Read and write use matching keys, so a value written by WriteToStream comes back
 * under the same name in ReadFromStream.
 */
namespace JalteZa.Core.Messaging {
    using System;
    using System.ComponentModel;

    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;

    /// <summary>
    /// Summary description for MailTargetConfiguration.
    /// </summary>
    public class MailTargetConfiguration : AbstractExchangeConfiguration {


        private String smtpHost;
        private String from;
        private String[] recipients;

        private MailSendType mailSendType;
        private String subject;

        public MailTargetConfiguration() {
        }

        /// <summary>
        /// Chooses whether MailTarget attaches the serialized message, attaches the payload bytes,
        /// or writes the payload into the body.
        /// </summary>
        [Category("Mail Setup")]
        public MailSendType MailSendType {
            get {
                return mailSendType;
            }
            set {
                mailSendType = value;
            }
        }

        [Category("Mail Setup")]
        [StringNotEmptyRule]
        public String Subject {
            get {
                return subject;
            }
            set {
                subject = value;
            }
        }


        [StringNotEmptyRule]
        [Category("Mail Setup")]
        public String SmtpHost {
            get {
                return smtpHost;
            }
            set {
                smtpHost = value;
            }
        }

        [StringNotEmptyRule]
        [Category("Mail Setup")]
        public String From {
            get {
                return from;
            }
            set {
                from = value;
            }
        }

        /// <summary>
        /// MailTarget joins these into one comma-separated address list, so each entry should be a
        /// single address.
        /// </summary>
        [ArrayNotEmptyRule]
        [Category("Mail Setup")]
        public String[] Recipients {
            get {
                return recipients;
            }
            set {
                recipients = value;
            }
        }

        /// <summary>
        /// The first four arguments go to the base configuration; the mail settings are stored
        /// unchecked.
        /// </summary>
        public MailTargetConfiguration(String exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy,
            String smtpHost, String from, String[] recipients, MailSendType mailSendType, String subject) : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy) {

            this.smtpHost = smtpHost;
            this.from = from;
            this.recipients = recipients;

            this.mailSendType = mailSendType;
            this.subject = subject;
        }


        /// <summary>
        /// Only the name is checked here; the other settings pass to MailTarget as stored.
        /// </summary>
        public override IMessageDeliveryTarget Create(String name) {
            if (name == null) {
                throw new ArgumentNullException("name");
            }

            return new MailTarget(name, smtpHost, from, recipients, mailSendType, subject);
        }

        /// <summary>
        /// Reports the type that Create builds.
        /// </summary>
        [PropertyIndex(0)]        
        [Category("Global Settings")]
        public override Type ExchangeType {
            get {
                return typeof(MailTarget);
            }
        }

        /// <summary>
        /// Each value is read under the same key WriteToStream stores it with; renaming a key on
        /// one side only leaves stored configurations unreadable for that value.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            smtpHost = stream.GetString("smtpHost");
            from = stream.GetString("from");
            // Array and enum values are read with an explicit type and cast back.
            recipients = (String[])stream.GetValue("recipients", typeof(System.String[]));

            mailSendType = (MailSendType)stream.GetValue("mailSendType", typeof(MailSendType));
            subject = (String)stream.GetString("subject");

        }

        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("smtpHost", smtpHost);
            stream.AddValue("from", from);
            stream.AddValue("recipients", recipients);

            stream.AddValue("mailSendType", mailSendType);
            stream.AddValue("subject", subject);

        }

        public override ExchangeHierarchy[] GetExchangeHierarchy() {
            return null;
        }

        /// <summary>
        /// Returns null; no checks beyond the attribute rules on the properties are added here.
        /// </summary>
        protected override InvalidReason[] RunValidation() {
            return null;
        }
    }
}
