using System;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

using JalteZa.Framework;
using JalteZa.Framework.Utilities;
using JalteZa.Framework.Translation;
using JalteZa.Core;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data;
using JalteZa.Core.Models.EmbeddedBrivoronModel;

namespace JalteZa.Core.Data.DataTypes
{
	/// <summary>
	/// Define and Array: a sequence of values.
	/// </summary>	
	[TypeConverter(typeof(ToStringTypeConverter))]
	[ArrayBuilderReportingDescription]
	[ComponentUsage("To edit this variable: To add a single variable value, hit 'Add Single'. For each collection of values that already exists in your project that you want to use, pick 'Add Array'. For any values that you want to manually enter, choose the tab at the top that says 'Constant Data.'")]
	[Editor(typeof(ArrayBuilderTypeEditor), typeof(UITypeEditor))]
	[ComponentSeeAlso(typeof(VariableOrValueDataType))]
	public class ArrayBuilderDataType : IVariableValidationDataType, IStorable
	{

		#region Implementation

		#region Variables

		/// <summary>
		/// a <see cref="Type"/> defining the type of this instance.
		/// </summary>
		private Type _type = null;

		/// <summary>
		/// an <see cref="ArrayList"/> containing the variable names to be added.
		/// </summary>
		private ArrayList variables = new ArrayList();

		/// <summary>
		/// Constant values entered at design time, stored as an array whose element type is _type.
		/// The constructor leaves this null; the DataType setter replaces it with an empty array
		/// whenever the type changes.
		/// </summary>
		private Array _defValue = null;

		/// <summary>
		/// Settings for the array mapping: one item of DataType is created per element of a source
		/// collection. Only used when useMapping is set and the element type is complex.
		/// </summary>
		private EmbeddedMultipleMappingDef mappingDef = null;
		private bool useMapping = false;
		private bool useSingleMapping = false;
		private SimpleEmbeddedMapping _singleMappingModel = new SimpleEmbeddedMapping();
        /// <summary>
        /// The fields below configure the embedded brivoron model. Its "Result" output is appended
        /// to the built array.
        /// </summary>
        private bool useModelForArrayValues = false;
        private EmbeddedBrivoronModelDataType _fetchModel;
        private bool useCaching = false;
        /// <summary>
        /// Set from the model's IsValid(true) when FetchModel is assigned at design time. GetValue
        /// refuses to run the model while this is false.
        /// </summary>
        private bool modelValidated = false;
        /// <summary>
        /// Defaults to 30 minutes. It is written to the stream as a tick count.
        /// </summary>
        private TimeSpan cacheTimeSpan = new TimeSpan(0, 30, 0);
        private DataDefinition[] designDataDefinitions;

        #endregion

        #endregion
        #region Construction

		/// <summary>
		/// Minimal constructor.
		/// </summary>
		public ArrayBuilderDataType()
		{
		}

		/// <summary>
		/// Simple constructor, takes a <see cref="Type"/> as a parameter.
		/// </summary>
		/// <param name="dataType">the <see cref="Type"/> to be used for this instance.</param>
		/// <exception cref="Exception">If the type is a Array type.</exception>
		public ArrayBuilderDataType(Type dataType)
		{
			// The type is assigned before the check, so a null dataType fails with a
			// NullReferenceException at the IsArray test.
			_type = dataType;

			if (_type.IsArray)
				throw new Exception(Translate.This("it is understood that the type for an array builder is an array, no need to specify"), null);
		}

		#endregion

		#region Implementation
		#region Methods

		/// <summary>
		/// (Implementation of <see cref="IStorable"/>
		/// Save the state of this object in the given <see cref="ObjectWriteStream"/>
		/// </summary>
		/// <param name="info">The <see cref="ObjectWriteStream"/> in which 
		/// to store the state of this object.</param>
		public virtual void WriteToStream(ObjectWriteStream info)
		{
			// ReadFromStream depends on these key names. It checks for "mappingModel",
			// "singleMappingModel", "fetchModel" and "modelValidated" before reading each group,
			// so renaming a key makes saved data silently fall back to defaults.
			info.AddValue("typeoflist", _type);
			info.AddValue("defaultVal", _defValue);
			// Every element of the list must be a string, or this cast throws while saving. Add
			// and Insert enforce this, but the list is also reachable through Variables.
			info.AddValue("variableNames", (string[])variables.ToArray(typeof(string)));

			info.AddValue("mappingModel", this.mappingDef);
			info.AddValue("useMapping", useMapping);

			info.AddValue("useSingleMapping", useSingleMapping);
			info.AddValue("singleMappingModel", this._singleMappingModel);

			info.AddValue("useModelForValues", useModelForArrayValues);
			info.AddValue("fetchModel", _fetchModel);
			info.AddValue("useCachingForFetch", useCaching);
			// Stored as Int64 ticks. ReadFromStream rebuilds the span with new TimeSpan(ticks).
			info.AddValue("cacheTimeSpan", cacheTimeSpan.Ticks);
            info.AddValue("modelValidated", this.modelValidated);
		}

		/// <summary>
		/// (Implementation of <see cref="IStorable"/>.
		/// Initialize the <see cref="ArrayBuilderDataType"/> instance given its <see cref="ObjectReadStream"/>.
		/// </summary>
		/// <param name="info">The <see cref="ObjectReadStream"/> containing the data.</param>
		public virtual void ReadFromStream(ObjectReadStream info)
		{
			_type = (Type)info.GetValue("typeoflist", typeof(Type));
			if (this._type != null)
			{
				try
				{
					// The expected type is an array of the element type, so the stored value must
					// deserialize as, for example, string[] when _type is string.
					this._defValue = (Array)info.GetValue("defaultVal", Array.CreateInstance(this._type, 0).GetType());
				}
				catch (Exception ex)
				{
					// the serialized type definition could break if the assembly containing the data type
					// has moved, or doesn't exist yet. We only throw the exception if the user is not
					// in design mode, otherwise he just won't be able to use the constant values
					// information for the moment.
					if (!DesignMode.IsInDesignMode)
						throw ex;
				}
			}
			// AddRange appends to the list rather than replacing it, so reading into an instance
			// that already holds names keeps those names.
			variables.AddRange((string[])info.GetValue("variableNames", typeof(string[])));

			// Each optional group is guarded by ContainsValue, so streams without that group keep
			// the field defaults.
			if (info.ContainsValue("mappingModel"))
			{
				this.mappingDef = (EmbeddedMultipleMappingDef)info.GetValue("mappingModel", typeof(EmbeddedMultipleMappingDef));
				this.useMapping = info.GetBoolean("useMapping");
			}

			if (info.ContainsValue("singleMappingModel"))
			{
				this.useSingleMapping = info.GetBoolean("useSingleMapping");
				this._singleMappingModel = (SimpleEmbeddedMapping)info.GetValue("singleMappingModel", typeof(SimpleEmbeddedMapping));
			}

			if (info.ContainsValue("fetchModel"))
			{
				this.useModelForArrayValues = info.GetBoolean("useModelForValues");
				this._fetchModel = (EmbeddedBrivoronModelDataType)info.GetValue("fetchModel", typeof(EmbeddedBrivoronModelDataType));
				this.useCaching = info.GetBoolean("useCachingForFetch");
				this.cacheTimeSpan = new TimeSpan(info.GetInt64("cacheTimeSpan"));
				// Streams that store the fetch model but no validation flag are treated as valid.
				if (info.ContainsValue("modelValidated"))
					this.modelValidated = info.GetBoolean("modelValidated");
				else
					this.modelValidated = true; // assume old models are valid by default.
			}
		}

		/// <summary>
		/// Gets the variables added so far.
		/// </summary>
		/// <remarks>Variables can contain too names that don't actually exist.</remarks>
		public System.Collections.ArrayList Variables
		{
			get
			{
				return variables;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Type"/> of this value.
		/// </summary>
		/// <exception cref="Exception">If it's set to an Array type</exception>
		public Type DataType
		{
			get
			{
				return _type;
			}
			set
			{
				if (value.IsArray)
					throw new Exception(Translate.This("set the element type not the array type (if is array)"), null);

				// The constant values are reset only on a real change, so assigning the same type
				// again keeps the entered constants.
				bool datatypeChanged = _type != value;
				_type = value;

				// reset value just in case it's of the wrong type now.
                if (datatypeChanged)
					_defValue = Array.CreateInstance(_type, 0);
			}
		}


		/// <summary>
		/// (Implementation of <see cref="IList"/>.
		/// Insert a new item at the given position, in this case ONLY <see cref="String"/>s
		/// can be added, which correspond to variable names to be added to the data.
		/// </summary>
		/// <param name="index">the index to insert the item.</param>
		/// <param name="value">the object to be inserted (has to be a <see cref="String"/>.</param>
		/// <exception cref="Exception">if data type is not set, or if the 
		/// object to be inserted is not a <see cref="String"/>.</exception>
		public void Insert(int index, object value)
		{
			if (this.DataType == null)
				throw new Exception(Translate.This("datatype must be set"), null);
			if (!(value is String))
				throw new Exception(Translate.This("you can only add variable names to this container"), null);

			Variables.Insert(index, value);
		}

		/// <summary>
		/// (Implementation of <see cref="IList"/>.
		/// Method to add an item of type object to the list.
		/// </summary>
		/// <param name="value">the object to be inserted into the list will be added to the <see cref="Variables"/> list.</param>
		/// <exception cref="Exception">if <see cref="DataType"/> is not set, or if <paramref name="value"/> is not a string.</exception>
		/// <returns>the index where the item got inserted into the list.</returns>
		public int Add(object value)
		{
			if (this.DataType == null)
				throw new Exception(Translate.This("datatype must be set"), null);
			if (!(value is String))
				throw new Exception(Translate.This("you can only add variable names to this container"), null);

			return Variables.Add(value);
		}

		/// <summary>
		/// (Implementation of <see cref="IDataType"/>.
		/// Check if the container is filled in, or if it has compatible variable values to fetch or is calculated by a valid model.
		/// </summary>
		/// <returns>true if the container is filled in, or if it has compatible variable values to fetch or is calculated by a valid model</returns>
		public bool IsFilledIn()
		{
			if (DataType == null)
				return false;

			// Any listed name counts as filled in, even if no such variable exists at run time.
			if (Variables.Count > 0)
				return true;

			if ((_defValue != null) && (_defValue.Length > 0))
				return true;

			if (IsComplexType)
			{
				// The array mapping only counts when both the source collection type and the item
				// variable are set.
				if (useMapping && (this.MappingModel.SourceArrayType != null) && (this.MappingModel.CreateItemForEach != null))
					return true;
				else if (useSingleMapping && (this.SingleMappingModel != null))
					return true;
			}

            if (UseModelForArrayValues)
            {
                if (_fetchModel != null)
                    return true;
            }
			return false;
		}

        /// <summary>
        /// Gets a value indicating whether this value is a constant with no mapping or model references
        /// </summary>
        public bool IsConstant()
        {
            // This is true when nothing depends on run-time data. Mapping flags are ignored for
            // simple element types, since GetValue uses mappings only for complex types.
            if (variables.Count == 0)
                if (!IsComplexType 
                    || (!UseArrayMappingModel && !UseSingleMappingModel ))
                    if (!useModelForArrayValues || _fetchModel == null)
                        return true;

            return false;
        }

		/// <summary>
		/// Gets an <see cref="Array"/> composed from data, based on the two lists (constants and names in the <see cref="IData"/> to fetch the values.
		/// This always return a new Array instance.
		/// </summary>
		/// <param name="data">the <see cref="IData"/> to fetch the data from.</param>
		/// <returns>An <see cref="Array"/> with all the defined values in it.</returns>
		public Array GetValue(IData data)
		{
			if (this.DataType == null)
				throw new Exception(Translate.This("datatype must be set"), null);

			// Values are appended in a fixed order: variables, then constants, then array mapping,
			// then single mapping, then model results. The built array keeps that order.
			ArrayList elements = new ArrayList();

			// GetValue needs a current project, either at execution time or inside the
			// orchestration tool. Without one it throws, even if only constants are set.
			AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;

			if (project == null)
				throw new Exception(Translate.This("ArrayBuilder: you can only use this in the execution environment or in the orchestration tool"), null);

			IDataHandler handler = ComponentClassHandler.GetInstance().GetHandlerForType(this.DataType);

			if (handler == null)
				throw new Exception(Translate.This("no data handler found for type") + " " + this.DataType.Name, null);

			// if the type has a defined string to data conversion, use it.
			ISingleValueDataHandler sLoad = (handler is ISingleValueDataHandler) ? (ISingleValueDataHandler)handler : null;

			foreach (string varName in this.Variables)
			{
				// Names missing from the data are skipped silently, not reported.
				if (data.Exists(varName))
				{
					object retVal = data[varName];
					if (retVal == null)
						continue;
					// A variable that holds an array adds each of its elements, so the result is
					// flattened one level.
					if (retVal.GetType().IsArray)
					{
						// this does conversions using string conversion if necessary.
						Array retVals = (Array)retVal;

						// add each value
						foreach (object ob in retVals)
						{
							if (sLoad != null)
								elements.Add(sLoad.Convert(ob));
							else
								elements.Add(ob);
						}
					}
					else
					{
						if (sLoad != null)
							elements.Add(sLoad.Convert(retVal));
						else
							elements.Add(retVal);
					}
				}
			}

			// add constants to the list.
			if (this.ConstantValues != null)
			{
				foreach (object retVal in this.ConstantValues)
				{
					elements.Add(retVal);
				}
			}

			// add mapped/generated items (if there are defined mapping
			// definitions for this array
			if ((this.IsComplexType == true) && (this.UseArrayMappingModel))
			{
				// The array mapping's result is iterated directly, so Run must not return null
				// here.
				Array mapped = this.MappingModel.Run(data);

				foreach (object mo in mapped)
				{
					elements.Add(mo);
				}
			}

			if ((this.IsComplexType == true) && (this.UseSingleMappingModel))
			{
				object mapped = this.SingleMappingModel.DoMapping(data);
				if (mapped != null)
					elements.Add(mapped);
			}

		   if (this.useModelForArrayValues && this._fetchModel != null)
			{
               // The check happens only when the model would actually run, so an invalid model
               // blocks execution but not design.
               if (!this.modelValidated)
                   throw new Exception(Translate.This("Model is not valid, please correct and rerun"), null);

				// run the model and fetch the answers (if any)
				IData res = this._fetchModel.Run(data);
				// The model's output must be named "Result". The FetchModel getter declares that
				// output at design time with DataType.
				Array items = res["Result"] as Array;

				// if not empty array, add to the list.
				if (items != null)
				{
					// add each value
					foreach (object retVal in items)
					{
						elements.Add(retVal);
					}
				}
			}

			// remove extra nulls added for mapping if the model didn't yield
			// anything.
			while (elements.Contains(null))
				elements.Remove(null);

			// return the new array
			return elements.ToArray(this.DataType);
		}

		/// <summary>
		/// Gets or sets the <see cref="Array"/> of constant values used by this instance.
		/// </summary>
		public Array ConstantValues
		{
			get
			{
				return _defValue;
			}
			set
			{
				_defValue = value;
			}
		}

		/// <summary>
		/// Gets or sets the constant values (same as <see cref="ConstantValues"/>).
		/// </summary>
		public Array Values
		{
			get
			{
				return this.ConstantValues;
			}
			set
			{
				this.ConstantValues = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="ArrayBuilderDataType"/> is a complex type.
		/// </summary>
		public bool IsComplexType
		{
			get
			{
				if (DataType != null)
				{
					// The handler is looked up on every call, and this property is read several
					// times per GetValue.
					IDataHandler handler = ComponentClassHandler.GetInstance().GetHandlerForType(this.DataType);

					if (handler is IMultipleValueDataHandler)
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Design-time accessor of Data Definitions in use on the diagram.
		/// </summary>
		internal DataDefinition[] DesignDataDefinitions
		{
			get { return designDataDefinitions; }
			set { designDataDefinitions = value; }
		}

		/// <summary>
		/// Gets or sets the mapping definition that contains both input and output mapping definitions
		/// for the array builder.
		/// </summary>
		public EmbeddedMultipleMappingDef MappingModel
		{
			get
			{
				// At design time the getter creates the definition on demand and pushes in the
				// current type and data definitions. At run time it returns the stored value,
				// which may be null.
				if (DesignMode.IsInDesignMode)
				{
					if (this.mappingDef == null)
						this.mappingDef = new EmbeddedMultipleMappingDef();

					this.mappingDef.TargetType = this._type;
					mappingDef.DesignDataDefinitions = this.designDataDefinitions;
				}
				return this.mappingDef;
				}
			set
			{
				this.mappingDef = value;
			}
		}


		/// <summary>
		/// Enable (or disable) use of mapped data from the mapping model.
		/// </summary>
		public bool UseArrayMappingModel
		{
			get
			{
				return this.useMapping;
			}
			set
			{
				this.useMapping = value;
			}
		}

		/// <summary>
		/// Enable (or disable) use of mapped data from the mapping model.
		/// </summary>
		public bool UseSingleMappingModel
		{
			get
			{
				return this.useSingleMapping;
			}
			set
			{
				this.useSingleMapping = value;
			}
		}

		/// <summary>
		/// Gets or sets the mapping def
		/// </summary>
		public SimpleEmbeddedMapping SingleMappingModel
		{
			get
			{
				if (DesignMode.IsInDesignMode)
				{
					if (this._singleMappingModel == null)
						this._singleMappingModel = new SimpleEmbeddedMapping();

					// These are refreshed on each design-time read, so the mapping follows changes
					// to the diagram's data definitions.
					this._singleMappingModel.SyncDataDefinitions(this.designDataDefinitions);
					this._singleMappingModel.TargetType = this.DataType;
				}
				return this._singleMappingModel;
				}
			set
			{
				this._singleMappingModel = value;
			}
		}

        /// <summary>
        /// Enable (or disable) use of a fetchModel.
        /// </summary>
        public bool UseModelForArrayValues
        {
            get
            {
                return this.useModelForArrayValues;
            }
            set
            {
                this.useModelForArrayValues = value;
            }
        }

        /// <summary>
        /// Enable (or disable) use of caching for the fetchModel.
        /// </summary>
        public bool UseCaching
        {
            get
            {
                return this.useCaching;
            }
            set
            {
                this.useCaching = value;
            }
        }

        /// <summary>
        /// Gets or sets the time span used for caching the fetchModel results.
        /// </summary>
        public TimeSpan CacheTimeSpan
        {
            get
            {
                return this.cacheTimeSpan;
            }
            set
            {
                this.cacheTimeSpan = value;
            }
        }

		
        /// <summary>
        /// Gets or sets the fetch Model
        /// </summary>
        public EmbeddedBrivoronModelDataType FetchModel
        {
            get
            {
                // The model is created and synced only when the model option is on. Otherwise this
                // can return null even at design time.
                if (DesignMode.IsInDesignMode && this.useModelForArrayValues)
                {
                    if (this._fetchModel == null)
                        this._fetchModel = new EmbeddedBrivoronModelDataType();
                    this._fetchModel.SyncInputData(this.designDataDefinitions);
                    // This declares the single output that GetValue reads as "Result".
                    this._fetchModel.SyncOutputData(new DataDefinition[]{new DataDefinition("Result", this.DataType, true)});
                }
                return this._fetchModel;
            }
            set
            {
                this._fetchModel = value;
                // Validation is cached at assignment time. Later edits to the same model instance
                // do not update modelValidated.
                if (DesignMode.IsInDesignMode && this._fetchModel != null)
                    this.modelValidated = this._fetchModel.IsValid(true);
            }
        }

		/// <summary>
		/// returns a printable representation of this <see cref="ArrayBuilderDataType"/>
		/// </summary>
		public override string ToString()
		{
			// An unfilled builder shows a prompt instead of its contents.
			if (!IsFilledIn())
				return Translate.This("No values set. Click '...' to set.");
			else
			{
				string total = "";

				foreach (string name in Variables)
				{
					if (total.Length > 0)
						total += ", ";
					total += "[" + name + "]";
				}

				// This test is only for null, so an empty constant array still adds "values : ()".
				if (_defValue != null)
				{
					if (total.Length > 0)
						total += ", ";

					total += Translate.This("values") + " : (";

					string res = "";
					foreach (object o in _defValue)
					{
						if (res.Length > 0)
							res += ", ";
						res += o.ToString();
					}
					total += res;
					total += ")";
				}

				if (UseArrayMappingModel || UseSingleMappingModel)
					total += " [" + Translate.This("Mapping Definition") + "]";


                if (UseModelForArrayValues)
                    total += " [" + Translate.This("Dynamic Model") + "]";

				return total;
			}
		}

		/// <summary>
		/// (Implementation of <see cref="IVariableValidationDataType"/>
		/// Returns a list of <see cref="VariableValidationResult"/>[] of the variables that need to be tested.
		/// </summary>
		/// <returns>A list of <see cref="VariableValidationResult"/>.</returns>
		public VariableValidationResult[] GetAllVariableNames()
		{
			// remove nulls/empty strings.
			variables = new ArrayList(ArrayUtilities.CleanEmptyAndNull((string[])Variables.ToArray(typeof(string))));

			// clean nulls from default values.
			this.ConstantValues = ArrayUtilities.CleanNulls(this.ConstantValues, _type);

			System.Collections.Generic.List<VariableValidationResult> vars = new System.Collections.Generic.List<VariableValidationResult>();

			foreach (string name in this.Variables)
			{
				VariableValidationResult res = new VariableValidationResult(
					name,
					VariableValidationType.Either,
					new Type[] { this.DataType },
					true);

				vars.Add(res);
			}

			// check inside constant data 
			if (ConstantValues != null)
				foreach (object obj in ConstantValues)
				{
					IVariableValidationDataType valDataType = obj as IVariableValidationDataType;

					if (valDataType != null)
					{
						VariableValidationResult[] rvars = valDataType.GetAllVariableNames();

						if (rvars != null)
							vars.AddRange(rvars);
					}
				}

			return vars.ToArray();
		}

		/// <summary>
		/// Implementation of <see cref="Object.Equals"/>. Takes <see cref="Variables"/> and
		/// <see cref="ConstantValues"/> into account.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is ArrayBuilderDataType)
			{
				ArrayBuilderDataType abdt = (ArrayBuilderDataType)obj;

				if (this.Variables.Count != abdt.Variables.Count)
					return false;

				// Names are compared in order, so the same names in a different order make the
				// builders unequal. Mappings, model and DataType are not compared.
				if (this.Variables.Count > 0)
					if (!ArraysEqual(this.Variables.ToArray(), abdt.Variables.ToArray()))
						return false;

				if (this.ConstantValues != null)
				{
					if (abdt.ConstantValues == null)
						return false;

					if (!ArraysEqual(this.ConstantValues, abdt.ConstantValues))
						return false;
				}
				else
				{
					if (abdt.ConstantValues != null)
						return false;
				}

				return true;
			}
			else
			{
				return base.Equals(obj);
			}
		}

		/// <summary>
		/// Compares two arrays item by item.
		/// </summary>
		private static bool ArraysEqual(Array first, Array second)
		{
			if (first.Length != second.Length)
				return false;

			for (int i = 0; i < first.Length; i++)
				if (!object.Equals(first.GetValue(i), second.GetValue(i)))
					return false;

			return true;
		}

		/// <summary>
		/// Implementation of <see cref="Object.GetHashCode"/>.
		/// </summary>
		public override int GetHashCode()
		{
			// This is reference-based while Equals is value-based, so equal instances can hash
			// differently.
			return base.GetHashCode();
		}

		#endregion
	}
	#endregion

	/// <summary>
	/// a rule to be run on an array builder that makes sure it's not empty
	/// </summary>
	public class ArrayBuilderNotEmptyRuleAttribute : RuleAttribute
	{
		private string errorMessage = null;
		private BreakLevel level = BreakLevel.Error;

		/// <summary>
		/// default constructor
		/// </summary>
		public ArrayBuilderNotEmptyRuleAttribute()
		{
		}

		/// <summary>
		/// constructor with custom error message.
		/// </summary>
		public ArrayBuilderNotEmptyRuleAttribute(string errorMessage)
		{
			this.errorMessage = errorMessage;
		}

		/// <summary>
		/// constructor with custom error message, and custom level.
		/// </summary>
		public ArrayBuilderNotEmptyRuleAttribute(string errorMessage, BreakLevel level)
		{
			this.errorMessage = errorMessage;
			this.level = level;
		}

		/// <summary>
		/// gets the break level for an empty array builder
		/// </summary>
		public BreakLevel Level { get { return level; } }

		/// <summary>
		/// gets the error message for the break
		/// </summary>
		public string ErrorMessage { get { return errorMessage; } }

		/// <summary>
		/// (Implementation of <see cref="RuleAttribute"/>)
		/// runs a rule that checks that the array builder is not empty.
		/// </summary>
		public override RuleBreak[] RunRule(string name, object owningObject, object value)
		{

			// we don't apply for null values.
			ArrayBuilderDataType ab = value as ArrayBuilderDataType;

			// A null value passes on to the empty check below. Only a non-null value of another
			// type is rejected.
			if ((value != null) && (ab == null))
				throw new Exception(this.GetType().Name + Translate.This("can only be used on array builder types"), null);

			if ((ab == null) || (!ab.IsFilledIn()))
			{
				if (string.IsNullOrEmpty(this.errorMessage))
					return new RuleBreak[] { new RuleBreak(name, Translate.This("Array builder") + " " + name + " " + Translate.This("must be filled in"), level) };
				else
					return new RuleBreak[] { new RuleBreak(name, errorMessage, level) };
			}
			else
			{
				if (owningObject is IOrchestrationComponent)
				{
					// Design data definitions must be set before the FetchModel and mapping
					// getters run below, because those getters sync from them.
					ab.DesignDataDefinitions =
						(DataUtilities.GetDataDefinitionsForComponent((IOrchestrationComponent)owningObject, 
						CurrentProjectHolder.GetInstance().Project.ProjectSetupData, false, false));
				}

                // Only the first invalid model is reported, checked in the order dynamic model,
                // single mapping, array mapping.
                if (ab.UseModelForArrayValues && ab.FetchModel != null && !ab.FetchModel.IsValid(true))
				{
                    InvalidReason[] reasons = ab.FetchModel.GetInvalidReasons(true);

					// if nothing but warnings, signal warning, otherwise break.
					if ((reasons == null) || (reasons.Length == 0))
                        return new RuleBreak[] { new RuleBreakTranslated("Dynamic Model has warnings", "Dynamic Model has warnings", BreakLevel.Warning) };
					else
                        return new RuleBreak[] { new RuleBreakTranslated("Dynamic Model is not valid", "Dynamic Model is not valid", BreakLevel.Error) };
				}
				else if (ab.UseSingleMappingModel && (ab.SingleMappingModel != null) && !ab.SingleMappingModel.IsValid(true))
				{
					InvalidReason[] reasons = ab.SingleMappingModel.GetInvalidReasons(true);

					// if nothing but warnings, signal warning, otherwise break.
					if ((reasons == null) || (reasons.Length == 0))
						return new RuleBreak[] { new RuleBreak(null, Translate.This("Single mapping model has warnings"), BreakLevel.Warning) };
					else
						return new RuleBreak[] { new RuleBreak(null, Translate.This("Single mapping model is not valid"), BreakLevel.Error) };
				}
				else if (ab.UseArrayMappingModel && (ab.MappingModel != null) && !ab.MappingModel.IsValid(true))
				{
					InvalidReason[] reasons = ab.MappingModel.GetInvalidReasons(true);

					// if nothing but warnings, signal warning, otherwise break.
					if ((reasons == null) || (reasons.Length == 0))
						return new RuleBreak[] { new RuleBreak(null, Translate.This("Multiple mapping model has warnings"), BreakLevel.Warning) };
					else
						return new RuleBreak[] { new RuleBreak(null, Translate.This("Multiple mapping model is not valid"), BreakLevel.Error) };
				}

				return null;
			}
		}
	}
}
