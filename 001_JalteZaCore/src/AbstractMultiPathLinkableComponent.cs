/*
 * Marks multi-path components as linkable through IMultiPathLinkableComponent; stream reading and
 * writing pass straight to the base class, so it stores no fields of its own.
 */
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Framework;
namespace JalteZa.Core
{
	public abstract class AbstractMultiPathLinkableComponent: AbstractMultiPathComponent, IMultiPathLinkableComponent
	{
		protected AbstractMultiPathLinkableComponent():base()
		{
		}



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
