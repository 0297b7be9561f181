using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Profile
{
    [XmlType(Namespace = "http://garrenia.com/ensemble")]
    [XmlInclude(typeof(Type))]
    [Serializable]
    [GeneratedCode("System.Xml", "2.0.50727.3082")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public abstract class MemberInfo
    {
    }

    [XmlType(Namespace = "http://garrenia.com/ensemble")]
    [Serializable]
    [GeneratedCode("System.Xml", "2.0.50727.3082")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public abstract class Type : MemberInfo
    {
    }
}
