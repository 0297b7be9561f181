/*
 * Checks the static text helpers purely through expected input and output pairs: camel-case
 * splitting and joining, HTML to plain text with several option flags, plain text to HTML,
 * capitalization and command-line argument parsing. The tests share no state.
 */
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
            // The expected value shows the leading underscore dropped and the words lowercased and
            // joined with an underscore.
            Assert.AreEqual("order_line", CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName("_OrderLine"));
            Assert.AreEqual("OrderLine", CamelCaseSpliter.JoinStringToCamelCase("order line"));
        }

        [Test]
        public void HtmlIsConvertedToText()
        {
            string html = "<html><head><title>x</title></head><body><b>Dear</b> <a href=\"mergefield://Name\">Name</a>,<br>see you &amp; yours</body></html>";
            // With default options the head and its title vanish, tags are stripped, the br
            // becomes CRLF and &amp; is decoded.
            Assert.AreEqual("Dear Name,\r\nsee you & yours", HTMLToTextConverter.ConvertToASCII(html));
            // With two true flags the expected text shows the mergefield link rendered as [Name]
            // and the br as a plain space.
            Assert.AreEqual("Dear [Name], see you & yours", HTMLToTextConverter.ConvertToASCII(html, true, true));
            // With the third flag false the entity is expected to stay encoded.
            Assert.AreEqual("see you &amp; yours", HTMLToTextConverter.ConvertToASCII("see you &amp; yours", false, true, false));
        }

        [Test]
        public void AmpersandsThatStartNoEntityAreKept()
        {
            Assert.AreEqual("a & b & c", HTMLToTextConverter.ConvertToASCII("a & b &amp; c"));
            Assert.AreEqual("Tom & Jerry", HTMLToTextConverter.ConvertToASCII("Tom & Jerry"));
            // Named, decimal and hex entities decode, while R&D; and the malformed &#z; are
            // expected to stay literal.
            Assert.AreEqual("R&D; <AA> &#z;", HTMLToTextConverter.ConvertToASCII("R&D; &lt;&#65;&#x41;&gt; &#z;"));
        }

        [Test]
        public void TextIsConvertedToHtmlAndCapitalized()
        {
            Assert.AreEqual("line 1<br/>line 2", ASCIIToHtmlConverter.ConvertToHtml("line 1\nline 2"));
            // The expected text keeps the first word and the short words lowercase, collapses the
            // double space and leaves the all-caps word unchanged.
            Assert.AreEqual("the Lord of the Rings IBM", CapitalizationUtil.CapitalizeString("the lord of the rings  IBM"));
        }

        [Test]
        public void CommandLineArgumentsAreParsed()
        {
            // The first element is not counted: each dash name opens an argument and the values
            // after it are joined with spaces, so three arguments result.
            Argument[] args = Argument.ParseArgs(new string[] { "ignored", "-path", "a", "b", "-verbose", "-n", "3" });
            Assert.AreEqual(3, args.Length);
            Assert.AreEqual("a b", Argument.GetArg("path", args).Val);
            // A flag with no values after it gets an empty string, not null.
            Assert.AreEqual("", Argument.GetArg("verbose", args).Val);
            Assert.AreEqual("3", Argument.GetArg("n", args).Val);
            Assert.IsNull(Argument.GetArg("missing", args));
        }
    }
}
