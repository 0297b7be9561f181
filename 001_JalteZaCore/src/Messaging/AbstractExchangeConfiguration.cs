/*
 * Base class for exchange configurations edited in property sheets and saved through IStorable
 * streams. It holds the exchange name, template and external flags, key generation strategy,
 * charting colour and owning configuration, and leaves ExchangeType, Create and
 * GetExchangeHierarchy to subclasses. IsCurrentConfiguration decides whether a requested exchange
 * name belongs to this configuration, with template configurations matching by name prefix.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Translate = JalteZa.Framework.Translation.Translate;

namespace JalteZa.Core.Messaging
{
    [PropertyPageOrder("Exchange Name", "Global Settings")]
    public abstract class AbstractExchangeConfiguration : AbstractValidationObject, IStorable
    {
        [Category("Global Settings")]
        public abstract Type ExchangeType
        {
            get;
        }

        public abstract IMessageDeliveryTarget Create(string name);


        private string exchangeName;
        private bool isTemplateConfiguration;
        /// <summary>
        /// Defaults when built without arguments: external, Guid keys and a Wheat chart colour.
        /// </summary>
        private bool isExternalConfig = true;
        private KeyGenerationStrategy messageKeyGenerationStrategy = KeyGenerationStrategy.Guid;
       
        private Color chartingColor = Color.Wheat;        
        private ExchangeConfiguration owningConfig;

        public abstract ExchangeHierarchy[] GetExchangeHierarchy();

        public AbstractExchangeConfiguration()
        {
            
        }

        public AbstractExchangeConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy)
        {
            this.exchangeName = exchangeName;
            this.isTemplateConfiguration = isTemplateConfiguration;
            this.isExternalConfig = isExternalConfig;
            this.messageKeyGenerationStrategy = messageKeyGenerationStrategy;
        }

        /// <summary>
        /// The configuration that owns this exchange
        /// </summary>
        [Browsable(false)]
        public ExchangeConfiguration OwningConfig
        {
            get { return owningConfig; }
            set { owningConfig = value; }
        }

        [PropertyIndex(0)]
        [StringNotEmptyRule]
        [Category("Exchange Name")]
        public string ExchangeName
        {
            get
            {
                // For a template configuration the getter appends a dash to the stored field
                // itself, so "orders" becomes "orders-" on first read and stays so; once read,
                // later saves write the dashed form.
                if (isTemplateConfiguration && exchangeName != null)
                {
                    if (!exchangeName.EndsWith("-"))
                        exchangeName += "-";
                }

                return exchangeName;
            }
            set
            {
                exchangeName = value;
            }
        }

        [Category("Global Settings")]
        [PropertyIndex(1)]
        public bool IsTemplateConfiguration
        {
            get { return isTemplateConfiguration; }
            set { isTemplateConfiguration = value; }
        }

        [PropertyIndex(2)]
        [Category("Global Settings")]
        public bool IsExternalConfig
        {
            get { return isExternalConfig; }
            set { this.isExternalConfig = value; }
        }


        [Category("Global Settings")]
        public KeyGenerationStrategy MessageKeyGenerationStrategy
        {
            get { return messageKeyGenerationStrategy; }
            set { messageKeyGenerationStrategy = value; }
        }

        [Category("Global Settings")]
        public Color ChartingColor
        {
            get { return chartingColor; }
            set { chartingColor = value; }
        }

        public override string ToString()
        {
            // Goes through the getter, so a template name comes back with its trailing dash; an
            // unnamed configuration shows its type name plus the translated "not yet named".
            if (ExchangeName == null)
            {
                return string.Format("{0} ({1})", GetType().Name, Translate.This("not yet named"));
            }
            else
            {
                return ExchangeName;
            }

        }

        /// <summary>
        /// Returns true if you should stop 
        /// looking for the current exchangeconfiguration
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IsCurrentConfiguration(string name)
        {
            // Comparisons are case-insensitive through ToLower, and name must not be null. Example
            // with template name "orders-": "Orders-EU" returns true, "orders-" throws because a
            // template needs its own suffix, and "order" returns false.
            if (ExchangeName == null)
                return false;

            string lowerName = name.ToLower();

            if (isTemplateConfiguration)
            {
                if (lowerName.StartsWith(this.ExchangeName.ToLower()))
                {
                    if (lowerName.Equals(this.ExchangeName.ToLower()))
                    {
                        throw new CouldNotCreateExchangeException(Translate.This("When creating a template queue, you must specify your own name after the slash "));
                    }                
                    
                    return true;
                }
            }
            else
            {
                // A non-template configuration matches only the whole name.
                if (lowerName.Equals(this.ExchangeName.ToLower()))
                    return true;
            }
            return false;
        }

        public virtual void ReadFromStream(ObjectReadStream stream)
        {
            // These three keys are read without a ContainsValue check; owner, color and
            // keyStrategy are optional and keep their current values when absent.
            exchangeName = stream.GetString("exchangeName");
            isTemplateConfiguration = stream.GetBoolean("templateConfig");
            isExternalConfig = stream.GetBoolean("isExternalConfig");

            if (stream.ContainsValue("owner"))
                owningConfig = (ExchangeConfiguration)stream.GetValue("owner", typeof(ExchangeConfiguration));

            if (stream.ContainsValue("color"))
                chartingColor = (Color)stream.GetValue("color", typeof(Color));

            if (stream.ContainsValue("keyStrategy"))
                messageKeyGenerationStrategy = (KeyGenerationStrategy)stream.GetValue("keyStrategy", typeof(KeyGenerationStrategy));
        }

        public virtual void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("exchangeName", exchangeName);
            stream.AddValue("templateConfig", isTemplateConfiguration);
            stream.AddValue("isExternalConfig", isExternalConfig);
            // The owner is written even when null.
            stream.AddValue("owner", owningConfig);
            stream.AddValue("color", chartingColor);
            stream.AddValue("keyStrategy", messageKeyGenerationStrategy);
        }
    }
 
}
