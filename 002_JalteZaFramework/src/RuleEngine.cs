/*
 * Forwards to RuleAttribute.RunRulesOnObject, which does all the work.
 */
namespace JalteZa.Framework
{
	public class RuleEngine
	{
		public static RuleBreak[] RunRulesOnObject( object o )
		{
            return RuleAttribute.RunRulesOnObject(o);
		}
    }
}
