/*
 * Defines two mapping wrappers that delegate everything to one definition object.
 * SingleValueMappingProcess maps input data to one value through a SingleMappingDefinition.
 * ArrayMappingProcess fills a target array through a ContainerMappingDefinition. Their type and
 * input properties forward straight to that definition, validation asks it for its reasons, and
 * storage writes it whole under 'primaryMapping'. MappingConstants holds two shared name prefixes.
 */
using System;
using System.Data;
using JalteZa.Framework;

namespace JalteZa.Core
{
	#region MappingConstants

	public class MappingConstants 
	{

		public static string TARGET_PREFIX = "__Owning_";
		public static string CREATE_FROM_PREFIX = "__Create_";

	}

	#endregion

	#region SingleValueMappingProcess

	public class SingleValueMappingProcess : AbstractValidationObject, ISingleValueMappingProcess
	{
		/// <summary>
		/// Created empty with the instance; ReadFromStream replaces it with the stored object,
		/// discarding anything set before, including a TargetType from the constructor.
		/// </summary>
		SingleMappingDefinition _primary = new SingleMappingDefinition();

		public SingleValueMappingProcess () 
		{

		}

		public SingleValueMappingProcess(Type targetType)
		{
			this.TargetType = targetType;
		}
		
		public Type TargetType 
		{
			set 
			{
				_primary.TargetType = value;
			}
			get 
			{					
				return _primary.TargetType;
			}
		}
		
		public ISingleMappingDefinition PrimaryDefinition
		{
			get 
			{
				return this._primary;
			}
		}

		public Data.DataDefinitionCollection InputDefinitions 
		{
			get 
			{
				return _primary.InputDefinitions;
			}
			set 
			{
				_primary.InputDefinitions = value;
			}
		}

		public object Run(Data.IData data)
		{
			return PrimaryDefinition.DoMapping(data);
		}
		
		protected override InvalidReason[] RunValidation()
		{
			// IsValid(true) runs before the reasons are read, and its return value is ignored; the
			// result comes only from GetInvalidReasons.
			_primary.IsValid(true);
			return _primary.GetInvalidReasons();
		}

		#region IStorable Members

		public void ReadFromStream(ObjectReadStream stream)
		{
			_primary = (SingleMappingDefinition) stream.GetValue("primaryMapping", typeof(SingleMappingDefinition));
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("primaryMapping", _primary);
		}

		#endregion
	}

	#endregion

	#region ArrayMappingProcess

	public class ArrayMappingProcess :  AbstractValidationObject, IMultipleValueMappingProcess
	{
		public Data.DataDefinitionCollection InputDefinitions 
		{
			get 
			{
				return _primary.InputDefinitions;
			}
			set 
			{
				_primary.InputDefinitions = value;
			}
		}

		public Type TargetArrayType 
		{
			set 
			{
				_primary.TargetType = value;
			}
			get 
			{					
				return _primary.TargetType;
			}
		}

		public Type SourceArrayDataType 
		{
			set 
			{
				_primary.SourceArrayType = value;
			}
			get 
			{					
				return _primary.SourceArrayType;
			}
		}

		public IContainerMappingDefinition PrimaryDefinition
		{
			get 
			{
				return this._primary;
			}
		}

		/// <summary>
		/// Passes the caller's array and the data to the definition and returns whatever array the
		/// definition returns.
		/// </summary>
		public Array Run(Data.IData data, Array target)
		{
			return _primary.DoMapping(data, target);
		}

		protected override InvalidReason[] RunValidation()
		{
			_primary.IsValid(true);
			return _primary.GetInvalidReasons();
		}

		#region IStorable Members

		public void ReadFromStream(ObjectReadStream stream)
		{
			_primary = (ContainerMappingDefinition) stream.GetValue("primaryMapping", typeof(ContainerMappingDefinition));
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("primaryMapping", _primary);
		}

		#endregion

		/// <summary>
		/// Declared last, yet its initializer runs before any constructor body, so every property
		/// above works on a new instance.
		/// </summary>
		ContainerMappingDefinition _primary = new ContainerMappingDefinition();
	}
	#endregion
}
