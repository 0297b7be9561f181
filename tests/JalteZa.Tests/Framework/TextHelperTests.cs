using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    [TestFixture]
    public class TextHelperTests
    {
        [Test]
        public void CamelCaseIsSplitAndJoined()
        {
            Assert.AreEqual("Order Line 12", CamelCaseSpliter.SplitCamelCaseString("OrderLine12"));
            Assert.AreEqual("order_line", CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName("_OrderLine"));
            Assert.AreEqual("OrderLine", CamelCaseSpliter.JoinStringToCamelCase("order line"));
        }
    }
}
