/*
 * Database driver support: a holder for connection settings, a factory that discovers IDriverInfo
 * implementations, and a TypeConverter that offers them as a fixed drop-down in property editors.
 * The converter also maps a display name back to a driver. The file also holds a stored-procedure
 * descriptor that saves its name through the IStorable stream interface. Each discovery call
 * creates new driver instances rather than reusing earlier ones.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using System.Collections;

namespace JalteZa.Framework.DatabaseDrivers
{
	using JalteZa.Framework.Utilities;

	#region CommonConnectionString
	/// <summary>
	/// Summary description for CommonConnectionString.
	/// </summary>
	public class CommonConnectionString
	{
		#region Constructor
		public CommonConnectionString()
		{
		}
		public CommonConnectionString(string DataSource, string DataBase)
		{
			_dataSource = DataSource;
			_dataBase = DataBase;
		}

		public CommonConnectionString(string DataSource, string DataBase, string UserName, string Password)
		{
			_dataSource = DataSource;
			_dataBase = DataBase;
			_userName = UserName;
			_password = Password;
		}
		#endregion		

		#region Properties
		string _dataSource;		
		public string DataSource
		{
			get{return _dataSource;}
			set{_dataSource = value;}
		}
		string _dataBase;		
		public string DataBase
		{
			get{return _dataBase;}
			set{_dataBase = value;}
		}
		string _userName;		
		public string UserName
		{
			get{return _userName;}
			set{_userName = value;}
		}
		string _password;		
		public string Password
		{
			get{return _password;}
			set{_password = value;}
		}
		#endregion
	}
	#endregion

	#region DriverInfoFactory
	/// <summary>
	/// Has only static members; the private constructor stops instances being created.
	/// </summary>
	public sealed class DriverInfoFactory
	{
		private DriverInfoFactory() {}

		/// <summary>
		/// Finds all loaded assemblies and returns their IDriverInfo types.
		/// </summary>
		/// <returns></returns>
		public static IDriverInfo[] GetAvailableDrivers()
		{
			ArrayList returnArray = new ArrayList();
			// Each public type that TypeUtilities reports for IDriverInfo is built with its
			// parameterless constructor.
			foreach(Type t in TypeUtilities.FindAllPublicTypes(typeof(IDriverInfo)))
			{
				// Types whose construction throws, for example because they lack a public
				// parameterless constructor, are skipped and the scan goes on.
				try
				{
					IDriverInfo di = (IDriverInfo)Activator.CreateInstance(t);
					returnArray.Add(di);
				}
				catch {}
			}
			return (IDriverInfo[])returnArray.ToArray(typeof(IDriverInfo));
		}
	}
	#endregion

	#region DriverInfoTypeConverter
	/// <summary>
	/// Summary description for DriverInfoTypeConverter.
	/// </summary>
	internal sealed class DriverInfoTypeConverter : TypeConverter
	{
		
		/// <summary>
		/// Always true, so the checks that call it depend only on their other conditions.
		/// </summary>
		private bool TestContext(ITypeDescriptorContext context) 
		{
			return true;
		}
		
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return TestContext(context); 
		}

		
		/// <summary>
		/// Exclusive means the editor allows only values from the standard list, not free text.
		/// </summary>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) 
		{
			return true; 

		}
		// Enable the dropdown with the following available values
		
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// Every call rediscovers the drivers, so the list holds new instances each time.
			IDriverInfo[] availableItems = DriverInfoFactory.GetAvailableDrivers();
			return new StandardValuesCollection(availableItems);
		}
		
		public override bool IsValid(ITypeDescriptorContext context, object value)
		{
			// null counts as valid, so a property using this converter may be left unset.
			return TestContext(context) && (value == null || value is IDriverInfo);
		}

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return TestContext(context) && (sourceType == typeof(string) || typeof(IDriverInfo).IsAssignableFrom(sourceType));
		}


		/// <summary>
		/// A string is matched against DisplayName on newly created drivers, and the first match is
		/// returned. With no match the result is null. A value that is not a string is returned
		/// only if it is already an IDriverInfo, otherwise null.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if(value is string)
			{
				string displayName = (string)value;
				foreach(IDriverInfo di in DriverInfoFactory.GetAvailableDrivers())
					if(di.DisplayName == displayName)
						return di;
				return null;
			}

			return value as IDriverInfo;
		}
	}

	#endregion

	#region StoredProcedureInfo
	/// <summary>
	/// Summary description for StoredProcedureInfo.
	/// </summary>
	public class StoredProcedureInfo : IStorable
	{
		#region Constructors
		public StoredProcedureInfo()
		{
		}

		public StoredProcedureInfo(string name)
		{
			_name = name;
		}
		#endregion

		#region Properties
		string _name;
		/// <summary>
		/// Name of the stored procedure
		/// </summary>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		#endregion

		#region Streaming Infrastructure
		/// <summary>
		/// If "_name" is not in the stream, the current name is kept.
		/// </summary>
		public void ReadFromStream(ObjectReadStream stream)
		{
			if(stream.ContainsValue("_name"))
				_name = stream.GetString("_name");
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("_name", this._name);
		}
		#endregion
	}
	#endregion
}
