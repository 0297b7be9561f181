/*
 * Holds the connection settings for an exchange reached through a web service: URL, user ID,
 * password and remote queue name. The parameterless constructor keeps the built-in field defaults.
 * The other constructor overrides only the URL and the queue name. Create passes the current
 * values, with the key generation strategy, to a new WebServiceExchangeImpl. The settings are
 * written to and read from the object streams and appear in property sheets under Server
 * Configuration.
 */
using System;
using System.ComponentModel;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Messaging
{
    public class WebServiceExchangeConfiguration : AbstractExchangeConfiguration
    {

        string webServiceUrl = "http://localhost:11080/ExchangeService/ExchangeService.asmx";
        string remoteQueueName = "cache-example";
        string userid = "admin@company.example";
        string passsword = "admin";

        public override IMessageDeliveryTarget Create(string name)
        {
            // Arguments go in the order strategy, URL, user ID, password, remote queue name. Each
            // call builds a new target from the current property values.
            return new WebServiceExchangeImpl(this.MessageKeyGenerationStrategy, webServiceUrl,userid,passsword,remoteQueueName);
        }

        protected override InvalidReason[] RunValidation()
        {
            return null;
        }
        public WebServiceExchangeConfiguration()
        {
        }
        /// <summary>
        /// User ID and password are not parameters here. They keep their field defaults until they
        /// are set through the properties or read from a stream.
        /// </summary>
        public WebServiceExchangeConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy, string webServiceUrl, string remoteQueueName) : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
        {
            this.webServiceUrl = webServiceUrl;
            this.remoteQueueName = remoteQueueName;
        }

        #region IExchangeConfiguration Members
        [Category("Global Settings")]
        public override Type ExchangeType
        {
            get { return typeof(WebServiceExchangeImpl); }
        }

        #endregion

        [Category("Server Configuration"), PropertyIndex(0),StringNotEmptyRule]
        public string WebServiceUrl
        {
            get { return webServiceUrl; }
            set { webServiceUrl = value; }
        }

        [Category("Server Configuration"),PropertyIndex(1)]
        public string Userid
        {
            get { return userid; }
            set { userid = value; }
        }

        [Category("Server Configuration"), PropertyIndex(2), PropertyEditor(typeof(PasswordEditor))]
        public string Passsword
        {
            get { return passsword; }
            set { passsword = value; }
        }

        [Category("Server Configuration"), PropertyIndex(3)]
        public string RemoteQueueName
        {
            get { return remoteQueueName; }
            set { remoteQueueName = value; }
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Keys must match WriteToStream. The passsword field is stored under the key
            // "password", so changing that key on one side alone would lose the value on the next
            // read.
            webServiceUrl = stream.GetString("webServiceUrl");
            remoteQueueName = stream.GetString("remoteQueueName");
            userid = stream.GetString("userid");
            passsword = stream.GetString("password");
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base settings are written first, mirroring ReadFromStream, which reads them first.
            base.WriteToStream(stream);
            stream.AddValue("webServiceUrl", webServiceUrl);
            stream.AddValue("remoteQueueName", remoteQueueName);
            stream.AddValue("userid", userid);
            stream.AddValue("password", passsword);
        }

        public override ExchangeHierarchy[] GetExchangeHierarchy()
        {
            return null;
        }
    }


}
