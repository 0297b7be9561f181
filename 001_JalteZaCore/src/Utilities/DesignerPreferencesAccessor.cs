/*
 * Keeps one static designer-preferences object. Setting a non-null one also copies its default XML
 * namespace into AbstractOrchestrationProject.DEFAULT_XML_NAMESPACE, while setting null leaves
 * that namespace unchanged. Both getters throw until a non-null object has been set.
 */
using System;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Utilities
{
	/// <summary>
	/// Summary description for DesignerPrefrencesAccessor.
	/// </summary>
	public class DesignerPreferencesAccessor
	{
		private static IDesignerPreferences prefs;
		public static  void SetPreferences(IDesignerPreferences prefs)
		{
			DesignerPreferencesAccessor.prefs = prefs;
			if(prefs != null)
			{
				JalteZa.Core.AbstractOrchestrationProject.DEFAULT_XML_NAMESPACE = prefs.DefaultXmlNameSpace;
			}
		}

		public static object GetValue(string name)
		{
			if(prefs == null)
				throw new Exception(Translate.This("preferences not initialized"));
			return prefs[name];
		}

		public static IDesignerPreferences GetPreferences()
		{
			if(prefs == null)
				throw new Exception(Translate.This("preferences not initialized"));

			return prefs;
		}
	}
}
