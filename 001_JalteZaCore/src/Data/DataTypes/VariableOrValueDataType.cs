/*
 * Models a setting whose value is resolved from process data at run time, and supports its
 * design-time editing, storage, validation and reporting. GetValue walks a fixed order: the named
 * variables in the order they were added, then an embedded model, a text merge for strings, a date
 * calculation, a mapping for complex types, and finally the default value. The design-time getters
 * for MappingModel and DynamicModel build and resync those helpers from DesignDataDefinitions,
 * which must be set first so their inputs are known. The rule attribute checks that an instance is
 * filled in, and the reporting attribute turns its settings into an HTML page.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalteZa.Framework;
using System.Web.UI.HtmlControls;
using JalteZa.Core.Utilities;
using System.Collections;
using System.Web.UI;
using System.Web;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;
using System.Reflection;
using System.ComponentModel;
using JalteZa.Framework.Utilities;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Models.EmbeddedBrivoronModel;
using JalteZa.Framework.Translation;
using System.Drawing.Design;

namespace JalteZa.Core.Data.DataTypes
{
    /// <summary>
    /// Holds a value that is taken from the first named process variable that exists in the data,
    /// or else from a brivoron model, a text merge, a date calculation or a mapping, and otherwise
    /// from a constant default. The data type must be set before values or variable names are
    /// added, and it must not be an array type.
    /// </summary>
    [VariableOrValueReportingDescription]
    [TypeConverter(typeof(ToStringTypeConverter))]
    [Editor(typeof(VariableOrValueTypeEditor), typeof(UITypeEditor))]
    public class VariableOrValueDataType : IVariableValidationDataType, IStorable
    {

        /// <summary>
        /// Everything else keys off this type: the data handler chosen in GetValue, whether the
        /// value counts as complex, and the type of a dynamic model's Result output.
        /// </summary>
        private Type dataType;
        private object defaultValue;
        private AsciiMergeDataType mergeType;
        private bool useTimeSpan;
        private BusinessTimeSpan timespan;
        private bool useMapping;
        private bool isPassword;
        private bool isFilePath;
        private bool isDirectoryPath;
        private SimpleEmbeddedMapping mappingModel;
        /// <summary>
        /// Holds variable names only. Order matters, because GetValue uses the first name that is
        /// present in the data.
        /// </summary>
        private ArrayList variables = new ArrayList();

        /// <summary>
        /// Design-time inputs handed to the mapping and model helpers. They are not written to the
        /// stream.
        /// </summary>
        private DataDefinition[] dataDefinitions;

        private DateTimePickerFormat dateTimeFormat = DateTimePickerFormat.Short;

        private bool useDynamicModel;

        private EmbeddedBrivoronModelDataType dynamicModel;

        /// <summary>
        /// Recorded when DynamicModel is set in design mode and stored with the object, so at run
        /// time an invalid model can be refused without revalidating it.
        /// </summary>
        bool dynamicModelValidated;

        #region IStorable Members

        /// <summary>
        /// The password and path flags and the design data definitions are not written here.
        /// </summary>
        public virtual void WriteToStream(JalteZa.Framework.ObjectWriteStream info)
        {
                info.AddValue("typeoflist", dataType);
                info.AddValue("defaultVal", defaultValue);
                info.AddValue("variableNames", (string[])variables.ToArray(typeof(string)));
                info.AddValue("mergevalue", mergeType);
                info.AddValue("useTimeSpan", useTimeSpan);
                info.AddValue("timespan", timespan);
                info.AddValue("useMapping", useMapping);
                info.AddValue("mappingModel",mappingModel);

                info.AddValue("useDynamicModel", useDynamicModel);
                info.AddValue("dynamicModel", dynamicModel);
                info.AddValue("dynamicModelValidated", dynamicModelValidated);
                info.AddValue("dateTimeFormat", dateTimeFormat);

        }

        public virtual void ReadFromStream(JalteZa.Framework.ObjectReadStream info)
        {
                dataType = (Type)info.GetValue("typeoflist", typeof(Type));
                mergeType = (AsciiMergeDataType)info.GetValue("mergevalue", typeof(AsciiMergeDataType));
                timespan = (BusinessTimeSpan)info.GetValue("timespan", typeof(BusinessTimeSpan));
                // The default value is read using the stored data type, so it can only be restored
                // once that type is known; a null type leaves the default null.
                if (dataType != null)
                   defaultValue =  info.GetValue("defaultVal", dataType);

                // Appends to the existing list, so reading into an instance that already holds
                // names keeps those names ahead of the stored ones.
                variables.AddRange((string[])info.GetValue("variableNames", typeof(string[])));

                // Streams without a mappingModel entry also leave useTimeSpan and useMapping
                // false, even though those two values have keys of their own.
                if (info.ContainsValue("mappingModel"))
                {
                    useTimeSpan = info.GetBoolean("useTimeSpan");
                    useMapping = info.GetBoolean("useMapping");
                    mappingModel = (SimpleEmbeddedMapping)info.GetValue("mappingModel", typeof(SimpleEmbeddedMapping));

                }

                if (info.ContainsValue("useDynamicModel"))
                {
                    useDynamicModel = info.GetBoolean("useDynamicModel");
                    dynamicModel =info.GetValue<EmbeddedBrivoronModelDataType>("dynamicModel");
                    dynamicModelValidated =info.GetBoolean("dynamicModelValidated");
                }
            // Falls back to the Short format when the stream has no dateTimeFormat entry.
            dateTimeFormat = info.GetValue<DateTimePickerFormat>("dateTimeFormat", DateTimePickerFormat.Short);

        }

        #endregion

        public VariableOrValueDataType()
        {
        }

        public VariableOrValueDataType(Type dataType, object defaultValue)
        {

            // The default's runtime type must equal the data type exactly. For example, a string
            // default with a data type of object is rejected, while a null default is always
            // accepted.
            if (dataType.IsArray)
                throw new Exception(Translate.This("the type must not be an array type. to have this functionality with an array, use the ArrayBuilder type"));

            if (defaultValue != null)
            {
                if (!defaultValue.GetType().Equals(dataType))
                    throw new Exception(Translate.This("the default value specified must be of the same type as the variable type"));
            }
            this.dataType = dataType;
            this.defaultValue = defaultValue;
        }

        public VariableOrValueDataType(Type dataType)
        {
            if (dataType.IsArray)
                throw new Exception(Translate.This("the type must not be an array type. to have this functionality with an array, use the ArrayBuilder type"));

            this.dataType = dataType;
        }

        public Type DataType
        {
            get { return dataType; }
            set
            {
                // Unlike the constructors, changing the type here does not recheck an existing
                // default value against the new type.
                if (value.IsArray)
                    throw new Exception( Translate.This("you cannot use this datatype with arrays, use array builder instead"));
                dataType = value;
            }
        }

        public ArrayList  Variables
        {
            get { return variables; }
        }

        /// <summary>
        /// Requires a data type to be set and the value to be a string, and returns the index at
        /// which the name was stored.
        /// </summary>
        public int Add(object value)
        {
            
            if (DataType == null)
                throw new Exception(Translate.This("datatype must be set"));
            if (!(value is string))
                throw new Exception(Translate.This("you can only add variable names to this container"));
            return Variables.Add(value);
        }

        public T GetValue<T>(IData data)
        {
            return (T)GetValue(data);
        }

        public string GetString(IData data)
        {
            return (string)GetValue(data);
        }

        public object GetValue(IData data)
        {
            if (DataType == null)
                throw new Exception(Translate.This("datatype must be set"));
            // The project is only checked for null here, which limits use to environments that
            // have a current project.
            AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
            if (project == null)
                throw new Exception(Translate.This("VariableOrValue: you can only use this in the execution environment or in the orchestration tool"));
            // The handler decides how a variable's raw entry is returned: single-value handlers
            // convert it, and any other handler gets the entry unchanged.
            IDataHandler handler = ComponentClassHandler.GetInstance().GetHandlerForType(DataType);
            if (handler == null)
                throw new Exception(Translate.This("no data handler found for type") + " " + DataType.Name);

            // Example: with names [a, b] and data holding only b, the loop skips a and returns the
            // value of b. Once a name matches, none of the sources below is consulted.
            foreach (string name in Variables)
            {
                if (data.Exists(name))
                {
                    if (handler is ISingleValueDataHandler)
                    {
                        return ((ISingleValueDataHandler)handler).Convert(data[name]);
                    }
                    else
                    {
                        return data[name];
                    }
                }
            }
            // Reached only when no listed variable exists. The remaining sources are tried in
            // turn: the model, then the merge (string type only), then a date calculated from
            // DateTime.Now, then the mapping (complex type only). The DateCalculationTimeSpan
            // getter never returns null, so the date branch depends only on CalculateDate.
            if (useDynamicModel && dynamicModel!=null)
            {
                // The flag comes from the DynamicModel setter or from the stream. An invalid model
                // throws here rather than falling through to the later sources.
                if (!dynamicModelValidated)
                    throw new Exception(Translate.This("Model is not valid, please correct and rerun"));

                // Result is the single output that the DynamicModel getter declares, typed as
                // DataType.
                return dynamicModel.Run(data)["Result"];

            }
            else if (DataType == typeof(string) && mergeType != null)
                return mergeType.GetMergedData(data);
            else if (CalculateDate && DateCalculationTimeSpan != null)
                return DateCalculationTimeSpan.ProcessDateTimeFrom(DateTime.Now);
            else if (IsComplexType && UseMapping)
                return MappingModel.DoMapping(data);

            // Reached when no variable matched and none of the branches above applied. The result
            // may be null.
            return DefaultValue;
        }

        public object DefaultValue
        {
            get { return defaultValue; }
            // The setter needs a data type but, unlike the two-argument constructor, does not
            // check the value's type against it.
            set
            {
                if (DataType == null)
                    throw new Exception(Translate.This("datatype must be set"));
                defaultValue = value;
            }
        }

        public AsciiMergeDataType StringMerge
        {
            get { return mergeType; }
            set { mergeType = value; }
        }

        public bool HasMergeData
        {
           // Merge data counts only for string-typed values. A merge set on any other type is
           // stored, but GetValue, IsFilledIn and the reporting page ignore it.
           get { return DataType == typeof(string) && mergeType != null; }
        }

        public bool CalculateDate
        {
            get { return useTimeSpan; }
            set { useTimeSpan = value; }
        }

        public BusinessTimeSpan DateCalculationTimeSpan
        {
            get 
            {
                // Created on first read, so callers and the reporting page always get an instance.
                if (timespan == null)
                    timespan = new BusinessTimeSpan();
                return timespan;
                     
            }
            set { timespan = value; }
        }

        public bool UseMapping
        {
            get { return useMapping; }
            set { useMapping = value; }
        }

        /// <summary>
        /// In design mode each read creates the model if needed, sets its target type (which
        /// revalidates it) and passes on the current design data definitions. Outside design mode
        /// it returns the stored model, which may be null.
        /// </summary>
        public SimpleEmbeddedMapping MappingModel
        {
            get 
            {
                if (DesignMode.IsInDesignMode)
                {
                    if (mappingModel == null)
                        mappingModel = new SimpleEmbeddedMapping();

                    mappingModel.TargetType = DataType;
                    mappingModel.SyncDataDefinitions(dataDefinitions);

                }
                return mappingModel;
            }
            set { mappingModel = value; }
        }

        /// <summary>
        /// Must be set before the MappingModel getter is used in design mode. Otherwise the mapping
        /// receives null definitions and SimpleEmbeddedMapping throws when its definition is read.
        /// </summary>
        internal DataDefinition[] DesignDataDefinitions
        {
            get
            {
                return dataDefinitions;
            }
            set
            {
                dataDefinitions = value;
            }
        }

        public bool UseDynamicModel
        {
            get { return useDynamicModel; }
            set { useDynamicModel = value; }
        }

        public EmbeddedBrivoronModelDataType DynamicModel
        {
            get 
            {
                // The model is created and resynced only when useDynamicModel is on. Its inputs
                // become the design data definitions, and its single output, Result, takes this
                // value's type.
                if (DesignMode.IsInDesignMode  && useDynamicModel)
                {
                    if (dynamicModel == null)
                        dynamicModel = new EmbeddedBrivoronModelDataType();
                    dynamicModel.SyncInputData(dataDefinitions);
                    dynamicModel.SyncOutputData(new DataDefinition[] { new DataDefinition("Result", DataType, false) });
                   
                }
                return dynamicModel;
            }
            set
            {
                dynamicModel = value;
                // Validating here stores the outcome that GetValue checks at run time. Setting a
                // model outside design mode leaves the previous flag unchanged.
                if (DesignMode.IsInDesignMode && dynamicModel != null)
                dynamicModelValidated = dynamicModel.IsValid(true);
            }
        }

        /// <summary>
        /// Checks the sources in order and stops at the first one found. A DateTime value with
        /// CalculateDate counts as filled in, but a date calculation on any other type does not,
        /// and a missing data type always means not filled in.
        /// </summary>
        public bool IsFilledIn()
        {
            if (DataType == null)
                return false;
            else if (Variables.Count > 0)
                return true;
            else if (defaultValue != null)
                return true;
            else if (useDynamicModel && dynamicModel != null)
                return true;
            else if (HasMergeData)
                return true;
            else if (IsComplexType && useMapping)
                return true;
            else if (DataType == typeof(System.DateTime) && useTimeSpan)
                return true;
            else return false;
        }

        /// <summary>
        /// A value is complex when the handler registered for DataType is a multiple-value handler;
        /// only then can GetValue use the mapping.
        /// </summary>
        public bool IsComplexType
        {
            get
            {
                if (DataType != null)
                {
                    IDataHandler handler = ComponentClassHandler.GetInstance().GetHandlerForType(DataType);
                    return handler is IMultipleValueDataHandler;
                }
                else
                    return false;

            }
        }

        /// <summary>
        /// The default value plays no part here: an instance with no variables and no dynamic
        /// sources counts as constant even when its default is null.
        /// </summary>
        public bool IsConstant()
        {
            return variables.Count ==0 && !useDynamicModel && !useMapping && !useTimeSpan && !HasMergeData;
        }

        /// <summary>
        /// Example: names x and y with a default of 5 give "[x], [y], value : 5". Password defaults
        /// are shown as one asterisk per character, and array defaults are listed inside
        /// parentheses.
        /// </summary>
        public override string ToString()
        {
            if (!IsFilledIn())
                return Translate.This("No value set. Click '...' to set.");
            else
            {

                string st = "";

                foreach (string name in Variables)
                {
                    if (st.Length != 0)
                        st += ", ";

                    st += "[" + name + "]";
                }

                if (useDynamicModel)
                    st += " [" + Translate.This("Dynamic Model") + "]";

                if (HasMergeData)
                    st += "(" + Translate.This("Merge Data") + ") ";

                if (defaultValue != null)
                {
                    if (st.Length != 0)
                        st += ", ";

                    if (defaultValue is Array)
                    {
                        st += Translate.This("values") + " : (";
                        string st2 = "";

                        foreach (object o in (Array)defaultValue)
                        {
                            if (st2.Length != 0)
                                st2 += ", ";
                            st2 += o.ToString();
                        }

                        st += st2;
                        st += ")";

                    }
                    else
                    {
                        st += Translate.This("value") + " : " + (IsPassword ? new string('*', defaultValue.ToString().Length) : defaultValue.ToString());
                    }
                    
                }

                if (UseMapping)
                    st += " [" + Translate.This("Mapping Definition") + "] ";

                if (CalculateDate)
                    st += " [" + Translate.This("Timespan Calculation") + "] ";


                return st;
            }
        }

        /// <summary>
        /// Lists every variable the value can read so callers can validate them. Each listed name
        /// must allow DataType, and for string values with merge data each merge variable must
        /// allow string.
        /// </summary>
        public VariableValidationResult[] GetAllVariableNames()
        {
            // Rebuilds the variables field through ArrayUtilities.CleanEmptyAndNull before
            // listing, so calling this also replaces the stored list.
            variables = new ArrayList(ArrayUtilities.CleanEmptyAndNull(
            (string[])Variables.ToArray(typeof(string))));

            ArrayList results = new ArrayList();

            foreach (string name in Variables)
            {
                VariableValidationResult result =
                    new VariableValidationResult(name, VariableValidationType.Either, new Type[] { DataType }, true);
                results.Add(result);
            }

            if (DataType == typeof(string) && mergeType != null)
            {

                foreach (string name in mergeType.GetAllVariables())
                {
                    VariableValidationResult result =
                        new VariableValidationResult(name, VariableValidationType.Either, new Type[] { typeof(string) }, true);
                    results.Add(result);
                }

            }

            return (VariableValidationResult[])results.ToArray(typeof(VariableValidationResult));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Two instances are equal when their variable names match in the same order and their
        /// default values are both null or equal. The data type and the merge, date, mapping and
        /// model settings are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is VariableOrValueDataType)
            {
                VariableOrValueDataType d = (VariableOrValueDataType)obj;

                if (Variables.Count != d.Variables.Count)
                    return false;

                if (Variables.Count != 0)
                {
                    for (int i = 0; i < Variables.Count; i++)
                    {
                        if (!object.Equals(Variables[i], d.Variables[i]))
                            return false;
                    }
                }

                if (DefaultValue != null)
                {
                    if (d.DefaultValue == null)
                        return false;
                    if (!DefaultValue.Equals(d.DefaultValue))
                        return false;
                }
                else
                {
                    if (d.DefaultValue != null)
                        return false;
                }

                return true;

            }
            else
            {
                return base.Equals(obj);
            }
        }

        public DateTimePickerFormat DateTimeFormat
        {
            get
            {
                return dateTimeFormat;
            }
            set
            {
                dateTimeFormat = value;
            }
        }

        public bool IsPassword
        {
            get
            {
                return isPassword;
            }
            set
            {
                isPassword = value;
            }
        }

        public bool IsFilePath
        {
            get
            {
                return isFilePath;
            }
            set
            {
                isFilePath = value;
            }
        }

        public bool IsDirectoryPath
        {
            get
            {
                return isDirectoryPath;
            }
            set
            {
                isDirectoryPath = value;
            }
        }

        /// <summary>
        /// WriteToStream does not store the password and path flags, so they are copied onto the
        /// deep clone here.
        /// </summary>
        internal VariableOrValueDataType Clone()
        {
            VariableOrValueDataType n = ObjectStorage.DeepClone<VariableOrValueDataType>(this);
            n.isPassword = isPassword;
            n.isFilePath = isFilePath;
            n.isDirectoryPath = isDirectoryPath;
            return n;
        }
    }

    /// <summary>
    /// A rule that breaks when the property value is null or not filled in. It reports either the
    /// supplied message or a default one, at the chosen level, which is Low unless given.
    /// </summary>
    public class VariableOrValueNotEmptyRuleAttribute : RuleAttribute
    {
        private string errorMessage;
        private BreakLevel level = BreakLevel.Low;

        public VariableOrValueNotEmptyRuleAttribute()
        {
            
        }

        public VariableOrValueNotEmptyRuleAttribute(string errorMessage)
        {
            this.errorMessage = errorMessage;
        }

        public VariableOrValueNotEmptyRuleAttribute(string errorMessage, BreakLevel level)
        {
            this.errorMessage = errorMessage;
            this.level = level;
        }

        public BreakLevel Level
        {
            get
            {
                return level;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
        }

        /// <summary>
        /// Returns null when the rule holds. A value of any other type throws instead of producing
        /// a rule break.
        /// </summary>
        public override RuleBreak[] RunRule(string name, object owningObject, object value)
        {
            if (value != null && ! (value is VariableOrValueDataType))
                throw new Exception(GetType().Name + Translate.This("can only be used on array builder types"));

            if (value == null  || !(value as VariableOrValueDataType).IsFilledIn())
            {
                if (ErrorMessage == null)
                    return new RuleBreak[] { new RuleBreak(name, Translate.This("Variable") + " " + name + " " + Translate.This("must be filled in"), Level) };
                else
                    return new RuleBreak[] { new RuleBreak(name, ErrorMessage, Level) };
            }
            else
            {
                return null;
            }
        }

    }

    /// <summary>
    /// Provides a reporting description page explaining the properties of the datatype
    /// </summary>
    public class VariableOrValueReportingDescriptionAttribute : ReportingDescriptionAttribute
    {

      /// <summary>
      /// Builds an HTML table with one row for each setting that is present: data type, variables,
      /// default, date calculation and mapping. After the table it appends the merge data's own
      /// description, when the merge's type carries the merge reporting attribute.
      /// </summary>
      public override string GetReportingDescriptionHTML(object value)
        {

            if (value == null)
                throw new ArgumentNullException(Translate.This("VariableOrValueReportingDescription attribute has got a null object"));

            VariableOrValueDataType type = value as VariableOrValueDataType;

            if (type == null)
                throw new InvalidCastException(Translate.This("VariableOrValueReportingDescription attribute has got the object not type of VariableOrValueDataType"));

            StringBuilder str = new StringBuilder();

            str.AppendLine("<table cellpadding=\"5\" cellspacing=\"0\" border=\"0\">");

            if (type.DataType != null)
            {
                str.AppendLine("<tr><td class=\"ReportingLabel\">" + Translate.This("Data Type") + "</td>");
                // The complex marker is added only when IsComplexType finds a multiple-value
                // handler.
                str.AppendFormat("<td class=\"ReportingValue\">{0} ({1}) {2}</td></tr>\n", ((Type)type.DataType).Name,
                    ((Type)type.DataType).FullName, type.IsComplexType ? Translate.This("Complex Type") : "");
            }

            if (type.Variables != null && type.Variables.Count > 0)
            {
                string st = "";

                foreach (string name in type.Variables)
                {
                    if (st.Length != 0)
                        st += ", ";

                    st += "[" + name + "]";
                }

                str.AppendLine("<tr><td class=\"ReportingLabel\">" + Translate.This("Variables") + "</td>");
                str.AppendFormat("<td class=\"ReportingValue\">{0}</td></tr>\n", st);
            }

            if (type.DefaultValue != null)
            {
                str.AppendLine("<tr><td class=\"ReportingLabel\">" + Translate.This("Default Value") + "</td>");
                str.AppendFormat("<td class=\"ReportingValue\">{0}</td></tr>\n",type.DefaultValue);
            }

            if (type.CalculateDate)
            {
                str.AppendLine("<tr><td class=\"ReportingLabel\">" + Translate.This("Calculate Date") + "</td>");
                str.AppendFormat("<td class=\"ReportingValue\">{0}</td></tr>\n",
                    type.DateCalculationTimeSpan != null ? type.DateCalculationTimeSpan.ToString() : bool.TrueString);
            }

            if (type.UseMapping)
            {
                str.AppendLine("<tr><td class=\"ReportingLabel\">" + Translate.This("Mapping Model") + "</td>");
                // In design mode this read of MappingModel also creates and syncs the mapping as a
                // side effect.
                str.AppendFormat("<td class=\"ReportingValue\">{0}</td></tr>\n",type.MappingModel.ToString());
            }

            str.AppendLine("</table>");

            if (type.HasMergeData)
            {
                AsciiMergeDataType merge = type.StringMerge;

                MergeDataTypeReportingDescriptionAttribute mergeDataType =
                   Attribute.GetCustomAttribute(merge .GetType(), typeof(MergeDataTypeReportingDescriptionAttribute)) as MergeDataTypeReportingDescriptionAttribute;

                if (mergeDataType != null)
                {
                    string s = mergeDataType.GetReportingDescriptionHTML(merge);
                    if (s != null)
                        str.AppendLine(s);
                }

            }

            return CreateHTMLPage(str.ToString());
        }


    }
}
