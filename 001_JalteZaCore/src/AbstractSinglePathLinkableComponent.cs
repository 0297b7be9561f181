/*
 * Single-path counterpart of the linkable base: it adds ISinglePathLinkableComponent to
 * AbstractSinglePathComponent and forwards serialization unchanged, adding nothing to the stream.
 */
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using System.Drawing.Design;
using JalteZa.Core.PropertySheets;
namespace JalteZa.Core
{
	public abstract class AbstractSinglePathLinkableComponent: AbstractSinglePathComponent, ISinglePathLinkableComponent
	{
		protected AbstractSinglePathLinkableComponent():base()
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
