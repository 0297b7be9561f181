/*
 * Wraps a Hashtable so it can be written to and read from an object stream under the single key
 * "value".
 */
using JalteZa.Framework;
using System.Collections;


namespace JalteZa.Core.Data
{
	public class IStorableHashTableHolder : IStorable
	{
		private Hashtable t;

		public Hashtable Value
		{
			get{ return t; }
			set { t = value; }
		}

		#region IStorable Members

		public void WriteToStream(ObjectWriteStream stream)
		{
			  stream.AddValue("value",t);
		}

		public void ReadFromStream(ObjectReadStream stream)
		{
			  t = (Hashtable) stream.GetValue("value",typeof(Hashtable));
		}

		#endregion
	}
}
