/*
 * Holds an entity's column values, split into the entity's own columns, columns joined from other
 * tables, and one ID column, each stored as a PropertyInfo that pairs a ColumnInfo with a value. A
 * subclass sets TableName first, then registers columns through AddProperty, AddJoinedProperty and
 * SetIdProperty, because each of these compares the column's table against tableName. The string
 * indexer and GetColumnInfo look for an alias in the ID column first, then in own properties, then
 * in joined ones. AddToDatabase, UpdateInDatabase and DeleteFromDatabase pass the entity to
 * DALProxy query builders, run the query and return its count.
 */
using System;
using System.Collections;
using JalteZa.Framework.Translation;
using System.Runtime.Serialization;

namespace JalteZa.Framework.DataLayer
{
	/// <summary>
	/// Base class for an entity.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class EntityBase : IEntity
	{
		#region Private members
		/// <summary>
		/// Stays empty until a subclass assigns TableName; properties added before that get an
		/// empty table name or fail the table check.
		/// </summary>
		private string tableName = string.Empty;
		
		/// <summary>
		/// Keyed by column alias, with PropertyInfo values; adding an alias that is already present
		/// throws from Hashtable.Add.
		/// </summary>
		private Hashtable propHash = new Hashtable();
		/// <summary>
		/// Same layout as propHash, but for columns whose table differs from tableName.
		/// </summary>
		private Hashtable joinedPropHash = new Hashtable();
		#endregion
		
		#region Protected members
		/// <summary>
		/// Kept outside propHash, so GetColumnInfos leaves the ID column out and GetIDColumnInfo
		/// reaches it here.
		/// </summary>
		protected PropertyInfo idInfo;
		#endregion

		#region Protected methods
		/// <summary>
		/// Gets or sets table name (See GetTableName())
		/// </summary>
		protected string TableName
		{
			get{return this.tableName;}
			set{this.tableName = value;}
		}
		#endregion
		
		#region Public methods
		/// <summary>
		/// Gets table name of the properties in this entity.
		/// </summary>
		/// <returns>String representing table name.</returns>
		public string GetTableName()
		{
			return this.tableName;
		}
		
		/// <summary>
		/// Gets a collection of all joined columninfos from the propertyinfos in this entity.
		/// </summary>
		/// <returns>ColumnInfos array</returns>
		public ColumnInfo[] GetJoinedColumnInfos()
		{
			ColumnInfoList list = new ColumnInfoList();
			
			// Hashtable enumeration order is unspecified, so the array does not follow the order
			// in which the properties were added.
			foreach(object o in this.joinedPropHash.Values)
			{
				if(o is PropertyInfo)
				{
					PropertyInfo info = (PropertyInfo)o;
					list.Add(info.ColumnInfo);
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Gets a collection of all columninfos from the propertyinfos in this entity.
		/// </summary>
		/// <returns>ColumnInfos array</returns>
		public ColumnInfo[] GetColumnInfos()
		{
			ColumnInfoList list = new ColumnInfoList();
			
			foreach(object o in this.propHash.Values)
			{
				if(o is PropertyInfo)
				{
					PropertyInfo info = (PropertyInfo)o;
					list.Add(info.ColumnInfo);
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Gets ColumnInfo representing the ID in the table.
		/// </summary>
		public ColumnInfo GetIDColumnInfo()
		{
			// Null until SetIdProperty has been called.
			if(this.idInfo == null) return null;
			return this.idInfo.ColumnInfo;
		}

		/// <summary>
		/// Matches the alias without regard to case and throws DataLayerException when it finds no
		/// match; for example, "name" resolves to a property stored as "Name".
		/// </summary>
		public ColumnInfo GetColumnInfo(string columnAlias)
		{
			if(this.idInfo != null && this.idInfo.ColumnInfo != null && (this.idInfo.ColumnInfo.AliasName == columnAlias || this.idInfo.ColumnInfo.AliasName.ToLower() == columnAlias.ToLower()))
			{
				return this.idInfo.ColumnInfo;
			}
			// "Propagate" the columnalias
			string columnAliasToUse = string.Empty;
			// Hashtable keys compare case-sensitively, so the stored spelling is looked up first
			// and then used as the key.
			columnAliasToUse = GetKeyFromList(this.propHash.Keys, columnAlias);
			if(columnAliasToUse.Length > 0 && propHash[columnAliasToUse] is EntityBase.PropertyInfo)
			{
				return ((EntityBase.PropertyInfo)propHash[columnAliasToUse]).ColumnInfo;
			}

			columnAliasToUse = GetKeyFromList(this.joinedPropHash.Keys, columnAlias);
			if(columnAliasToUse.Length > 0 && joinedPropHash[columnAliasToUse] is EntityBase.PropertyInfo)
			{
				return ((EntityBase.PropertyInfo)joinedPropHash[columnAliasToUse]).ColumnInfo;
			}
			throw new DataLayerException(Translate.This("Column '{0}' not found."), new object[] {columnAlias});
		}
		
		/// <summary>
		/// Scans the keys in turn and returns the first whose lowercase form equals the lowercase
		/// name; it returns an empty string on no match, which callers test with Length &gt; 0.
		/// </summary>
		private string GetKeyFromList(ICollection keys, string name)
		{
			foreach(string item in keys)
			{
				if(item.ToLower() == name.ToLower())
				{
					return item;
				}
			}
			return string.Empty;
		}
		
		/// <summary>
		/// Explicit IEntity access that forwards to the string indexer through the column's alias.
		/// </summary>
		object IEntity.this[ColumnInfo columnInfo]
		{
			get{return this[columnInfo.AliasName];}
			set{this[columnInfo.AliasName] = value;}
		}
		
		/// <summary>
		/// Unlike GetColumnInfo, this matches the alias exactly, including case; an unknown alias
		/// only logs a warning, so the getter returns null and the setter changes nothing.
		/// </summary>
		public object this[string columnAlias]
		{
			get
			{
				if(this.idInfo != null && this.idInfo.ColumnInfo != null && this.idInfo.ColumnInfo.AliasName == columnAlias)
				{
					return this.idInfo.Value;
				}
				else if(this.propHash.ContainsKey(columnAlias) && propHash[columnAlias] is EntityBase.PropertyInfo)
				{
					return ((EntityBase.PropertyInfo)this.propHash[columnAlias]).Value;
				}
				else if(this.joinedPropHash.ContainsKey(columnAlias) && joinedPropHash[columnAlias] is EntityBase.PropertyInfo)
				{
					return ((EntityBase.PropertyInfo)this.joinedPropHash[columnAlias]).Value;
				}
				Global.LogWarning(this, "Getting value from unknown property ('{0}').", columnAlias);
				return null;
			}
			set
			{
				if(this.idInfo != null && this.idInfo.ColumnInfo != null && this.idInfo.ColumnInfo.AliasName == columnAlias)
				{
					this.idInfo.Value = value;
				}
				else if(this.propHash.ContainsKey(columnAlias) && propHash[columnAlias] is EntityBase.PropertyInfo)
				{
					((EntityBase.PropertyInfo)this.propHash[columnAlias]).Value = value;
				}
				else if(this.joinedPropHash.ContainsKey(columnAlias) && joinedPropHash[columnAlias] is EntityBase.PropertyInfo)
				{
					((EntityBase.PropertyInfo)this.joinedPropHash[columnAlias]).Value = value;
				}
				else Global.LogWarning(this, "Setting value to unknown property ('{0}').", columnAlias);
			}
		}

		protected void AddProperty(ColumnInfo columnInfo, object value)
		{
			// Own properties must belong to this entity's table.
			if(columnInfo.TableName != tableName) throw new DataLayerException("You can't add properties from another table.");
			PropertyInfo info = new PropertyInfo(columnInfo, value);
			this.propHash.Add(columnInfo.AliasName, info);
		}
		
		protected ColumnInfo AddProperty(string columnName, Type type, object nullValue)
		{
			object value = null;
			// Value types start at their default (0 for int), so they never start as null;
			// reference types start as null.
			if(type.IsValueType) value = Activator.CreateInstance(type); // To set initial values
			ColumnInfo columnInfo = null;
			// The ColumnInfo takes this entity's table name, so the check in the other overload
			// passes; it is returned so the subclass can keep it.
			AddProperty(columnInfo = new ColumnInfo(this.tableName, columnName, type, nullValue), value);
			return columnInfo;
		}

		protected void AddJoinedProperty(ColumnInfo columnInfo, object value)
		{
			// The reverse of the AddProperty check: joined columns must come from a different
			// table.
			if(columnInfo.TableName == tableName) throw new DataLayerException("You can's add joined properties from this table.");
			PropertyInfo info = new PropertyInfo(columnInfo, value);
			this.joinedPropHash.Add(columnInfo.AliasName, info);
		}
		
		protected void AddJoinedProperty(string tableName, string columnName, string aliasName, Type type, object nullValue)
		{
			object value = null;
			if(type.IsValueType) value = Activator.CreateInstance(type); // To set initial values
			// Unlike AddProperty, this takes an explicit alias, which becomes the key in
			// joinedPropHash.
			AddJoinedProperty(new ColumnInfo(tableName, columnName, aliasName, type, nullValue), value);
		}
		
		protected void SetIdProperty(ColumnInfo columnInfo, object value)
		{
			if(columnInfo.TableName != this.tableName) throw new DataLayerException("You can add properties from another table");
			// Replaces any earlier ID, so an entity has at most one ID column.
			this.idInfo = new PropertyInfo(columnInfo, value);
		}
		
		protected void SetIdProperty(string columnName, Type type, object nullValue)
		{
			object value = null;
			if(type.IsValueType) value = Activator.CreateInstance(type); // To set initial values
			this.SetIdProperty(new ColumnInfo(this.tableName, columnName, type, nullValue), value);
		}
		
		/// <summary>
		/// The base entity declares no joins and returns null.
		/// </summary>
		public virtual JoinCriteriaList GetJoinCriteria()
		{
			return null;
		}
		
		/// <summary>
		/// Returns whatever ExecuteQueryNonQuery returns; the finally block restores the log indent
		/// even when building or running the query throws.
		/// </summary>
		public virtual int AddToDatabase()
		{
			try
			{
				Global.LogInfo(this, "Add entity to database. (entity = '{0}')", this.GetInfoString());
				Global.IncreaseIndent();
				return DALProxy.ExecuteQueryNonQuery(DALProxy.BuildInsertQuery(this));
			}
			finally
			{
				Global.DecreaseIndent();
			}
		}
		
		public virtual int UpdateInDatabase()
		{
			try
			{
				Global.LogInfo(this, "Update entity in database. (entity = '{0}')", this.GetInfoString());
				Global.IncreaseIndent();
				return DALProxy.ExecuteQueryNonQuery(DALProxy.BuildUpdateQuery(this));
			}
			finally
			{
				Global.DecreaseIndent();
			}
		}
		
		public virtual int DeleteFromDatabase()
		{
			try
			{
				Global.LogInfo(this, "Delete entity from database. (entity = '{0}')", this.GetInfoString());
				Global.IncreaseIndent();
				return DALProxy.ExecuteQueryNonQuery(DALProxy.BuildDeleteQuery(this));
			}
			finally
			{
				Global.DecreaseIndent();
			}
		}
		
		/// <summary>
		/// Used in the log lines of the database methods; it names only the runtime type, for
		/// example "[My.Namespace.Customer]".
		/// </summary>
		public virtual string GetInfoString()
		{
			return string.Format("[{0}]", this.GetType().FullName);
		}
		#endregion
		
		#region Inline class PropertyInfo
		/// <summary>
		/// Mutable pair of a column description and its current value; the parameterless
		/// constructor leaves both null.
		/// </summary>
		[Serializable]protected sealed class PropertyInfo
		{
			private ColumnInfo columnInfo = null;
			private object value = null;
			
			public PropertyInfo()
			{
			}
			
			public PropertyInfo(ColumnInfo columnInfo, object value)
			{
				this.columnInfo = columnInfo;
				this.value = value;
			}

			public ColumnInfo ColumnInfo
			{
				get{return this.columnInfo;} 
				set{this.columnInfo = value;} 
			}

			public object Value
			{
				get{ return this.value;} 
				set{ this.value = value;} 
			}
		}
		#endregion
	}
}
