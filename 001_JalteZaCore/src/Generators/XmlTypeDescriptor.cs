/*
 * Holds a class name with its class and data-handler code, both initially empty.
 */
namespace JalteZa.Core.Generators
{
	public class XmlTypeDescriptor
	{
		public string ClassName = "";

		public string ClassCode = ""; 

		public string DataHandlerCode = "";

		public XmlTypeDescriptor(string name)
		{
			ClassName = name;
		}
	}
}
