/*
 * Numbers the security algorithm suites 0 to 16; each name matches a static property of WCF's
 * System.ServiceModel.Security.SecurityAlgorithmSuite class.
 */
namespace JalteZa.Core.Data.DataTypes {
    using System.ServiceModel.Security;
    using System.Net.Security;
    using System.CodeDom.Compiler;

    public enum SecurityAlgorithmSuite {
        Basic128 = 0,
        Basic128Rsa15 = 1,
        Basic128Sha256 = 2,
        Basic128Sha256Rsa15 = 3,
        Basic192 = 4,
        Basic192Rsa15 = 5,
        Basic192Sha256 = 6,
        Basic192Sha256Rsa15 = 7,
        Basic256 = 8,
        Basic256Rsa15 = 9,
        Basic256Sha256 = 10,
        Basic256Sha256Rsa15 = 11,
        /// <summary>
        /// Default lands at 12 because the members run alphabetically; the explicit values keep
        /// every other number fixed if members are inserted.
        /// </summary>
        Default = 12,
        TripleDes = 13,
        TripleDesRsa15 = 14,
        TripleDesSha256 = 15,
        TripleDesSha256Rsa15 = 16
    }
}
