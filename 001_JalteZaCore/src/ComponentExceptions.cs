using System;
using JalteZa.Framework;
using Translation = JalteZa.Framework.Translation;
namespace JalteZa.Core
{
	/// <summary>
	/// If you attempt to add a duplicate component
	/// </summary>
	public class DuplicateAddedException : Exception {
		public DuplicateAddedException() {}
	}

	/// <summary>
	/// If the component type is not valid for the model
	/// </summary>
	public class InvalidComponentType : BusinessRuleException {
		/// <summary>
		/// The message goes through translation when constructed.
		/// </summary>
		public InvalidComponentType() : base(Translation.Translate.This("Component type is not valid for this type of model")) {}
	}

	/// <summary>
	/// If you attempt to create a link between a component and itself
	/// </summary>
	public class SelfLinkException : Exception {
		public SelfLinkException() {}
	}
	/// <summary>
	/// If the component link is not valid for an unknown reason
	/// </summary>
	public class InvalidLinkException :Exception 
	{
		public InvalidLinkException(string  reason): base(reason)
		{
		}
	}

	/// <summary>
	/// If you try link to an component not in the model
	/// </summary>
	public class RelationshipToNonModelComponentException: Exception
	{
		public RelationshipToNonModelComponentException(): base()
		{
		}

		public RelationshipToNonModelComponentException(string  reason): base(reason)
		{
		}

	}
	
	/// <summary>
	/// Thrown for a missing item; link pruning catches and ignores it.
	/// </summary>
	public class DoesNotExistException: Exception {
		public DoesNotExistException() {}
	}
}
