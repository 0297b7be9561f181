/*
 * Keeps the global data definitions and stores them as an array under 'dataDefinitions'. Reading
 * builds a new collection, so a Data reference taken earlier still points to the old one.
 */
using JalteZa.Core.Data;
using JalteZa.Core.Models;
using JalteZa.Framework;
using JalteZa.Framework.Loader;

namespace JalteZa.Core
{
	public class GlobalData : IStorable
	{
		#region IStorable Members

		void IStorable.WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("dataDefinitions", this.dataDefinitions.Definitions);
		}

		void IStorable.ReadFromStream(ObjectReadStream stream)
		{
			dataDefinitions = new DataDefinitionCollection(stream.GetValue<DataDefinition[]>("dataDefinitions"));
		}

		#endregion IStorable Members

		DataDefinitionCollection dataDefinitions = new DataDefinitionCollection();
		public DataDefinitionCollection Data 
		{
			get
			{
				return dataDefinitions;
			}
		}
	}
}
