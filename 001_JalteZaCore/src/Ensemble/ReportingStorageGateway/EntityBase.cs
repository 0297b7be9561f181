using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.ReportingStorageGateway
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportProcessStatusHistory))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportProcessComment))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportProcessHistory))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PageDefinition))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskAssignment))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskResponse))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Task))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskData))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportProcessTiming))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportLogProcessPermission))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportProcessRelationship))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportProcessReference))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportProcessContact))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportBizComponentLink))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
	public abstract class EntityBase {
	}
}
