using System;

namespace JalteZa.Framework.DataLayer
{
    /// <summary>
    /// Values are reachable through two indexers, keyed by ColumnInfo or by alias string;
    /// implementations should keep both views consistent.
    /// </summary>
    public interface IEntity
    {
        ColumnInfo[] GetColumnInfos();

        ColumnInfo[] GetJoinedColumnInfos();

        ColumnInfo GetIDColumnInfo();

        /// <summary>
        /// Sets or gets one of the ProcessedColumnInfos to a new object.
        /// </summary>
        /// <returns>The object contained in the column pased</returns>
        object this[ColumnInfo columnInfo] { get; set; }

        /// <summary>
        /// Sets or gets one of the ProcessedColumnInfos to a new object.
        /// </summary>
        /// <param name="columnAlias">String containing the column alias of the column to get or set</param>
        /// <returns>The object contained in the column pased</returns>
        object this[string columnAlias] { get; set; }

        string GetTableName();

        /// <summary>
        /// Turns an alias into the ColumnInfo accepted by the other indexer.
        /// </summary>
        ColumnInfo GetColumnInfo(string columnAlias);

        JoinCriteriaList GetJoinCriteria();

        /// <summary>
        /// Each of the three persistence calls returns an int for the caller to check.
        /// </summary>
        int AddToDatabase();

        int UpdateInDatabase();

        int DeleteFromDatabase();

        string GetInfoString();
    }
}
