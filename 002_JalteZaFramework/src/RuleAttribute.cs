/*
 * Base class for property validation attributes, plus the static entry point that applies them.
 * RunRulesOnObject finds an object's public readable properties that carry rule attributes and
 * caches that list per type in a shared Hashtable. It then reads each property and passes its
 * name, the owning object and its value to every attached rule's RunRule. Breaks from all rules
 * are gathered into one array.
 */
using System;
using System.Collections;
using System.Reflection;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	public abstract class RuleAttribute : System.Attribute 
	{
        /// <summary>
        /// Returns all rule breaks for o. It returns null rather than an empty array when the type
        /// has no readable properties with rules and no attribute failed to load. Attributes that fail to load come back as Fatal
        /// breaks only on the first call for a type, because later calls read the cache.
        /// </summary>
        public static RuleBreak[] RunRulesOnObject(object o)
        {
            ArrayList toReturn = new ArrayList();
            if (o == null) throw new Exception(Translate.This("object to run rules on must be supplied"));

            // The cache holds only the property list; the attributes are read again from each
            // property on every call.
            PropertyInfo[] propertiesWithRules = (PropertyInfo[])RuleAttribute.propertiesWithRules[o.GetType()];

            if (propertiesWithRules == null)
            {
                propertiesWithRules = o.GetType().GetProperties();

                ArrayList matches = new ArrayList();
                foreach (PropertyInfo pi in propertiesWithRules)
                {
                    try
                    {
                        object[] attributeArray = pi.GetCustomAttributes(typeof(RuleAttribute), true);
                        // Write-only properties are skipped because their values are read with
                        // GetValue below.
                        if (pi.CanRead && attributeArray != null && attributeArray.Length != 0) matches.Add(pi);
                    }
                    catch (Exception ex)
                    {
                        toReturn.Add(new RuleBreak(Translate.This("could not load attributes for") + " " + pi.Name, ex.ToString(), BreakLevel.Fatal));
                    }

                }

                propertiesWithRules = (PropertyInfo[])matches.ToArray(typeof(PropertyInfo));
                try
                {
                    // Add throws if the type was cached between the lookup and here; the error is
                    // ignored and this call uses its own list.
                    RuleAttribute.propertiesWithRules.Add(o.GetType(), propertiesWithRules);
                }
                catch
                { }
                
            }

            if (propertiesWithRules.Length == 0 && toReturn.Count == 0) return null;

            foreach (PropertyInfo pi in propertiesWithRules)
            {
                RuleAttribute[] rules = (RuleAttribute[])pi.GetCustomAttributes(typeof(RuleAttribute), true);
                foreach (RuleAttribute rule in rules)
                {

                    RuleBreak[] breaks = rule.RunRule(pi.Name, o, pi.GetValue(o, null));
                    if (breaks != null && breaks.Length != 0)
                    {
                        foreach (RuleBreak br in breaks)
                        {
                            // Any property names a rule set are replaced by the single name of the
                            // property it ran on.
                            br.ReferencedProperties = new string[] { pi.Name };
                        }

                        toReturn.AddRange(breaks);
                    }

                }
            }

            // When properties with rules exist and all of them pass, the result is an empty array,
            // not null.
            return (RuleBreak[])toReturn.ToArray(typeof(RuleBreak));
        }

        private static Hashtable propertiesWithRules = new Hashtable();

        /// <summary>
        /// Returning null or an empty array counts as a pass for the caller above.
        /// </summary>
        public abstract RuleBreak[] RunRule(string name, object owningObject, object value);
	}
}
