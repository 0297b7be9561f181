/*
 * Two property rules that raise a trappable break when a queue name ends with '-', so that only a
 * template name was given: "MyTemplate-" fails, while "MyTemplate-MyQueue" and null pass.
 */
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	public class NoTemplateRule : RuleAttribute
	{
		public override JalteZa.Framework.RuleBreak[] RunRule(string name, object owningObject, object value)
		{
			if (value!=null && value.ToString().EndsWith("-"))
				return new RuleBreak[] {new RuleBreakTranslated(name, "You must specify your own queue name after the template name. ie, if 'MyTemplate-' is template, " +
					"you can specify 'MyTemplate-MyQueue'   ", BreakLevel.TrappableRuleBroken)};
			else
				return null;
		}
	}

	public class PassTemplateOnRule:RuleAttribute
	{
		public override RuleBreak[] RunRule(string name, object owningObject, object value)
		{
			// This rule accepts only exchange configurations as owner and skips the check for
			// template configurations, which may keep the trailing '-'.
			if (owningObject is AbstractExchangeConfiguration == false) throw new System.Exception(Translate.This("you can ONLY use this run on an abstract queue configuration "));
			AbstractExchangeConfiguration config=(AbstractExchangeConfiguration)owningObject;
			if (!config.IsTemplateConfiguration)
			{
				if (value!=null && value.ToString().EndsWith("-"))
				{
					return new RuleBreak[]{new RuleBreakTranslated(name, "You must specify your own queue name after the template name. ie, if 'MyTemplate-' is template, " +
						"you can specify 'MyTemplate-MyQueue'   ", BreakLevel.TrappableRuleBroken)};
				}
			}
			return null;
		}
	}
}
