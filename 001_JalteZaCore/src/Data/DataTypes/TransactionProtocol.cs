namespace JalteZa.Core.Data.DataTypes {
    using System.CodeDom.Compiler;
    using System.ServiceModel;

    /// <summary>
    /// Specifies a transaction protocol used by a WCF service.
    /// </summary>
    public enum TransactionProtocol {
        /// <summary>
        /// Numeric values are explicit so stored settings keep their meaning if members are
        /// reordered.
        /// </summary>
        Default = 0,
        OleTransactions = 1,
        WSAtomicTransaction11 = 2,
        WSAtomicTransactionOctober2004 = 3
    }
}
