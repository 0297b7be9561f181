/*
 * Declares data shapes for distributed execution: instructions, a return holder, and an abstract
 * model base whose subclasses must report the assembly names they need.
 */
using JalteZa.Core.Data;
using JalteZa.Core.Models;
using JalteZa.Framework;

namespace JalteZa.Core
{
	public class DistributedExecutionInstructions
	{
		IData startData;
		DistributedModel model;
		string fromServerIP;
		string[] requiredAssemblies;
		string description;
	}

	public class DistributedExchangeReturn
	{
		IData returnData;
	}

	public abstract class DistributedModel : Models.EmbeddedBrivoronModel.EmbeddedBrivoronModelDataType
	{
		DistributedExecutionType executionType;

		public abstract string[] GetRequiredAssemblies();
	}
}
