using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Framework;
namespace JalteZa.Core
{
	/// <summary>
	/// Multi-path component whose Run picks the outgoing path by returning its name.
	/// </summary>
	public abstract class AbstractMultiPathProcessComponent: AbstractMultiPathComponent, IMultiPathProcessComponent
	{
		protected AbstractMultiPathProcessComponent(): base()
		{
		}

		/// <summary>
		/// Run the component.
		/// </summary>
		/// <param name="data">the data used as input to the component</param>
		/// <returns>the path/connection to follow to the next component</returns>
		public abstract string Run(IData data);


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
	}
}
