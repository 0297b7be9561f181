/*
 * Thrown by FieldTypeResolver when no parser can accept a column value.
 */
using System;

namespace JalteZa.Framework
{
	public class TypeDefinitionException : ApplicationException
	{
		public TypeDefinitionException(string mess): base(mess)
		{
		}

		public TypeDefinitionException(string mess, Exception innerException) : base(mess, innerException)
		{

		}
	}
}
