using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
namespace JalteZa.Core
{
	/// <summary>
	/// Used for spawning off linked models.
	/// </summary>
	public class LinkedModelComponentInstructions 
	{
		public IData StartWithData;
		public IComponentModel ComponentModel;
		public IOrchestrationComponent Component;
	}
}
