using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.WorkflowTasks
{
    [Serializable]
    [GeneratedCode("System.Xml", "2.0.50727.3082")]
    [XmlType(Namespace = "http://garrenia.com/ensemble")]
    public enum PermissionType
    {
        Unknown,
        User,
        Group,
        Permission,
        Organization
    }

    [Serializable]
    [XmlType(Namespace = "http://garrenia.com/ensemble")]
    [GeneratedCode("System.Xml", "2.0.50727.3082")]
    public enum TaskPriority
    {
        Minor,
        Low,
        Normal,
        High,
        Urgent,
        Emergency
    }
}
