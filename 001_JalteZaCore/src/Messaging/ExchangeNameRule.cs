using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	public class ExchangeNameRule : RuleAttribute
	{
		public ExchangeNameRule()
		{
		}

        /// <summary>
        /// With no owning configuration the list is empty, so any non-empty value without the
        /// prefix gets the warning.
        /// </summary>
        internal static AbstractExchangeConfiguration[] GetAllConfigs(AbstractExchangeConfiguration config)
        {
            if (config.OwningConfig == null) return new AbstractExchangeConfiguration[] { };
            return config.OwningConfig.Exchanges;
        }

		public override JalteZa.Framework.RuleBreak[] RunRule(string name, object owningObject, object value)
		{
			if (value==null || value.ToString().Length==0) 
				return null;

			// Both sides are lower-cased, so matching ignores case: the value "Orders-EU" matches
			// an exchange named "ORDERS-".
			string valStr=value.ToString().ToLower();
			if (valStr.StartsWith("lme://"))
			{
				return null;
			}

			bool foundMatch=false;
			
			foreach (AbstractExchangeConfiguration config in GetAllConfigs((AbstractExchangeConfiguration)owningObject))
			{
				if (valStr.StartsWith(config.ExchangeName.ToLower()))
				{
					foundMatch=true;
					break;
				}
			}
			
			if (!foundMatch)
			{
				return new RuleBreak[] {new RuleBreak(Translate.This("Name")+" ("+name+":"+value+") "+Translate.This("is not valid")+".  "+Translate.This("Must either be a template name (template-custom) or a queue name"),Translate.This("Name")+" ("+name+":"+value+") "+Translate.This("is not valid")+".  "+Translate.This("Must either be a template name (template-custom) or a queue name"),BreakLevel.BusinessRuleWarning)};
			}
			else
			{
				return null;
			}
		}
	}
}
