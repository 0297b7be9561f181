/*
 * Runs the SharePoint helpers against a local ListsService started once for the fixture with a
 * "Tasks" list. Small helpers build batch methods and fields, and parse the Result and row
 * elements of each reply into UpdateItemResult and Row. The tests cover a batch of adds and a
 * failing update, OR and AND query building, ISO 8601 dates, culture-independent numbers, and the
 * errors the helpers raise. The site is shared by every test, so items added in one test stay in
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Xml;
using JalteZa.Framework.SharePoint;
using NUnit.Framework;
using SharePointListsStandIn;

namespace JalteZa.Tests.Framework
{
    [TestFixture]
    public class SharePointTests
    {
        private ListsService site;

        [TestFixtureSetUp]
        public void StartSite()
        {
            site = new ListsService();
            site.AddList("Tasks");
            site.Start();
        }

        [TestFixtureTearDown]
        public void StopSite()
        {
            site.Stop();
        }

        private static SPField Field(string name, string value)
        {
            SPField f = new SPField();
            f.Name = name;
            f.Value = value;
            return f;
        }

        private static SPMethod Method(string id, string cmd, params SPField[] fields)
        {
            SPMethod m = new SPMethod();
            m.ID = id;
            m.Cmd = cmd;
            m.Fields = fields;
            return m;
        }

        /// <summary>
        /// Collects every Result element of an UpdateListItems reply in document order.
        /// </summary>
        private static List<UpdateItemResult> Results(XmlNode reply)
        {
            List<UpdateItemResult> results = new List<UpdateItemResult>();
            foreach (XmlNode n in SharePointUtilities.RunXPathQuery(reply, "//sp:Result"))
                results.Add(UpdateItemResult.ParseResult((XmlElement)n));
            return results;
        }

        private static List<Row> Rows(XmlNode reply)
        {
            List<Row> rows = new List<Row>();
            foreach (XmlNode n in SharePointUtilities.RunXPathQuery(reply, "//z:row"))
                rows.Add(SharePointUtilities.ParseRow((XmlElement)n));
            return rows;
        }

        private static string Value(Row row, string name)
        {
            // Returns the first field with the given name, or null if the row has none.
            foreach (SPField f in row.Fields)
                if (f.Name == name) return f.Value;
            return null;
        }

        [Test]
        public void ItemsAreAddedAndQueriedThroughTheListsService()
        {
            Lists lists = SharePointUtilities.CreateSharepointService(site.SiteUrl, "user", "secret", "DOMAIN");
            // The service URL is the site URL followed directly by "_vti_bin/Lists.asmx", so
            // SiteUrl has to end with a slash.
            Assert.AreEqual(site.SiteUrl + "_vti_bin/Lists.asmx", lists.Url);

            SPBatch batch = new SPBatch();
            // With Continue, all four methods report a result even though one fails.
            batch.OnError = ErrorBehaivor.Continue;
            batch.Methods = new SPMethod[] {
                Method("1", SPMethod.NEW, Field("Title", "Write report"), Field("Priority", "2")),
                Method("2", SPMethod.NEW, Field("Title", "Call Ann"), Field("Priority", "1")),
                Method("3", SPMethod.NEW, Field("Title", "Water plants"), Field("Priority", "3")),
                Method("4", SPMethod.UPDATE, Field("ID", "999"), Field("Title", "Gone")) };
            List<UpdateItemResult> results = Results(lists.UpdateListItems("Tasks", batch.BuildXmlElement()));
            Assert.AreEqual(4, results.Count);
            Assert.IsFalse(results[0].IsErrorResult);
            Assert.AreEqual("1", results[0].ID);
            Assert.AreEqual("Write report", Value(results[0].Row, "Title"));
            // The update targets item 999, which does not exist, so only the fourth result is an
            // error.
            Assert.IsTrue(results[3].IsErrorResult);

            SimpleQueryBuilder builder = new SimpleQueryBuilder();
            builder.LogicOperator = QueryLogicOperator.Or;
            // Trace of the OR: "Call Ann" matches BeginsWith "Call", and "Water plants" has
            // priority 3 > 2. "Write report" has priority 2 and matches neither, so two rows come
            // back.
            builder.AddWhereCondition(QueryWhereCondition.BeginsWith, "Title", "Text", "Call");
            builder.AddWhereCondition(QueryWhereCondition.GreaterThan, "Priority", "Integer", "2");
            List<Row> rows = Rows(lists.GetListItems("Tasks", null, builder.BuildQuery(), null, null, null, null));
            Assert.AreEqual(2, rows.Count);
            Assert.AreEqual("Call Ann", Value(rows[0], "Title"));
            Assert.AreEqual("Water plants", Value(rows[1], "Title"));
        }

        [Test]
        public void ThreeConditionsAreNestedInPairs()
        {
            SimpleQueryBuilder builder = new SimpleQueryBuilder();
            builder.LogicOperator = QueryLogicOperator.And;
            builder.AddWhereCondition(QueryWhereCondition.IsNotNull, "Title", null, null);
            builder.AddWhereCondition(QueryWhereCondition.LessThan, "Priority", "Integer", "3");
            builder.AddWhereCondition(QueryWhereCondition.Contains, "Title", "Text", "a");
            XmlElement query = builder.BuildQuery();
            // Three conditions give an outer And with two children: one condition and an inner And
            // that holds the other two.
            Assert.AreEqual(2, query["Where"]["And"].ChildNodes.Count);
            Assert.AreEqual(2, query["Where"]["And"]["And"].ChildNodes.Count);

            // The service accepts the nested form.
            Lists lists = SharePointUtilities.CreateSharepointService(site.SiteUrl);
            Assert.IsNotNull(lists.GetListItems("Tasks", null, query, null, null, null, null));
        }

        [Test]
        public void DatesAreWrittenInIso8601()
        {
            // Local kind makes the writer add an offset, which the pattern below requires as
            // ±hh:mm.
            DateTime when = new DateTime(2020, 5, 6, 7, 8, 9, DateTimeKind.Local);
            string text = SharePointUtilities.FieldValueToString(when, SPFieldType.DateTime);
            StringAssert.IsMatch(@"^2020-05-06T07:08:09[+-]\d\d:\d\d$", text);
            // Parsing the text back and converting to local time gives the original moment.
            Assert.AreEqual(when, DateTimeOffset.Parse(text).LocalDateTime);
        }

        [Test]
        public void NumbersAreReadAndWrittenWhateverTheCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE uses a comma as its decimal separator, so these calls pass only if the
                // helpers read and write "." regardless of the thread culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.AreEqual(1.5d, SharePointUtilities.StringToFieldValue("1.5", SPFieldType.Number));
                Assert.AreEqual(0.1d, SharePointUtilities.StringToFieldValue("0.1", SPFieldType.Number));
                Assert.AreEqual(2.25m, SharePointUtilities.StringToFieldValue("2.25", SPFieldType.Currency));
                Assert.AreEqual("1.5", SharePointUtilities.FieldValueToString(1.5d, SPFieldType.Number));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Test]
        public void FaultsOfTheHelpersAreReported()
        {
            // "TRUE" is refused for a Boolean field with ArgumentException.
            Assert.Throws<ArgumentException>(delegate { SharePointUtilities.StringToFieldValue("TRUE", SPFieldType.Boolean); });
            XmlDocument doc = new XmlDocument();
            Assert.Throws<ArgumentException>(delegate { SharePointUtilities.ParseRow(doc.CreateElement("row")); });
            XmlElement result = doc.CreateElement("Result");
            result.SetAttribute("ID", "1,New");
            // The result ID "1,New" makes ParseResult throw exactly Exception, which Assert.Throws
            // requires.
            Assert.Throws<Exception>(delegate { UpdateItemResult.ParseResult(result); });
            Assert.Throws<System.Web.Services.Protocols.SoapException>(delegate {
                // An unknown list name comes back from the service as a SOAP fault.
                SharePointUtilities.CreateSharepointService(site.SiteUrl).GetListItems("NoSuchList", null, null, null, null, null, null);
            });
        }
    }
}
