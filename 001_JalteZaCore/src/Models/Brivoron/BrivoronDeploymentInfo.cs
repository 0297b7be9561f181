/*
 * Holds the settings for deploying a brivoron project as a web service: the service, method and
 * return class names, namespace, URI, a business time span configuration and an auto-initialize
 * flag. Each string setter checks its value and throws before assigning, so a rejected value
 * leaves the earlier one in place. The field initializers supply defaults, so a new instance is
 * usable before any setter runs.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Models;

namespace JalteZa.Core.Models.Brivoron 
{
	[Serializable()]
	[PropertyPageJoin("General Info", new string[]{"General", "Primary Service", "Business Time Span Config"})]
	public class BrivoronDeploymentInfo : IBusinessTimeSpanConfig
	{
		public string _serviceReturnClassName = "MyServiceReturn";
		public string _serviceName = "MyService";
		public string _methodName = "Execute";
		public string _namespace = "Default";
		public string _uri = AbstractOrchestrationProject.DEFAULT_XML_NAMESPACE;

		// Starts from the configuration returned by GetExchangeConfig; the property setter below
		// replaces it without any check.
		private JalteZa.Core.Data.DataTypes.BusinessTimeSpanConfig btsConfig = JalteZa.Core.Data.DataTypes.BusinessTimeSpanConfig.GetExchangeConfig();
		private bool autoLoad = false;


		public BrivoronDeploymentInfo()
		{

		}

		[Category("Primary Service")]
		[PropertyIndex(0)]
		public string ServiceName
		{
			get { return _serviceName; }
			set 
			{ 
				// Only this setter throws BusinessRuleException for an empty value; the others
				// throw a plain Exception. Stripping runs before validation, so the name is
				// checked in the form it will be stored.
				if(value == null || value.Length == 0) throw new BusinessRuleException(Translate.This("service name cannot be null"));		
				if(value != null) value = StringStripper.StripInvalidCharactersFromLanguageName(value);
				string error = VariableValidation.ValidateTopLevelVariableName(value);
				if(!string.IsNullOrEmpty(error)) throw new Exception(error);
				_serviceName = value;
			}
		}

		[Category("Primary Service")]
		[PropertyIndex(1)]
		public string MethodName
		{
			get { return _methodName; }
			set 
			{ 
				if(value == null || value.Length == 0) throw new Exception(Translate.This("method name cannot be null"));
				// Spaces are rejected outright before the general name check runs, and invalid
				// characters are stripped after it.
				if(value.IndexOf(" ") != -1) throw new Exception(Translate.This("method name cannot have a space in it"));				
				string error = VariableValidation.ValidateTopLevelVariableName(value);
				if(!string.IsNullOrEmpty(error)) throw new Exception(error);
				if(value != null) value = StringStripper.StripInvalidCharactersFromLanguageName(value);
				_methodName = value;
			}
		}
        
		[Category("General")]
		[PropertyIndex(3)]
		public string NameSpace
		{
			get { return _namespace; }
			set 
			{ 
				if(value == null || value.Length == 0) throw new Exception(Translate.This("name space cannot be null"));
				// Any backslash is rejected. The value is then split on dots and each part must
				// pass the top-level name check, so "Acme.Orders" is checked as "Acme" and then
				// "Orders", and the message prefixes the failing part's error.
				if(value.IndexOf("\\") != -1) throw new Exception(Translate.This("name space cannot have control characters in it"));				
				string[] parts = value.Split('.');
				foreach(string part in parts)
				{
					string error = VariableValidation.ValidateTopLevelVariableName(part);
					if(!string.IsNullOrEmpty(error)) throw new Exception(Translate.This("name space part's") + " " + error);
				}
				
				_namespace = value; 
			}
		}

        [PropertyIndex(4)]
		[Category("General")]
		public string URI
		{
			get { return _uri; }
			set 
			{ 
				if(value == null || value.Length == 0) throw new Exception(Translate.This("uri cannot be null"));
				// Only emptiness and spaces are checked; no URI syntax check is made here.
				if(value.IndexOf(" ") != -1) throw new Exception(Translate.This("uri cannot have a space in it"));				

				_uri = value; 
			}
		}

		[Category("Primary Service")]
		[PropertyIndex(2)]
		public string ServiceReturnClassName
		{
			get { return _serviceReturnClassName; }
			set 
			{ 
				if(value == null || value.Length == 0) throw new Exception(Translate.This("service return class name cannot be null"));
				// Invalid characters are stripped, but unlike the other names the result is not
				// passed to ValidateTopLevelVariableName.
				value = StringStripper.StripInvalidCharactersFromLanguageName(value);
				_serviceReturnClassName = value; 
			}
		}

		#region Business Time Span Config

		// XmlSerializer skips this property, so a deserialized instance keeps the configuration
		// created by the field initializer.
		[XmlIgnore()]
		[Category("Business Time Span Config")]
		[PropertyIndex(5)]
		public JalteZa.Core.Data.DataTypes.BusinessTimeSpanConfig BusinessTimeSpanConfig
		{
			get { return this.btsConfig; }
			set { this.btsConfig = value; }
		}

		#endregion

		// Plain flag with no checks; AddDeploymentArtifacts passes it to the web service
		// generator.
		[Category("Initialization")]
        [DisplayName("Auto Initialize")]
		public bool AutoLoad
		{
			get { return autoLoad; }
			set { autoLoad = value; }
		}
	}
}
