/*
 * Defines filters that rewrite a JoinSelectStatement, plus helpers that find tables and joins in
 * it and add fields to it. A factory creates IDBFilter instances. Each filter element exposes its
 * fields, a runtime-editable flag and ModifySqlStatement. AbstractFilteringByTable ties a filter
 * to one table: its ModifySqlStatement calls SafeModifySqlStatement only when that table is in the
 * statement, so derived filters can edit it without checking first. Join aliases carry a
 * per-instance GUID suffix, so two filters joining the same table get different aliases.
 */
using System;
using System.ComponentModel;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Framework.Translation ;

namespace JalteZa.Core.Messaging.Implementations {

    #region IDBFilterFactory interface
    public interface IDBFilterFactory : IStorable, IValid{
		IDBFilter CreateFilter();
	}
    #endregion

    #region IDBFilter interface
    public interface IDBFilter: IDBFilterElement {
		bool FilterApplies ( JoinSelectStatement jSelect);
		void ModifySqlStatement ( JoinSelectStatement statement);
	}
    #endregion

    #region IDBFilterElement interface
    public interface IDBFilterElement:IStorable, IValid {
		bool EditableInRuntime{get; set;}
		DataDefinition[] Fields { get; }
		void ModifySqlStatement ( JoinSelectStatement statement);
	}
    #endregion

    #region AbstractDBFilter class
    /// <summary>
    /// The base element declares no fields, makes no SQL change and reports no validation reasons,
    /// and it persists only EditableInRuntime.
    /// </summary>
    public abstract class AbstractDBFilter:AbstractValidationObject, IDBFilterElement {
		public virtual DataDefinition[] Fields {
			get {
				// Returns a new empty array on each read, never null.
				return new DataDefinition[0];
			}
		}
		public virtual void ModifySqlStatement(JoinSelectStatement statement) {
		}
		/// <summary>
		/// A stream without the key loads as false, which matches the field's default.
		/// </summary>
		public virtual void ReadFromStream(ObjectReadStream stream){
			this.EditableInRuntime = stream.GetValue( "EditableInRuntime" , false);
		}
		public virtual void WriteToStream(ObjectWriteStream stream){
			stream.AddValue( "EditableInRuntime" , this.EditableInRuntime);
		}
		protected override InvalidReason[]  RunValidation() {
			return null;
		}
		public abstract bool FilterApplies ( JoinSelectStatement jSelect);
		private bool editableInRuntime;

		[Browsable(false)]
		public bool EditableInRuntime{
			get { return editableInRuntime;}
			set { editableInRuntime = value;}
		}
	}
    #endregion

    #region Define AbstractFilteringByTable class
    public abstract class AbstractFilteringByTable:AbstractDBFilter {
		public abstract string TableName { get;}
		/// <summary>
		/// Defaults to the table name, so GetDBFieldName and GetColumnName use the bare table name
		/// unless a subclass supplies an alias.
		/// </summary>
		public virtual string TableAlias {
			get {
				return this.TableName;
			}
		}
		/// <summary>
		/// A statement with no primary table never matches. Otherwise the filter applies when the
		/// statement resolves a table by this filter's TableName.
		/// </summary>
		public override bool FilterApplies(JoinSelectStatement jSelect) {
			if ( jSelect.PrimaryTable == null ) return false;
			return (jSelect.GetTableDefinition(this.TableName) != null);
		}
		/// <summary>
		/// The base call runs first. The table check then guards SafeModifySqlStatement, so an
		/// override of it may assume the table is present.
		/// </summary>
		public override void ModifySqlStatement(JoinSelectStatement statement) {
			base.ModifySqlStatement (statement);
			if ( this.FilterApplies ( statement ) ) {
				SafeModifySqlStatement ( statement );
			}
		}
		protected virtual void SafeModifySqlStatement(JoinSelectStatement statement) {
		}
		/// <summary>
		/// Alias Orders and field Id give [Orders.Id], bracketed as a whole. This is the default
		/// alias in CheckAndAddField, while GetColumnName gives Orders.Id.
		/// </summary>
		public string GetDBFieldName(string fieldName) {
			return string.Format("[{0}.{1}]",this.TableAlias,fieldName);
		}
		public string GetColumnName(string fieldName) {
			return string.Format("{0}.{1}",this.TableAlias,fieldName);
		}
		public bool CheckAndAddField(JoinSelectStatement.TableDefinition table,string fieldName) {
			return this.CheckAndAddField(table,fieldName,this.GetDBFieldName(fieldName));
		}
		public bool CheckAndAddRequiredField(JoinSelectStatement.TableDefinition table,string fieldName) {
			return this.CheckAndAddRequiredField(table,fieldName,this.GetDBFieldName(fieldName));
		}
		public bool CheckAndAddField(JoinSelectStatement.TableDefinition table,string fieldName,string aliasName) {
			return this.CheckAndAddField(table,fieldName,aliasName,false);
		}
		public bool CheckAndAddRequiredField(JoinSelectStatement.TableDefinition table,string fieldName,string aliasName) {
			return this.CheckAndAddRequiredField(table,fieldName,aliasName,false);
		}
		public bool CheckAndAddField(JoinSelectStatement.TableDefinition table,string fieldName,string aliasName,bool isExpression) {
			return this.CheckAndAddField(table,fieldName,aliasName,isExpression,false);
		}
		public bool CheckAndAddRequiredField(JoinSelectStatement.TableDefinition table,string fieldName,string aliasName,bool isExpression) {
			return this.CheckAndAddField(table,fieldName,aliasName,isExpression,true);
		}
		/// <summary>
		/// Created once per filter instance, so every alias built from it stays the same for the
		/// life of the filter and differs between instances.
		/// </summary>
		private global::System.Guid _UniqueJoinPrefix = global::System.Guid.NewGuid();
		/// <summary>
		/// All public overloads end here. An existing field is not added again, but its IsRequired
		/// is overwritten, so a plain CheckAndAddField on a field already marked required clears
		/// the flag. The result is true only when a new field was appended.
		/// </summary>
		private bool CheckAndAddField(JoinSelectStatement.TableDefinition table,string fieldName,string aliasName,bool isExpression,bool isRequired) {
			if (table.ContainsField(fieldName)) {
				table.GetField(fieldName).IsRequired = isRequired;
				return false;
			}
			JoinSelectStatement.FieldDefinition fieldDef = new JoinSelectStatement.FieldDefinition(fieldName,aliasName);
			fieldDef.IsExpression = isExpression;
			fieldDef.IsRequired = isRequired;

			table.Fields.Add(fieldDef);
			return true;
		}
		/// <summary>
		/// N format gives the GUID as 32 hex digits with no hyphens.
		/// </summary>
		public string GetUniqueJoinPrefix() {
			return _UniqueJoinPrefix.ToString("N");
		}
		public JoinSelectStatement.TableDefinition GetUniqueJoinTableDefinition(string tableName) {
			return new JoinSelectStatement.TableDefinition(tableName,GetUniqueJoinTableAlias(tableName));
		}
		public string GetUniqueJoinColumnName(string tableName,string fieldName) {
			return string.Format("{0}.{1}",GetUniqueJoinTableAlias(tableName),fieldName);
		}
		/// <summary>
		/// Brackets are trimmed only at the ends, so [Orders] becomes Orders_ followed by the 32
		/// hex digits of this instance's prefix.
		/// </summary>
		public string GetUniqueJoinTableAlias(string tableName) {
			return string.Format("{0}_{1}",tableName.Trim(new char[] {'[',']'}),GetUniqueJoinPrefix());
		}
		public JoinSelectStatement.JoinDefinition FindJoinByName(JoinSelectStatement statement,string tableName) {
			return statement.GetJoinDefinition(tableName);
		}
		/// <summary>
		/// Scans the join list in order and returns the first inner join whose joined table name
		/// equals tableName exactly. The comparison is case-sensitive and uses the table name, not
		/// its alias.
		/// </summary>
		public JoinSelectStatement.JoinDefinition FindInnerJoinByName(JoinSelectStatement statement,string tableName) {
			foreach ( JoinSelectStatement.JoinDefinition join in statement.JoinList ) {
				if ( join.Type == JoinSelectStatement.JoinType.InnerJoin && join.ToJoinTableSource.TableName == tableName ) {
					return join;
				}
			}
			return null;
		}
		public JoinSelectStatement.TableDefinition FindJoinTableByName(JoinSelectStatement statement,string tableName) {
			JoinSelectStatement.JoinDefinition join = statement.GetJoinDefinition(tableName);
			if ( join == null ) { return null;}
			return join.ToJoinTableSource ;
		}
		public JoinSelectStatement.TableDefinition FindInnerJoinTableByName(JoinSelectStatement statement,string tableName) {
			JoinSelectStatement.JoinDefinition join = this.FindInnerJoinByName(statement,tableName);
			if ( join != null ) {
				return join.ToJoinTableSource;
			} else {
				return null;
			}
		}
		public bool InnerJoinExists(JoinSelectStatement statement,string tableName) {
			return ( this.FindInnerJoinByName(statement,tableName) != null );
		}
		public bool JoinExists(JoinSelectStatement statement,string tableName) {
			return ( this.FindJoinByName(statement,tableName) != null );
		}
		/// <summary>
		/// Resolves the table through GetTableDefinition rather than the join list, and returns
		/// null when the name is unknown. An empty alias falls back to the table name, so table
		/// Orders with no alias and field Id gives Orders.Id.
		/// </summary>
		public string GetJoinColumnByName(JoinSelectStatement statement,string tableName,string fieldName) {
			JoinSelectStatement.TableDefinition table = statement.GetTableDefinition(tableName);
			if ( table == null ) { return null;}
			string tableAlias = table.AliasName;
			if ( tableAlias == string.Empty ) {
				tableAlias = table.TableName;
			}
			return tableAlias + "." + fieldName;
		}
		/// <summary>
		/// Uses the same lookup as GetJoinColumnByName, and the join type is not checked.
		/// </summary>
		public string GetInnerJoinColumnByName(JoinSelectStatement statement,string tableName,string fieldName) {
			return GetJoinColumnByName ( statement,tableName,fieldName );
		}
		public JoinSelectStatement.JoinDefinition FindOuterJoinByName(JoinSelectStatement statement,string tableName) {
			foreach ( JoinSelectStatement.JoinDefinition join in statement.JoinList ) {
				if ( join.Type == JoinSelectStatement.JoinType.OuterJoin && join.ToJoinTableSource.TableName == tableName ) {
					return join;
				}
			}
			return null;
		}
		public JoinSelectStatement.TableDefinition FindOuterJoinTableByName(JoinSelectStatement statement,string tableName) {
			JoinSelectStatement.JoinDefinition join = this.FindOuterJoinByName(statement,tableName);
			if ( join != null ) {
				return join.ToJoinTableSource;
			} else {
				return null;
			}
		}
		public bool OuterJoinExists(JoinSelectStatement statement,string tableName) {
			return ( this.FindOuterJoinByName(statement,tableName) != null );
		}
		public JoinSelectStatement.TableDefinition FindTableByName(JoinSelectStatement statement,string tableName) {
			return statement.GetTableDefinition(tableName);
		}
		public bool TableExists(JoinSelectStatement statement,string tableName) {
			return ( this.FindTableByName(statement,tableName) != null );
		}
		/// <summary>
		/// Resolves through the outer-join scan instead, so a table that is only inner-joined
		/// returns null here.
		/// </summary>
		public string GetOuterJoinColumnByName(JoinSelectStatement statement,string tableName,string fieldName) {
			JoinSelectStatement.JoinDefinition join = this.FindOuterJoinByName(statement,tableName);
			if ( join == null ) { return null;}
			string tableAlias = join.ToJoinTableSource.AliasName;
			if ( tableAlias == string.Empty ) {
				tableAlias = join.ToJoinTableSource.TableName;
			}
			return tableAlias + "." + fieldName;
		}
		/// <summary>
		/// Only an alias equal to string.Empty falls back to the table name; any other alias is
		/// used as is.
		/// </summary>
		public string GetColumnName(JoinSelectStatement.TableDefinition table,string columnName) {
			return string.Format("{0}.{1}",(table.AliasName == string.Empty ? table.TableName : table.AliasName),columnName);
		}
	}
    #endregion
}
