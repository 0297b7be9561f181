/*
 * Describes one join as a table name, an alias for that table and the search criteria that link
 * it; EntityBase.GetJoinCriteria returns a list of these joins, and the base version returns none.
 */
namespace JalteZa.Framework.DataLayer
{
	public sealed class JoinCriteria
	{
		private string tableName = string.Empty;
		private string tableAlias = string.Empty;
		private SearchCriteria criteria = null;

		public JoinCriteria(string tableName, string tableAlias, SearchCriteria criteria)
		{
			this.tableName = tableName;
			this.tableAlias = tableAlias;
			this.criteria = criteria;
		}

		public string TableName
		{
			get{return this.tableName;}
			set{this.tableName = value;}
		}

		public string TableAlias
		{
			get{return this.tableAlias;}
			set{this.tableAlias = value;}
		}

		public SearchCriteria Criteria
		{
			get{return this.criteria;}
			set{this.criteria = value;}
		}
	}
}
