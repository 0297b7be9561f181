using System;
using System.CodeDom;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;

using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Generators.Properties;


namespace JalteZa.Core.Generators.Commons
{
	/// <summary>
	/// A generator generating singleton code. Simple class level attribute
	/// </summary>
	[AttributeUsage(AttributeTargets.Class,AllowMultiple=false)]
	public class SingletonGenerator : Attribute
	{
		/// <summary>
		/// When the class is generated, this name is used for the instance property.
		/// </summary>
		private string _instanceName;
		/// <summary>
		/// The name of the instance property name 
		/// </summary>
		public string InstanceName
		{
			get
			{
				return _instanceName;
			}
			set
			{
				_instanceName = value;
			}
		}

		public SingletonGenerator()
		{
			// With no argument, GetType() returns this attribute type, so the name defaults to
			// "SingletonGenerator" and not to the class it decorates.
			_instanceName = this.GetType().Name;
		}
 
		public SingletonGenerator(string instanceName)
		{
			_instanceName = instanceName;
		}
	}
}
