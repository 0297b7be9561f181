/*
 * Reads a configuration section into a Hashtable. It starts from a copy of the parent section's
 * settings and overlays each attribute of this section. Any ${hostname} in a value is replaced
 * with the scheme, host and port of the current HTTP request.
 */
using System;
using System.Configuration;
using System.Xml;

namespace JalteZa.Core.Models.Brivoron
{
    /// <summary>
    /// will replace the hostname item for the location of the infragistic webpage they are requesting the style sheet for
    /// </summary>
    public class InfragisticSharedConfigurator : IConfigurationSectionHandler
    {
        public InfragisticSharedConfigurator()
        {
        }

        public virtual object Create(object parent, object context, XmlNode section)
        {
            System.Collections.Hashtable parentHash;
            if (parent == null)
            {
                parentHash = new System.Collections.Hashtable();
            }
            else
            {
                // Copying keeps the parent's table unchanged. An attribute with the same name
                // overrides the inherited value.
                parentHash = new System.Collections.Hashtable((System.Collections.IDictionary)parent);
            }

            foreach (XmlAttribute attribute in section.Attributes)
            {
                parentHash[attribute.Name] = ReplaceParametersValues(attribute.Value);
            }

            return parentHash;
        }

        string ReplaceParametersValues(string value)
        {
            if (value.IndexOf("${hostname}") >= 0)
                return value.Replace("${hostname}", new Uri(System.Web.HttpContext.Current.Request.Url.AbsoluteUri).GetLeftPart(UriPartial.Authority));
            return value;
        }
    }
}
