/*
 * Adds and queries items of a caller-defined list type through steps built on the list component
 * bases, against a local Lists web service started once per fixture. Order's attributes tie each
 * property to a list field, a usage flag and a query condition, all linked by field name. The
 * steps collect these attributes with FindProperties and turn an Order into either new item values
 * or a query. AddOrderStep sends a batch with one NEW method to UpdateListItems, and
 * FindOrdersStep sends a query to GetListItems. Each step keeps its parsed result in a public
 * field for the test to inspect.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.SharePoint.Lists;
using JalteZa.Framework.SharePoint;
using NUnit.Framework;
using SharePointListsStandIn;

namespace JalteZa.Tests.Core.Ensemble
{
    /// <summary>
    /// A caller's list type and the query and update steps a caller builds on the SharePoint list
    /// components, against the local Lists stand-in (stubs/SharePointLists).
    /// </summary>
    [TestFixture]
    public class SharePointListComponentTests
    {
        [Serializable]
        [SharePointList("Orders")]
        [SharePointQueryList("Orders")]
        public class Order
        {
            [SharePointField("Title", SPFieldType.Text)]
            public string Title { get; set; }
            /// <summary>
            /// The usage flag and the query condition are tied to their field by the same name,
            /// Title here; the test sets the flag on every order and query.
            /// </summary>
            [SharePointFieldUsage("Title")]
            public bool UseTitle { get; set; }
            [SharePointQueryCondition("Title")]
            public QueryWhereCondition TitleCondition { get; set; }

            [SharePointField("Quantity", SPFieldType.Integer)]
            public int Quantity { get; set; }
            [SharePointFieldUsage("Quantity")]
            public bool UseQuantity { get; set; }
            [SharePointQueryCondition("Quantity")]
            public QueryWhereCondition QuantityCondition { get; set; }
        }

        /// <summary>Adds the item in "order" to the list; goes to Failed when the list refuses it.</summary>
        private class AddOrderStep : AbstractSharePointUpdateItemsComponent
        {
            /// <summary>
            /// Parsed results of the last Run, one entry per batch method; the test reads the
            /// first.
            /// </summary>
            public UpdateItemResult[] Results;

            public override string Run(IData data)
            {
                Dictionary<string, PropertyInfo> fields = new Dictionary<string, PropertyInfo>();
                Dictionary<string, PropertyInfo> usage = new Dictionary<string, PropertyInfo>();
                // FindProperties fills the field and usage maps, and GetItemValues then uses them
                // to read the order from the variable.
                FindProperties(fields, usage);
                SPMethod method = new SPMethod();
                // The batch holds one NEW method with ID "1", so Results holds one entry.
                method.ID = "1";
                method.Cmd = SPMethod.NEW;
                method.Fields = GetItemValues(data["order"], fields, usage);
                SPBatch batch = new SPBatch();
                batch.Methods = new SPMethod[] { method };
                Lists lists = SharePointUtilities.CreateSharepointService((string)Url.GetValue(data));
                Results = ParseResuls((XmlElement)lists.UpdateListItems(GetListName(ListType), batch.BuildXmlElement()));
                // An error result for the single method selects the failed path; the test expects
                // the done path to be named "Successful".
                return Results[0].IsErrorResult ? FAILED_PATH : DONE_PATH;
            }
        }

        /// <summary>Finds the items matching the query in "query".</summary>
        private class FindOrdersStep : AbstractSharePointQueryComponent
        {
            public Row[] Rows;

            public override string Run(IData data)
            {
                Dictionary<string, PropertyInfo> fields = new Dictionary<string, PropertyInfo>();
                Dictionary<string, PropertyInfo> usage = new Dictionary<string, PropertyInfo>();
                Dictionary<string, PropertyInfo> conditions = new Dictionary<string, PropertyInfo>();
                FindProperties(fields, usage, conditions);
                // The conditions are joined with And, so an item must meet every condition in use.
                XmlElement query = BuildQuery(data["query"], QueryLogicOperator.And, fields, usage, conditions);
                Lists lists = SharePointUtilities.CreateSharepointService((string)Url.GetValue(data));
                // Only the list name and the query are passed; the other arguments are null.
                Rows = ParseResuls((XmlElement)lists.GetListItems(GetListName(ListType), null, query, null, null, null, null));
                return DONE_PATH;
            }
        }

        /// <summary>
        /// The site hosting the "Orders" list that Order's attributes name.
        /// </summary>
        private ListsService site;

        [TestFixtureSetUp]
        public void StartSite()
        {
            site = new ListsService();
            site.AddList("Orders");
            site.Start();
            JalteZa.Tests.Core.Data.DataTestProject.Open();
        }

        [TestFixtureTearDown]
        public void StopSite()
        {
            site.Stop();
            JalteZa.Tests.Core.Data.DataTestProject.Close();
        }

        /// <summary>
        /// Returns the value of the first field with that name, or null if the row has none.
        /// </summary>
        private static string Value(Row row, string name)
        {
            foreach (SPField f in row.Fields)
                if (f.Name == name) return f.Value;
            return null;
        }

        [Test]
        public void ItemsOfTheCallersListTypeAreAddedAndQueried()
        {
            AddOrderStep add = new AddOrderStep();
            add.ListType = typeof(Order);
            add.Url = new VariableOrValueDataType(typeof(string), site.SiteUrl);
            foreach (string title in new[] { "Paper", "Pens", "Desk" })
            {
                Order order = new Order();
                order.Title = title;
                order.UseTitle = true;
                // Quantity is the title's length: Paper gives 5, Pens 4 and Desk 4.
                order.Quantity = title.Length;
                order.UseQuantity = true;
                IData data = new OrchestrationData();
                data["order"] = order;
                Assert.AreEqual("Successful", add.Run(data));
                // The returned row echoes the title that was added.
                Assert.AreEqual(title, Value(add.Results[0].Row, "Title"));
            }

            FindOrdersStep find = new FindOrdersStep();
            find.ListType = typeof(Order);
            find.Url = new VariableOrValueDataType(typeof(string), site.SiteUrl);
            Order query = new Order();
            query.Title = "P";
            query.UseTitle = true;
            // The query is Title begins with "P" and Quantity greater than 4. Paper (5) matches,
            // Pens (4) fails the strict greater-than and Desk fails the title, so exactly one row
            // comes back.
            query.TitleCondition = QueryWhereCondition.BeginsWith;
            query.Quantity = 4;
            query.UseQuantity = true;
            query.QuantityCondition = QueryWhereCondition.GreaterThan;
            IData queryData = new OrchestrationData();
            queryData["query"] = query;
            find.Run(queryData);

            Assert.AreEqual(1, find.Rows.Length);
            Assert.AreEqual("Paper", Value(find.Rows[0], "Title"));
        }
    }
}
