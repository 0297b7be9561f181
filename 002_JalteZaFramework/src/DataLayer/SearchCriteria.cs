using System;
using System.Collections.Specialized;
using System.Text;

namespace JalteZa.Framework.DataLayer
{
    /// <summary>
    /// The conditions of a WHERE clause: every SearchCriteriaInfo in SubSearchCriterias, joined
    /// with Operator (And / Or).
    /// </summary>
    public sealed class SearchCriteria
    {
        private SearchCriteriaInfoList subSearchCriterias = new SearchCriteriaInfoList();
        private SearchCriteriaOperator @operator = SearchCriteriaOperator.None;

        public SearchCriteria()
        {
        }

        public SearchCriteriaInfoList SubSearchCriterias
        {
            get
            {
                return this.subSearchCriterias;
            }
        }

        /// <summary>
        /// How the conditions are joined; a single condition needs none.
        /// </summary>
        public SearchCriteriaOperator Operator
        {
            get
            {
                return this.@operator;
            }
            set
            {
                this.@operator = value;
            }
        }

        /// <summary>
        /// Builds the conditions without the WHERE keyword, adding their parameters to
        /// parameterList and the tables they name to tableList. No conditions give an empty string.
        /// </summary>
        internal string BuildQuery(DataParameterList parameterList, StringCollection tableList)
        {
            if (this.subSearchCriterias.Count > 1 && this.@operator == SearchCriteriaOperator.None)
            {
                throw new DataLayerException("Invalid search criteria operator.");
            }

            string joinText = (this.@operator == SearchCriteriaOperator.Or) ? " OR " : " AND ";
            StringBuilder sb = new StringBuilder();
            foreach (SearchCriteriaInfo info in this.subSearchCriterias)
            {
                if (sb.Length > 0)
                    sb.Append(joinText);
                sb.AppendFormat("({0})", info.BuildQuery(parameterList, tableList));
            }
            return sb.ToString();
        }
    }
}
