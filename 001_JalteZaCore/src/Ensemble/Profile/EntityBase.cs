using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Profile
{
    [XmlType(Namespace = "http://garrenia.com/ensemble")]
    [XmlInclude(typeof(Profile))]
    [XmlInclude(typeof(ProfileValue))]
    [XmlInclude(typeof(ProfileModuleLink))]
    [XmlInclude(typeof(ProfileDefinitionReferenceTypeLink))]
    [XmlInclude(typeof(KeyValuePair))]
    [XmlInclude(typeof(ProfileValueDefinition))]
    [XmlInclude(typeof(ProfileDefinition))]
    [XmlInclude(typeof(ReferenceType))]
    [Serializable]
    [GeneratedCode("System.Xml", "2.0.50727.3082")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public abstract class EntityBase
    {
    }
}
