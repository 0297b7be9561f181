/*
 * Obsolete helpers that build a new XmlSerializer for the given type on every call, with no
 * caching in this class.
 */
using System;
using System.Xml.Serialization;

namespace JalteZa.Framework
{
    [Obsolete( "Instantiate XmlSerializers directly, XmlSerializer class does its own caching anyway" )]
    public class XmlSerializerAccessor
	{
        public static XmlSerializer GetSerializerForType( Type t )
		{
            return new XmlSerializer(t);
        }

        public static XmlSerializer GetSerializerForType(Type t, string ns)
        {
            return new XmlSerializer(t, ns);
		}
	}
}
