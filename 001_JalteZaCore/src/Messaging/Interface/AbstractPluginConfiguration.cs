/*
 * Base for plugin exchange configurations. It adds nothing to AbstractExchangeConfiguration and
 * only forwards the constructor arguments to it.
 */
namespace JalteZa.Core.Messaging.Interface
{
	public abstract class AbstractPluginConfiguration : AbstractExchangeConfiguration
	{
		public AbstractPluginConfiguration()
		{
		}

		public AbstractPluginConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy)
			: base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{ }
	}
}
