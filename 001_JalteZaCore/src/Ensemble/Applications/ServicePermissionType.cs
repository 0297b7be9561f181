using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications {
	[GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
	[Flags]
	public enum ServicePermissionType {
		
		None = 1,
		
		CanEdit = 2,
		
		CanDelete = 4,
		
		CanView = 8,
		
		CanDeploy = 16,
		
		CanViewVersions = 32,
		
		CanAddVersion = 64,
		
		CanDeleteVersions = 128,
		
		CanAccessAudit = 256,
	}
}
