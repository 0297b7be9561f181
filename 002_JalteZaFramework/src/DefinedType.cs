using System;
using System.Collections.Generic;

namespace JalteZa.Framework
{
	/// <summary>
	/// A type defined by the user in the designer (a ContainerType or a DefinedEnumType); it is
	/// compared node by node through IComparableNode and turned into code by
	/// DefinedTypeCodeGeneration.
	/// </summary>
	[Serializable]
	public abstract class DefinedType : ParserType, IComparableNode
	{
		public abstract bool CompareData(IComparableNode node);
		public abstract ICollection<IComparableNode> GetSubNodes();
	}
}
