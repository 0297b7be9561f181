using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Models;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;

namespace JalteZa.Core.Data.DataTypes
{
	/// <summary>
	/// A single set of mapping definitions, containing exactly one collection
	/// and exactly one target type.
	/// </summary>
	public class EmbeddedMultipleMappingDef : AbstractValidationObject, IStorable
	{
        DataDefinition[] designDataDefinitions;
        private ContainerMappingDefinition def = new ContainerMappingDefinition();

        /// <summary>Create a new EmbeddedMultipleMappingDef</summary>
		public EmbeddedMultipleMappingDef()
		{
		}

        /// <summary>
        /// Only the container definition is persisted. Design data definitions are rebuilt at
        /// design time.
        /// </summary>
        public void ReadFromStream(ObjectReadStream info)
        {
            this.def = (ContainerMappingDefinition)info.GetValue("wavedef", typeof(ContainerMappingDefinition));
        }

        public void WriteToStream(ObjectWriteStream info)
        {
            info.AddValue("wavedef", this.def);
        }
		
		/// <summary>
		/// Object mapping definition for the output of a given create item.
		/// </summary>
		[HideIfPropertyNull("SourceArrayType")]
		public SingleMappingDefinition TargetMappingDefinition
		{
			get
			{
				return (SingleMappingDefinition)this.MappingDefinition.ObjectMapping;
			}
		}

        /// <summary>
        /// access to the model
        /// </summary>
		[Browsable(false)]
		public ContainerMappingDefinition MappingDefinition
		{
			get
			{
				if (DesignMode.IsInDesignMode)
				{
					// The input definitions are rebuilt from the current diagram on every
					// design-time read.
					def.InputDefinitions = new DataDefinitionCollection(this.designDataDefinitions);
				}
				
				return this.def;
			}
			set
			{
				def = value;
			}
		}

        /// <summary>
        /// a variable holding the result of the multiple mapping, represent each item
        /// </summary>
        [VariableType("SourceArrayType", true, false)]
        [HideIfPropertyNull("SourceArrayType")]
        [Editor(typeof(ArrayBuilderArrayVariablePicker), typeof(UITypeEditor))]
        public string CreateItemForEach
        {
            get
            {
                // Only the first variable of the target builder is used as the per-item source.
                // Any others are ignored.
                return this.def.TargetArrayArrayBuilder.Variables.Count == 0 ? null : (string)this.def.TargetArrayArrayBuilder.Variables[0];
            }
            set
            {
                // The item variable cannot be set before a source collection type is chosen. The
                // assignment is dropped silently.
                if (this.def.SourceArrayType == null)
                    return;

                this.def.TargetArrayArrayBuilder.Variables.Clear();

                if (value != null)
                    this.def.TargetArrayArrayBuilder.Variables.Add(value);
            }
        }

        /// <summary>
        /// the resulting array of each item type
        /// </summary>
        [TypeConverter(typeof(ComplexTypeListTypeConverter))]
		[RefreshProperties(RefreshProperties.All)]
		[ReadOnly(true)]
		public Type TargetType
		{
			get
			{
				return this.def.TargetType;
			}

			set
			{
                this.def.TargetType = value;
			}
		}

        /// <summary>
        /// the source array (collection) type
        /// </summary>
		[TypeConverter(typeof(TypeListTypeConverter))]
		[RefreshProperties(RefreshProperties.All)]
		public Type SourceArrayType
		{
			get
			{
				return this.def.SourceArrayType;
			}

			set
			{
                this.def.SourceArrayType = value;
			}
		}

        /// <summary>
        /// runs this calculation on the given data object, returning an Array
        /// of the target type with item mappings
        /// </summary>
		public Array Run(IData data)
		{
			// The source collection is gathered by a nested builder of the source type. This
			// passes through GetValue, so variable arrays are flattened and nulls removed.
			ArrayBuilderDataType abd = new ArrayBuilderDataType(def.SourceArrayType);

			if (this.def.TargetArrayArrayBuilder.Variables.Count > 0)
				abd.Variables.Add(this.def.TargetArrayArrayBuilder.Variables[0]);

			Array items = abd.GetValue(data);
			Array mapped = null;

			// GetValue never returns null, so DoMapping always runs, even on an empty array.
			if (items != null)
				mapped = this.def.DoMapping(data, items);

			return mapped;
		}

        [Browsable(false)]
		internal DataDefinition[] DesignDataDefinitions
		{
			get { return designDataDefinitions; }
			set { designDataDefinitions = value; }
		}

        /// <summary>
        /// runs the validation process
        /// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList result = new InvalidReasonsList();
			// IsValid is called for its side effect of refreshing the reasons read on the next
			// line.
			this.def.IsValid(true);
			InvalidReason[] common = this.def.GetInvalidReasons();

			if (common != null)
				result.AddRange(common);

			return result.GetInvalidReasons();
		}
	}
}
