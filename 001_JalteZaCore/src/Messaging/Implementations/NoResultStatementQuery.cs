/*
 * Wraps a NoReturnSqlStatement as an IExchangeCustomQuery, so a statement that returns no rows can
 * be passed wherever custom exchange queries are expected. After the parameterless constructor the
 * statement is absent until it is set through Statement.
 */
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Core.Messaging;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace JalteZa.Core.Messaging.Implementations
{
    public class NoResultStatementQuery : IExchangeCustomQuery
    {
        #region data members

        NoReturnSqlStatement statement;

        #endregion data members

        #region construction
        public NoResultStatementQuery()
        {
        }

        public NoResultStatementQuery(NoReturnSqlStatement statement)
        {
            this.statement = statement;
		}

		#endregion construction

		#region public properties

		/// <summary>
		/// Gets or sets the SQL statement without result contained within the SQL statement query.
		/// </summary>
		public NoReturnSqlStatement Statement
		{
			get
			{
				return statement;
			}

			set
			{
				statement = value;
			}
		}

		#endregion public properties

		#region IExchangeCustomQuery Members

		/// <summary>
		/// Gets the exchange query description.
		/// </summary>
		public string Description
		{
			get
			{
				// Builds the text from the statement's SQL on every read, so later changes to the
				// statement show up; a missing statement reads as "not set".
				return "no result sql query: " + (statement == null ? "not set" : statement.GetSql());
			}
		}

		#endregion IExchangeCustomQuery Members
	}
}
