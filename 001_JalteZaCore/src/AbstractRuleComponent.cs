using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Framework;
namespace JalteZa.Core
{
	/// <summary>
	/// Two-path rule: Run maps Evaluate to "true" or "false".
	/// </summary>
	public abstract class AbstractRuleComponent: AbstractMultiPathProcessComponent
	{
		/// <summary>
		/// Shared by every instance and returned directly; changing its contents affects all rule
		/// components.
		/// </summary>
		static string[] paths = {"true","false"};
		protected AbstractRuleComponent(): base()
		{
		}


		/// <summary>
		/// Evaluate the rule.
		/// </summary>
		/// <param name="data">the data used as input to the component</param>
		/// <returns>whether the rule holds for the data</returns>
		public abstract bool Evaluate(IData data);


		public override void WriteToStream(ObjectWriteStream info)
		{
			base.WriteToStream(info);

		}
		/// <summary>
		/// Load this model from the deserialized data
		/// </summary>
		/// <param name="info"></param>
		public override void ReadFromStream(ObjectReadStream info)
		{
			base.ReadFromStream(info);

		}

		public override string Run(IData data) 
		{
			if(Evaluate(data)) 
			{ 
				return paths[0]; 
			} 
			else 
			{
				return paths[1]; 
			}
		}

		public override string[] GetConnectionPaths() 
		{
			return paths;
		}
	}
}
