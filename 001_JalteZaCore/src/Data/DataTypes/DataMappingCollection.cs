/*
 * Keeps an ordered list of DataMapping entries, one per parameter, and persists it as a single
 * "mappings" list. BuildMapping reconciles earlier mappings against a definition collection,
 * keeping configured choices where name, type and array-ness still match. GetResultingData applies
 * the mappings to a source IData and produces an OrchestrationData keyed by output variable names,
 * converting values through a data handler when the types differ. GetAllVariableNames reports
 * which source variables are read, and the reporting attribute renders the mappings as an HTML
 * table.
 */
using System;
using System.Collections;
using System.Text;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.DataTypes
{
    #region \u00A4 DataMappingCollection

    [PropertyEditor(typeof(EndMappingInPlaceEditor))]
    [Editor(typeof(EndMappingEditor), typeof(UITypeEditor))]
    [DataMappingCollectionReportingDescription()]
    public class DataMappingCollection : IStorable, IEnumerable, IVariableValidationDataType
    {
        /// <summary>
        /// Holds DataMapping instances in an untyped list; the indexer and the loops below cast
        /// each element back to DataMapping.
        /// </summary>
        private ArrayList data = new ArrayList();

        #region IStorable Members

        public void WriteToStream(ObjectWriteStream info)
        {
            info.AddValue("mappings", data);
        }

        public void ReadFromStream(ObjectReadStream info)
        {
            
             // Replaces the whole list with the deserialized one instead of merging into it.
             data = (ArrayList)info.GetValue("mappings", typeof(ArrayList));
           
        }

        #endregion

        #region IEnumeratable

        /// <summary>
        /// Out-of-range indexes throw as the underlying ArrayList does; the setter replaces an
        /// entry in place.
        /// </summary>
        public DataMapping this[int i]
        {
            get
            {
                return (DataMapping)data[i];
            }
            set
            {
                data[i] = value;
            }
        }


        /// <summary>
        /// Does not check for duplicate output names; BuildMapping produces at most one mapping per
        /// definition name.
        /// </summary>
        public void Add(DataMapping map)
        {
            data.Add(map);
        }

        public int Count
        {
            get
            {
                return data.Count; 
            }
        }

        public IEnumerator GetEnumerator()
        {
            return data.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Passes externalStorageAllowed as false, so every variable is read through the data
        /// indexer.
        /// </summary>
        public IData GetResultingData(IData data, DataDefinitionCollection targetDefinition)
        {
           return GetResultingData(data, targetDefinition, false);
        }


        /// <summary>
        /// The mode for each mapping is chosen by precedence: a non-null variable name wins, then
        /// use-default, then null, then a fixed value, and a mapping with none of these throws.
        /// Entries are written in collection order, so a later mapping with the same output name
        /// overwrites an earlier one.
        /// </summary>
        public IData GetResultingData(IData data, DataDefinitionCollection targetDefinition, bool externalStorageAllowed)
        {
            
            OrchestrationData consolidatedCollection = new OrchestrationData(true, externalStorageAllowed);
            foreach (DataMapping map in this)
            {
                if (map.MappedVariableName != null)
                {
                    // Only with externalStorageAllowed, and only when the source marks the
                    // variable as external, is the reference passed on in place of the resolved
                    // object.
                    if (externalStorageAllowed && data.IsDataExternalReference(map.MappedVariableName))
                    {
                        //External callers sometimes call with true to supress a runtime exception if the 
                        //object is not found later. because we are passing along translated URI's, we
                        //should simply pass on URI name and have the callee dereference.
                        consolidatedCollection[map.OutputVariableName] = data.GetExternalReference(map.MappedVariableName);
                      
                    } else
                    {

                        object obj = data[map.MappedVariableName];
                        // A null lookup writes no entry for this output name.
                        if (obj == null)
                        {
                            //No spec for this so we will assume this is for external reference suport.
                            DataDefinition destdef = null;
                            foreach (DataDefinition def in targetDefinition.Definitions)
                                if (def.Name == map.OutputVariableName)
                                    destdef = def;
                        }
                        else
                        {
                            //check for assignability
                            if (obj.GetType().Equals(map.OutputType) || map.OutputType.IsAssignableFrom(obj.GetType()) || 
                                obj.GetType().IsArray && map.IsArray && 
                                (obj.GetType().GetElementType().Equals(map.OutputType) || map.OutputType.IsAssignableFrom(obj.GetType().GetElementType())))
                            {
                                // Reached when the object's type equals or is assignable to
                                // OutputType, or when both are arrays with a matching or
                                // assignable element type; because && binds tighter than ||, the
                                // array test is a separate alternative. For example, a string[]
                                // variable mapped to an array mapping of string passes through
                                // unchanged.
                                consolidatedCollection[map.OutputVariableName] = obj;
                            } else
                            {
                                // Conversion is needed only on a type mismatch, and it requires a
                                // current project to be set.
                                if (CurrentProjectHolder.GetInstance().Project == null)
                                    throw new Exception(Translate.This("project not found.  the current project must be set to execute this component"));

                                IDataHandler dataHandler = ComponentClassHandler.GetInstance().GetHandlerForType(map.OutputType);
                                if (dataHandler == null)
                                {
                                    throw new Exception(Translate.This("no handler found for") + " " + map.OutputType);
                                }
                                else
                                {
                                    // Only single-value handlers can convert; any other handler
                                    // ends in an exception naming both types with their assembly
                                    // names and locations, so types that share a name but come
                                    // from different assemblies can be told apart.
                                    if (dataHandler is ISingleValueDataHandler)
                                    {
                                        consolidatedCollection[map.OutputVariableName] = ((ISingleValueDataHandler)dataHandler).Convert(obj);
                                    }
                                    else
                                    {
                                        throw new Exception(obj.GetType().FullName + "(" + obj.GetType().Assembly.FullName + "/" + obj.GetType().Assembly.Location + ") " +
                                        Translate.This("no way to convert to") + " " + map.OutputType.FullName + "(" + map.OutputType.Assembly.FullName + "/" + map.OutputType.Assembly.Location + "))");
                                    }
                                }
                            }
                        }
                    }
                }
                else if (map.MappedResultUseDefault)
                {
                    // The default is read from the target definition under the same name; if that
                    // definition is absent, an exception is thrown.
                    if (targetDefinition[map.OutputVariableName] == null)
                        throw new Exception(Translate.This("definitions are not in sync"));
                    else
                        consolidatedCollection[map.OutputVariableName] = targetDefinition[map.OutputVariableName].DefaultValue;
                 
                }
                else
                {
                    
                    if (map.MapResultToNull)
                    {
                        //OrchestrationData represents variables as hashtable keys. Therefore, keys with null values are removed.                      
                        //Therefore, in invoking mode, this would lead to an exception on input/output parameter mismatch.
                        continue;
                    }
                    else if (map.MappedOutputValue != null)
                    {
                        // Fixed values are stored as-is, with none of the type checks applied on
                        // the variable path.
                        consolidatedCollection[map.OutputVariableName] = map.MappedOutputValue;
                    }
                    else
                        throw new Exception(Translate.This("output mapping is not valid"));
                }
            }
            return consolidatedCollection;
        }


        /// <summary>
        /// Returns null for a null definition collection; otherwise builds one mapping per
        /// definition with a non-null type and name, in definition order. Existing mappings whose
        /// names match no definition are dropped, and the first existing mapping with a matching
        /// name is the one used.
        /// </summary>
        public static DataMappingCollection BuildMapping(DataMappingCollection existingMappings, DataDefinitionCollection forDefinition)
        {
            if (forDefinition == null) return null;
            DataMappingCollection ret = new DataMappingCollection();
            foreach (DataDefinition def in forDefinition)
            {
                if (def.DataType == null || def.Name == null)
                {
                }
                else
                {
                    DataMapping existing = null;
                    if (existingMappings != null)
                    {
                        foreach (DataMapping map in existingMappings)
                        {
                            if (map.OutputVariableName == def.Name)
                            {
                                existing = map;
                                break;
                            }
                        }
                    }
                    // A definition whose DefaultValue is null counts as having no default.
                    bool hasdefault = !(def.DefaultValue == null);
                    // An existing mapping is kept only when array-ness and type still match; it is
                    // copied with new permissions if only the default or null rules changed.
                    // Otherwise a fresh mapping replaces it and its configuration is lost.
                    if (existing != null && existing.IsArray == def.IsArray && existing.OutputType == def.DataType)
                    {
                        if (existing.IsDefaultAllowed == hasdefault && 
                            existing.NullAllowed == def.IsNullAllowed) ret.Add(existing);
                        else ret.Add(new DataMapping(existing, hasdefault, def.IsNullAllowed));
                    }
                    else
                    {
                        ret.Add(new DataMapping(def.Name, def.DataType, def.IsArray, hasdefault, def.IsNullAllowed));
                    }
                }
            }
            return ret;
        }

       

        /// <summary>
        /// Counts mappings with any mode set; for example, three mappings with one variable and one
        /// default give "Mapping (2/3)". Only null is checked for the variable name, so an empty
        /// name counts as mapped.
        /// </summary>
        public override string ToString()
        {
            int mapped = 0;
            int total = 0;

            foreach (DataMapping map in this)
            {
                if (map.MapResultToNull || map.MappedResultUseDefault || map.MappedOutputValue != null || map.MappedVariableName != null)
                {
                    mapped += 1;
                }
                total += 1;
            }

            return Translate.This("Mapping") + " (" + mapped + "/" + total + ")";
        }

        /// <summary>
        /// Gets the list of incoming mappings
        /// </summary>
        /// <returns></returns>
        public VariableValidationResult[] GetAllVariableNames()
        {
            // One result per mapping with a variable name, typed as single value or array with the
            // mapping's output type. Mappings by value, default or null read no variable and are
            // left out.
            ArrayList ret = new ArrayList();

            foreach (DataMapping map in this)
            {
                if (map.MappedVariableName != null)
                {
                    VariableValidationResult res = new VariableValidationResult(map.MappedVariableName, map.IsArray ? VariableValidationType.Array : VariableValidationType.SingleValue, new Type[] {map.OutputType},true);
                    ret.Add(res);
                }
            }

            // Produces a typed array that is empty when no mapping names a variable.
            return (VariableValidationResult[]) ret.ToArray(typeof (VariableValidationResult));
        }
    }

    #endregion Data Mapping Collection

    #region --- Reporting attributes

    #region - DataMappingCollectionReportingDescription attribute declaration

    public class DataMappingCollectionReportingDescriptionAttribute : ReportingDescriptionAttribute
    {
        /// <summary>
        /// Throws on null input or a non-collection, returns null for an empty collection, and
        /// otherwise builds a four-column table with one row per mapping.
        /// </summary>
        public override string GetReportingDescriptionHTML(object value)
        {
            if (value == null)
                throw new ArgumentNullException(Translate.This("DataMappingCollectionReportingDescription attribute has got a null object"));
            DataMappingCollection mapping = value as DataMappingCollection;

            if (mapping == null)
                throw new InvalidCastException(Translate.This("DataMappingCollectionReportingDescription attribute has got an object not type of DataMappingCollection"));

            if (mapping.Count > 0)
            {
                StringBuilder resultsTable = new StringBuilder();
                resultsTable.AppendLine("<table cellpadding=\"5\" cellspacing=\"0\" border=\"0\">");
                resultsTable.AppendLine("<tr><td class=\"ReportingLabel\">" + Translate.This("Output Type") + "</td>");
                resultsTable.AppendLine("<td class=\"ReportingLabel\">" + Translate.This("Output Variable") + "</td>");
                resultsTable.AppendLine("<td class=\"ReportingLabel\">" + Translate.This("Mapping Type") + "</td>");
                resultsTable.AppendLine("<td class=\"ReportingLabel\">" + Translate.This("Output") + "</td></tr>");

                foreach (DataMapping parameter in mapping)
                {

                    string mappingTypeLabel;

                    string mappingTypeValue;


                    // Later checks overwrite earlier ones, so the label follows the precedence
                    // default, then null, then value, then variable, which is the reverse of
                    // GetResultingData. For example, a mapping with both a variable and
                    // use-default set is reported as "Use Default Value" but runs from the
                    // variable. Null and default are shown only when the mapping also permits
                    // them.
                    mappingTypeLabel = "";
                    mappingTypeValue = "";


                    if (parameter.MappedVariableName != null && parameter.MappedVariableName.Length > 0)
                    {
                        mappingTypeLabel = Translate.This("Variable");
                        mappingTypeValue = parameter.MappedVariableName;
                    }

                    if (parameter.MappedOutputValue != null)
                    {
                        mappingTypeLabel = Translate.This("Value");
                        mappingTypeValue = parameter.MappedOutputValue.ToString();
                    }

                    if (parameter.NullAllowed && parameter.MapResultToNull)
                    {
                        mappingTypeLabel = Translate.This("Map Result To Null");
                        mappingTypeValue = Translate.This("Null");
                    }

                    if (parameter.IsDefaultAllowed && parameter.MappedResultUseDefault)
                    {
                        mappingTypeLabel = Translate.This("Use Default Value");
                        mappingTypeValue = Translate.This("Default Value");
                    }


                    // Each cell falls back to &nbsp; when its text is empty, so no cell is left
                    // blank.
                    resultsTable.AppendLine("<tr>");

                    // output type
                    resultsTable.AppendFormat("<td class=\"ReportingValue\" align=\"center\">{0}</td>\n",
                                              parameter.OutputType != null ? parameter.OutputType.Name + " (" + parameter.OutputType.FullName + ")" : "&nbsp;");
                    // output variable
                    resultsTable.AppendFormat("<td class=\"ReportingValue\" align=\"center\">{0}</td>\n",
                      !String.IsNullOrEmpty(parameter.OutputVariableName) ? parameter.OutputVariableName : "&nbsp;");
                    //mapping type
                    resultsTable.AppendFormat("<td class=\"ReportingValue\" align=\"center\">{0}</td>\n", !String.IsNullOrEmpty(mappingTypeLabel) ? mappingTypeLabel : "&nbsp;");
                    //map to value
                    resultsTable.AppendFormat("<td class=\"ReportingValue\" align=\"center\">{0}</td>\n", !String.IsNullOrEmpty(mappingTypeValue) ? mappingTypeValue : "&nbsp;");

                    resultsTable.AppendLine("</tr>");
                }
                resultsTable.AppendLine("</table>");
                // The finished table is wrapped by the base class's CreateHTMLPage.
                return CreateHTMLPage(resultsTable.ToString());
            }
            return null;
        }
    }

    #endregion

    #endregion

}
