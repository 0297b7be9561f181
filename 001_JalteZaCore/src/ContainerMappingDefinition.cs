/*
 * Maps each element of a source array to a new object of the target type, using one nested
 * single-item mapping. For each element, DoMapping works on a clone of the data. It stores the
 * element under the key from IndividualSourceObjectKnownAs, runs the nested mapping when its
 * ShouldRun allows, and collects the non-null results. InputDefinitionsForChildren exposes the
 * same key with SourceArrayType, so the nested mapping can refer to the current element. The
 * nested mapping and the array builder are created on first use and persisted with the source
 * type. The two editor classes open the mapping form for the nested mapping and offer the array
 * builder the inputs and source type.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	[Editor(typeof(ContainerMappingDefinitionEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public class ContainerMappingDefinition : AbstractWaveDefinition, IContainerMappingDefinition
	{
        /// <summary>
        /// Created lazily from SourceArrayType by TargetArrayArrayBuilder when first read.
        /// </summary>
        private ArrayBuilderDataType _targetArrayArrayBuilder = null;
	    private Type _sourceArrayType = null;
	    /// <summary>
	    /// Created lazily by ObjectMapping with this definition as its parent; TargetType changes
	    /// are pushed into it.
	    /// </summary>
	    private ISingleMappingDefinition _singleTarget = null;

		/// <summary>
		/// For foreach looping
		/// </summary>
		public ContainerMappingDefinition()
			: base()
		{}
		/// <summary>
		/// For foreach looping
		/// </summary>
		public ContainerMappingDefinition(IWaveDefinition parent)
			: base(parent)
		{}
		/// <summary>
		/// For foreach looping
		/// </summary>
		public ContainerMappingDefinition(IWaveDefinition parent, Type _sourceArrayType)
			: base(parent)
		{
			this._sourceArrayType = _sourceArrayType;
		}
		/// <summary>
		/// For foreach looping
		/// </summary>
		public ContainerMappingDefinition(Type _targetType, Type _sourceArrayType)
			: base(_targetType)
		{
			this._sourceArrayType = _sourceArrayType;
		}
		/// <summary>
		/// For foreach looping
		/// </summary>
		public ContainerMappingDefinition(Type _targetType, IWaveDefinition _parentDefinition, Type _sourceArrayType):base(_targetType, _parentDefinition)
		{
			this._sourceArrayType = _sourceArrayType;
		}

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            _sourceArrayType = (Type)stream.GetValue("sourceArrayType", typeof(Type));
            // The stored nested mapping is cast to the concrete SingleMappingDefinition on read.
            _singleTarget = (SingleMappingDefinition)stream.GetValue("singleTarget", typeof(SingleMappingDefinition));
            _targetArrayArrayBuilder = (ArrayBuilderDataType)stream.GetValue("arraySource", typeof(ArrayBuilderDataType));
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            //TARGET ARRAY TYPE IS IMPLIED BY THE TARGET
            stream.AddValue("sourceArrayType", _sourceArrayType);
            stream.AddValue("singleTarget", _singleTarget);
            stream.AddValue("arraySource", _targetArrayArrayBuilder);
        }

		public override string ToString()
		{
			if (this.TargetType != null)
				return Translate.This("Mapping Definition For") + ": " + this.TargetType.Name;
			else
				return Translate.This("Invalid Mapping Definition");
		}

		[Browsable(false)]
		public override Type TargetType
		{
			get
			{
				return base.TargetType;
			}

			set
			{
				// Reading ObjectMapping here creates the nested mapping if needed, so both always
				// share the same target type.
				base.TargetType = value;
				this.ObjectMapping.TargetType = value;
			}
		}

		[Editor(typeof(ContainerMappingArrayBuilderTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public ArrayBuilderDataType TargetArrayArrayBuilder
		{
            get
            {
                // The builder depends on the source type, so reading it before SourceArrayType is
                // set throws.
                if (SourceArrayType == null)
                    throw new Exception(Translate.This("Source array type must be specified"));

                if (_targetArrayArrayBuilder == null)
                    _targetArrayArrayBuilder = new ArrayBuilderDataType(SourceArrayType);

                return _targetArrayArrayBuilder;
            }
			set
			{
				_targetArrayArrayBuilder = value;
			}
		}

		[TypeConverter(typeof(TypeListTypeConverter))]
		[RefreshProperties(RefreshProperties.All)]
		public Type SourceArrayType
		{
			get
			{
				return _sourceArrayType;
			}

			set
			{
				_sourceArrayType = value;
				this.IsValid(true);
			}
		}

		[Browsable(false)]
		public ISingleMappingDefinition ObjectMapping
		{
			get
			{
				if (_singleTarget == null)
					_singleTarget = new SingleMappingDefinition(this);

				return _singleTarget;
			}
		}

		[Browsable(false)]
		public string IndividualSourceObjectKnownAs
		{
			get
			{
				// For example, with TargetPropertyName "Orders" and a source type named Order, the
				// key is the prefix followed by "Orders_from_Order". It needs SourceArrayType to
				// be set.
				return MappingConstants.CREATE_FROM_PREFIX + this.TargetPropertyName + "_from_" + _sourceArrayType.Name;
			}
		}

		
		public Array DoMapping(IData currentData, Array forEachArray)
		{
			ArrayList vals = new ArrayList();
            int index = 1;
            // The clone keeps the per-element entry out of the caller's data.
            currentData = currentData.Clone();

			foreach (object val in forEachArray)
			{
                try
                {
                    currentData[this.IndividualSourceObjectKnownAs] = val;

                    // Elements the nested mapping declines to run on, or that map to null, are
                    // left out, so the result can be shorter than the input.
                    if (this.ObjectMapping.ShouldRun(currentData))
                    {
                        object newOb = this.ObjectMapping.DoMapping(currentData);

                        if (newOb != null)
                        {
                            vals.Add(newOb);
                        }
                    }

                    // The counter is 1-based and advances for skipped elements too, so an error on
                    // the third element reports "item 3".
                    index++;
                }
                catch (Exception e)
                {
                    throw new Exception(Translate.This("Data mapping issue on item ") + index, e);
                }
			}

            // Builds an array whose element type is TargetType.
            return (object[])vals.ToArray(TargetType);
		}


		public override DataDefinitionCollection InputDefinitionsForChildren
		{
			get
			{
				DataDefinitionCollection definitions = InputDefinitions;

				// Adding to a new collection leaves the InputDefinitions collection object itself
				// unchanged while children also get the current element.
				definitions = new DataDefinitionCollection(definitions.Definitions);

                definitions.Add(new DataDefinition(IndividualSourceObjectKnownAs, this.SourceArrayType, false));
				return definitions;
			}
		}

		/// <summary>
		/// Checks if the mapping is valid, considering our requirements
		/// </summary>
		/// <returns></returns>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalid = new InvalidReasonsList();
			InvalidReason[] children = base.RunValidation();

			if (children != null)
				invalid.AddRange(children);

            // The builder is checked only when the source type is set, because its getter throws
            // otherwise.
            if (this.SourceArrayType == null)
                invalid.Add(new InvalidReasonTranslated(this, "Source array type must be specified"));
            else
                if (this.TargetArrayArrayBuilder == null || this.TargetArrayArrayBuilder.IsFilledIn() == false)
                    invalid.Add(new InvalidReasonTranslated(this, "Target array must be specified"));

            if (this.ObjectMapping.IsValid(true) == false)
            {
                // Each reason from the nested mapping is prefixed with a line break and joined, so
                // reasons "a" and "b" give "\na\nb" as the detail text.
                string fixedString = "";

                foreach (InvalidReason reason in this.ObjectMapping.GetInvalidReasons())
                    fixedString = fixedString + Environment.NewLine + reason.Reason;

                invalid.Add(new InvalidReasonTranslated(this.ObjectMapping, "Sub mapping is not valid", fixedString));
            }

			return invalid.GetInvalidReasons();
		}
	}

	// UI TYPE EDITORS BELOW HERE
	
	public class ContainerMappingDefinitionEditor : ModalUITypeEditor
	{

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) 
		{
		    // Without a context or instance, the value comes back unchanged and no form opens.
		    if (context == null || context.Instance == null)
				return value;

			if (context.PropertyDescriptor.PropertyType != typeof(ContainerMappingDefinition))
                throw new Exception(Translate.This("this editor can only be used with ForEachWaveDefinition types"));

			//GET THE TYPE FROM OUR COMMON TYPE OBJECT (THIS ARSEHOLE LIKES TO DOUBLE LOAD ASSEMBLIES IF WE DON'T WORRY
			// ABOUT TYPES...
			Type editType = (Type)CommonTypes.GetInstance()[Constants.MAPPING_EDIT_FORM];

			if (editType == null)
				throw new Exception(Translate.This("editor type is null"));

			if (value == null)
				throw new Exception(Translate.This("you must have already created you embedded brivoron model"));

            ContainerMappingDefinition theMapping = (ContainerMappingDefinition)value;

			if (theMapping.TargetType == null)
				throw new Exception(Translate.This("target type must be defined prior to using this editor"));

			if (theMapping.ObjectMapping.TargetType == null)
				throw new Exception(Translate.This("target type must be defined prior to using this editor"));

			if (theMapping.SourceArrayType == null)
				throw new Exception(Translate.This("source array must be specified before using this editor"));

			// The resolved form type needs a public constructor taking ISingleMappingDefinition;
			// the form then edits the nested mapping directly.
			ConstructorInfo info = editType.GetConstructor(new Type[]{typeof(ISingleMappingDefinition)});

			Form form = (Form)info.Invoke(new object[]{theMapping.ObjectMapping});

            // The form is disposed once the modal dialog closes.
            using (form)
            {
                ShowDialog(provider, form);		
            }

            // The same instance is returned, because the edits were made to its nested mapping.
            return value;
		}
	}

	
	/// <summary>
	/// USED IN THE DATA MAPPER CELLS ONLY!!!
	/// </summary>
	public class ContainerMappingArrayBuilderTypeEditor: ArrayBuilderTypeEditor
	{
		protected override DataDefinition[] GetDataDefinitions(ITypeDescriptorContext context)
		{
            ContainerMappingDefinition op = (ContainerMappingDefinition)context.Instance;
			// Offers the definition's own inputs, not the children's, so the per-element entry is
			// not listed.
			return op.InputDefinitions.Definitions;
		}
	
		protected override Type[] GetTypes(ITypeDescriptorContext context)
		{
            ContainerMappingDefinition op = (ContainerMappingDefinition)context.Instance;
            // The builder is limited to the source array's type.
            return new Type[] { op.SourceArrayType };
		}
	}
}
