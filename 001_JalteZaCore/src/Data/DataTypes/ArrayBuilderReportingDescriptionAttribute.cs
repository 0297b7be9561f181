using System;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework.Translation;
using System.Collections;

namespace JalteZa.Core.Data.DataTypes
{
	/// <summary>
	/// Provides reporting descriptions for ArrayBuilderModel classes.
	/// </summary>
	public class ArrayBuilderReportingDescriptionAttribute : ReportingDescriptionAttribute
	{
        /// <summary>
        /// gives you the general HTML page as a text, in a form of a HTML table, when given the value in the parameter
        /// </summary>
        /// <param name="value">the array builder instance to describe</param>
        /// <returns>the HTML page, or null if there is nothing to report</returns>
		public override string GetReportingDescriptionHTML(object value)
		{
			if ( value == null )
				throw new ArgumentNullException("value", Translate.This("ArrayBuilderReportingDescription attribute has got a null object"));

			ArrayBuilderDataType ex = value as ArrayBuilderDataType;

			if (ex == null)
				throw new ArgumentNullException("value", Translate.This("ArrayBuilderReportingDescription attribute has got an object not type of ArrayBuilderDataType"));

			// build HashTable, putting item number as a key to each item
			ArrayList entries = new ArrayList();
			// Entries appear in the report in the order they are added here.
			if ( ex.DataType != null )
				entries.Add(new DictionaryEntry(Translate.This("Data Type"), string.Format("{0} ({1})", ex.DataType.Name, ex.DataType.FullName)));

			string resultString;

            if (ex.Variables != null && ex.Variables.Count > 0)
            {
                resultString = "";
                foreach (object o in ex.Variables)
                {
                    if (resultString.Length > 0)
                        resultString += ", ";
                    resultString += "[" + o.ToString() + "]";
                }

                entries.Add(new DictionaryEntry(Translate.This("Variables"), resultString));
            }

			if ( ex.ConstantValues != null && ex.ConstantValues.Length > 0 )
			{
				resultString = "";
				foreach ( object o in ex.ConstantValues )
				{
					if ( resultString.Length > 0)
						resultString += ", ";
					resultString += o.ToString();
				}

				entries.Add(new DictionaryEntry(Translate.This("Constant Values"), resultString));
			}


			if ( ex.UseSingleMappingModel )
			{
				// The single-mapping diagram is listed only when no sync is needed. Otherwise the
				// row is left out.
				if ( !ex.SingleMappingModel.IsSyncNeed )
				{
					if (!string.IsNullOrEmpty(ex.SingleMappingModel.MappingDefinition.DiagramImageFileName))
						entries.Add(new DictionaryEntry(Translate.This("Single Mapping Model"),
							string.Format("<img src=\"images/{0}\" alt=\"Mapping diagram\"/>",
							ex.SingleMappingModel.MappingDefinition.DiagramImageFileName)));
					else
						entries.Add(new DictionaryEntry(Translate.This("Single Mapping Model"), Translate.This("missing image")));
				}
			}
			if ( ex.UseArrayMappingModel )
			{
				// MappingModel can be null when the array mapping is enabled. At run
				// time the getter does not create one.
				if (ex.MappingModel != null && !string.IsNullOrEmpty(ex.MappingModel.MappingDefinition.ObjectMapping.DiagramImageFileName))
					entries.Add(new DictionaryEntry(Translate.This("Array Mapping Model"),
						string.Format("<img src=\"images/{0}\" alt=\"Mapping diagram\"/>",
						ex.MappingModel.MappingDefinition.ObjectMapping.DiagramImageFileName)));
				else
					entries.Add(new DictionaryEntry(Translate.This("Array Mapping Model"), Translate.This("missing image")));

			}

            if (ex.UseModelForArrayValues)
            {
                // FetchModel can be null even with the option on; it is then shown as empty.
                entries.Add(new DictionaryEntry(Translate.This("Use Model For Array Values"), Convert.ToString(ex.FetchModel)));

                if (ex.UseCaching)
                {
                    entries.Add(new DictionaryEntry(Translate.This("Use Caching"), ex.CacheTimeSpan.ToString()));
                }
            }

			// An empty builder returns null rather than an empty page.
			if (entries.Count == 0)
				return null;

			string htmlTable = this.CreateHTMLTable(entries);

			return this.CreateHTMLPage(htmlTable);
		}
	}
}
