using System;
using System.Linq;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Core.Messaging;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Both fields are plain values, so the whole query can go through binary serialization.
    /// </summary>
    [Serializable()]
    public class SqlStatementQuery : IExchangeCustomQuery
    {
        #region data members

        string sql;
        bool expectResult;

        #endregion data members

        #region construction

        public SqlStatementQuery()
        {
        }

        /// <summary>
        /// expectResult is stored as given and can still be changed later through ExpectResult.
        /// </summary>
        public SqlStatementQuery(string sql, bool expectResult)
        {
            this.sql = sql;
            this.expectResult = expectResult;
		}

		#endregion construction

		#region public properties

		/// <summary>
		/// Gets or sets the SQL statement contained within the SQL statement query.
		/// </summary>
		public string Sql
		{
			get
			{
				return sql;
			}

			set
			{
				sql = value;
			}
		}

		#endregion public properties

		#region IExchangeCustomQuery Members

		/// <summary>
		/// Indicates whether or not this exchange query using the SQL statement expects
		/// any result from the execution of such.
		/// </summary>
		public bool ExpectResult
		{
			get
			{
				return expectResult;
			}

			set
			{
				expectResult = value;
			}
		}

		/// <summary>
		/// Gets the exchange query description.
		/// </summary>
		public string Description
		{
			get
			{
				// A null sql is not replaced with text as in the other queries. Concatenation
				// treats it as empty, so the description is just "query: ".
				return "query: " + sql;
			}
		}

		#endregion IExchangeCustomQuery Members
	}
}
