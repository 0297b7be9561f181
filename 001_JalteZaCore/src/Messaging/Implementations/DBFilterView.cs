using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.UI;

using JalteZa.Core.Data;
using JalteZa.Framework;
using System.Data.SqlClient;
namespace JalteZa.Core.Messaging.Implementations
{ 
    /// <summary>Object presenting a view</summary>
    public class DBFilterView : AbstractValidationObject, IStorable, ICloneable
    {
        private readonly Log log = new Log(typeof(DBFilterView));

        private string id;
        private string name;
        private string description;
        private List<IDBFilterElement> filters = new List<IDBFilterElement>();
        private ViewColumnInfoCollection columns = new ViewColumnInfoCollection();
        private string orderByField;
        private MessageExchangeOrder order = MessageExchangeOrder.Ascending;
        
        // pre-set
        private string[] groupBy;
        private ViewColumnAggregation[] aggregations;
        private IDBFilterElement[] baseViewFilters;
        private MessageQueryConditionType presetOperator;

        // web service properties
        private bool useDataPaging = false;
        private int rowsPerPage;
        private bool isExecutableByWebService;
        private string namespaceName;
        private string webServiceName;
        private string namespaceURI;
        private string className;
        private string webServiceURL;
        private IReportFieldRenderer[] reportFieldRenderers;

        // chart
        private bool showChart;
        private string chartGrouping;
        private string chartAggregation;
        private ReportChartDateGrouping chartDateGrouping = ReportChartDateGrouping.Day;
        private ReportChartType chartType;
        private ChartSetup chartSetup;

        // show top groups based on aggregate
        private int showTopGroupsN;
        private string showTopGroupsAgg;
        private bool showTopGroupsAsc;

        #region ObjectStorage implementation

        /// <summary>Read the database view from the specified stream</summary>
        public void ReadFromStream(ObjectReadStream stream)
        {
            name = stream.GetString("Name");
            description = stream.GetString("Description");
            try
            {
                // A failure here only logs, so a view whose stored filters can no longer be read
                // still loads with an empty filter list instead of failing entirely.
                filters.AddRange(stream.GetValue<IDBFilterElement[]>("processFilters"));
            } catch (Exception ex)
            {
                log.LogError(this, ex, "Error loading process filters");
            }

            // Unlike processFilters, a failure reading Columns is not caught and aborts the whole
            // load.
            columns.AddRange(stream.GetValue<ViewColumnInfo[]>("Columns"));
            orderByField = stream.GetString("orderByField");
            order = stream.GetValue<MessageExchangeOrder>("order");
            id = stream.GetString("id");
            // Views stored without grouping or aggregation come back with empty arrays rather than
            // null, so callers can enumerate them directly.
            groupBy = stream.GetValue<string[]>("GroupBy", new string[0]);
            aggregations = stream.GetValue<ViewColumnAggregation[]>("aggregations", new ViewColumnAggregation[0]);
            // A stored view that lacks this key loads with paging on, while a newly constructed
            // view starts with paging off.
            useDataPaging = stream.GetValue<bool>("UsePaging", true);
            // Falls back to the current field value, which is 0 on a fresh instance, so a view
            // stored without this key reads 0 rows per page.
            rowsPerPage = stream.GetValue<int>("RowsPerPage", rowsPerPage);
            reportFieldRenderers = stream.GetValue<IReportFieldRenderer[]>("ReportFieldRenderers", new IReportFieldRenderer[0]);
            // Defaults to null rather than an empty array; GetSqlStatement and GetAvailableFields
            // both check for null before use.
            baseViewFilters = stream.GetValue<IDBFilterElement[]>("BaseViewFilters", null);

            // web service optional properties
            if (stream.ContainsValue("ExecutableByWebService"))
                isExecutableByWebService = stream.GetValue<bool>("ExecutableByWebService", false);
            if (stream.ContainsValue("NamespaceName"))
                namespaceName = stream.GetString("NamespaceName");
            if (stream.ContainsValue("WebServiceName"))
                webServiceName = stream.GetString("WebServiceName");
            if (stream.ContainsValue("NamespaceURI"))
                namespaceURI = stream.GetString("NamespaceURI");
            if (stream.ContainsValue("ClassName"))
                className = stream.GetString("ClassName");
            if (stream.ContainsValue("WebServiceURL"))
                webServiceURL = stream.GetString("WebServiceURL");

            // chart optional properties
            showChart = stream.GetValue<bool>("ShowChart", false);
            chartGrouping = stream.GetValue<string>("ChartGrouping", string.Empty);
            chartAggregation = stream.GetValue<string>("ChartAggregation", string.Empty);
            chartType = stream.GetValue<ReportChartType>("ChartType", ReportChartType.HorizontalBars);
            chartDateGrouping = stream.GetValue<ReportChartDateGrouping>("ChartDateGrouping", ReportChartDateGrouping.Day);
            // A null ChartSetup is a valid state and consumers must handle it.
            chartSetup = stream.GetValue<ChartSetup>("ChartSetup", null);

            // show top groups
            showTopGroupsN = stream.GetValue<int>("ShowTopGroupsN", 0);
            showTopGroupsAgg = stream.GetValue<string>("ShowTopGroupsAgg", string.Empty);
            // Defaults to true, which by the property's description keeps the highest-valued
            // groups.
            showTopGroupsAsc = stream.GetValue<bool>("ShowTopGroupsAsc", true);
        }

        /// <summary>Store the database view in the specified stream</summary>
        public void WriteToStream(ObjectWriteStream stream)
        {
            // Key names here must match those read in ReadFromStream exactly, including their
            // mixed casing, or stored views will not round-trip.
            stream.AddValue("Name", Name);
            stream.AddValue("Description", Description);
            // Stored under "processFilters" even though the property is called Filters; renaming
            // the key would break loading of existing views.
            stream.AddValue("processFilters", this.filters.ToArray());
            stream.AddValue("Columns", this.columns.ToArray());
            stream.AddValue("orderByField", orderByField);
            stream.AddValue("order", order);

            stream.AddValue("id", id);
            stream.AddValue("GroupBy", GroupBy);
            stream.AddValue("aggregations", aggregations);
            stream.AddValue("UsePaging", useDataPaging);
            stream.AddValue("RowsPerPage", rowsPerPage);
            stream.AddValue("ReportFieldRenderers", reportFieldRenderers);
            // Writes the base filters too, so a serialized view carries along whatever preset
            // filters were set when it was saved.
            stream.AddValue("BaseViewFilters", baseViewFilters);
            //web service
            stream.AddValue("ExecutableByWebService", isExecutableByWebService);
            stream.AddValue("NamespaceName", namespaceName);
            stream.AddValue("WebServiceName", webServiceName);
            stream.AddValue("NamespaceURI", namespaceURI);
            stream.AddValue("ClassName", className);
            stream.AddValue("WebServiceURL", webServiceURL);
            // chart
            stream.AddValue("ShowChart", showChart);
            stream.AddValue("ChartGrouping", chartGrouping);
            stream.AddValue("ChartAggregation", chartAggregation);
            stream.AddValue("ChartType", chartType);
            stream.AddValue("ChartDateGrouping", chartDateGrouping);
            stream.AddValue("ChartSetup", chartSetup);
            // show nth results
            stream.AddValue("ShowTopGroupsN", showTopGroupsN);
            stream.AddValue("ShowTopGroupsAgg", showTopGroupsAgg);
            stream.AddValue("ShowTopGroupsAsc", showTopGroupsAsc);
        }
        #endregion

        #region Properties

        /// <summary>Id of the view</summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>Name of the view</summary>
        public string Name
        {
            get { return name; }
            set 
            {
                name = value;
                // Revalidates immediately so the validation status stays current after a rename.
                IsValid(true); // force to update status
            }
        }

        /// <summary>User visible description of the view</summary>
        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                IsValid(true); // force to update status
            }
        }

        /// <summary>Create a sql statement for the database view</summary>
        /// <returns></returns>
        public JoinSelectStatement GetSqlStatement()
        {
            JoinSelectStatement statement = new JoinSelectStatement();
            // Order settings go on first, then each filter may change the statement before the
            // result fields are set last.
            statement.OrderByField = orderByField;
            statement.Order = order;

            // run preset filters to build up sql query (needed by design-time)
            if (BaseViewFilters != null)
            {
                foreach (IDBFilterElement filter in BaseViewFilters)
                {
                    IDBFilterElement f = filter as IDBFilterElement;
                    if (f != null)
                        f.ModifySqlStatement(statement);
                }
            }
            // run the view's own filters to build up sql query
            foreach (IDBFilterElement filter in filters)
            {
                IDBFilterElement f = filter as IDBFilterElement;
                if (f != null)
                    f.ModifySqlStatement(statement);
            }
            // Result fields are set after all filters have run, from the visible columns plus any
            // aggregated columns.
            statement.SetResultFields(GetQueryColumns());

            return statement;
        }

        /// <summary>Get the columns needed for the view</summary>
        public string[] GetQueryColumns()
        {
            // Union already drops duplicates, so a column both visible and aggregated appears
            // once; a null Aggregations array counts as empty.
            return Columns
                .Where(c => c.Visible)
                .Select(c => c.FieldDef.Alias)
                .Union((Aggregations ?? new ViewColumnAggregation[0]).Select(a => a.Column))
                .Distinct().ToArray();
        }

        /// <summary>Preset filters to be run (used to filter out members user is not authorised to view) Set by the data store.</summary>
        public IDBFilterElement[] BaseViewFilters
        {
            get { return baseViewFilters; }
            set { baseViewFilters = value; }
        }

        /// <summary>Filters applied to the view</summary>
        public List<IDBFilterElement> Filters
        {
            get { return filters; }
        }

        /// <summary>Columns selected to display</summary>
        public ViewColumnInfoCollection Columns
        {
            get { return columns; }
        }

        /// <summary>OrderBy field in Sql query, may be null</summary>
        public string OrderByField
        {
            get { return orderByField; }
            set { orderByField = value; }
        }

        /// <summary>Order in query (ascending/descending)</summary>
        public MessageExchangeOrder Order
        {
            get { return order; }
            set { order = value; }
        }

        /// <summary>The condition type to use when use join operator</summary>
        public MessageQueryConditionType PresetOperator
        {
            get { return presetOperator; }
            set { presetOperator = value; }
        }

        /// <summary>Collection of database field names to group by (used if one or more fields are set in Columns with Type=Field)</summary>
        public string[] GroupBy
        {
            get { return groupBy; }
            set { groupBy = value; IsValid(true); }
        }

        /// <summary>Aggregations (used if one or more fields are set in Columns with Type=Aggregation)</summary>
        /// <remarks>The order of this array should be same as order of Columns that have ViewColumnType Aggregation</remarks>
        public ViewColumnAggregation[] Aggregations
        {
            get { return aggregations; }
            set { aggregations = value; IsValid(true); }
        }

        /// <summary>True to use data paging (puts load on the database)</summary>
        public bool UsePaging
        {
            get { return useDataPaging; }
            set { useDataPaging = value; }
        }

        /// <summary>Rows per page when data paging is enabled. A higher value puts more load on the database!</summary>
        public int RowsPerPage
        {
            get { return rowsPerPage; }
            set { rowsPerPage = value; }
        }

        /// <summary>Executable by web service (must be true to allow running using BaseWebService)</summary>
        public bool ExecutableByWebService
        {
            get { return isExecutableByWebService; }
            set { isExecutableByWebService = value; }
        }

        /// <summary>Namespace for web service (only needed when ExecutableByWebService = true)</summary>
        public string NamespaceName
        {
            get { return namespaceName; }
            set { namespaceName = value; }
        }

        /// <summary>Web Service name to publish</summary>
        public string WebServiceName
        {
            get { return webServiceName; }
            set { webServiceName = value; }
        }

        /// <summary>URI namespace unique for this web service, for instance http://somedomain/webservices/</summary>
        public string NamespaceURI
        {
            get { return namespaceURI; }
            set { namespaceURI = value; }
        }

        /// <summary>Class name for publishing</summary>
        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }

        /// <summary>Web service URL used on the target machine</summary>
        public string WebServiceURL
        {
            get { return webServiceURL; }
            set { webServiceURL = value; }
        }

        /// <summary>Custom field renderers (experimental)</summary>
        public IReportFieldRenderer[] ReportFieldRenderers
        {
            get { return reportFieldRenderers; }
            set { reportFieldRenderers = value; }
        }

        /// <summary>Whether result should be displayed as a chart</summary>
        public bool ShowChart
        {
            get { return showChart; }
            set { showChart = value; }
        }

        /// <summary>Group by key when ShowChart</summary>
        public string ChartGrouping
        {
            get { return chartGrouping; }
            set { chartGrouping = value; }
        }

        /// <summary>Aggregation to use for each group</summary>
        public string ChartAggregation
        {
            get { return chartAggregation; }
            set { chartAggregation = value; }
        }

        /// <summary>Type of chart to display</summary>
        public ReportChartType ChartType
        {
            get { return chartType; }
            set { chartType = value; }
        }

        /// <summary>Date grouping to use when the group key is a date (format yyyymmdd)
        /// </summary>
        public ReportChartDateGrouping ChartDateGrouping
        {
            get { return chartDateGrouping; }
            set { chartDateGrouping = value; }
        }

        /// <summary>Additional settings used for presenting data when ShowChart is true.
        /// This object may be null</summary>
        public ChartSetup ChartSetup
        {
            get { return chartSetup; }
            set { chartSetup = value; }
        }

        /// <summary>When ShowChart, filter only the n top/bottom groups and include the rest
        /// as a single group called "Other"</summary>
        public int ShowTopGroupsN
        {
            get { return showTopGroupsN; }
            set { showTopGroupsN = value; }
        }

        /// <summary>When ShowChart, filter only the n top/bottom groups and include the rest
        /// as a single group called "Other". This setting defines what grouping function to use.</summary>
        public string ShowTopGroupsAgg
        {
            get { return showTopGroupsAgg; }
            set { showTopGroupsAgg = value; }
        }

        /// <summary>When ShowChart, filter only the n top/bottom groups and include the rest
        /// as a single group called "Other". This setting defines if the "top" n groups should
        /// be either highest (true) or lowest values (false)</summary>
        public bool ShowTopGroupsAsc
        {
            get { return showTopGroupsAsc; }
            set { showTopGroupsAsc = value; }
        }

        /// <summary>Get the columns available for the filters</summary>
        public FieldDefinitionCollection GetAvailableFields()
        {
            // Fields are collected in the same order the filters are applied: base filters first,
            // then the view's own. Only the first occurrence of each name is kept.
            FieldDefinitionCollection columns = new FieldDefinitionCollection(false);
            if (BaseViewFilters != null)
            {
                foreach (IDBFilterElement filter in BaseViewFilters)
                {
                    IDBFilterElement userFilter = filter as IDBFilterElement;
                    // Filters that expose no field list are skipped rather than treated as an
                    // error.
                    if (userFilter == null || userFilter.Fields == null)
                        continue;

                    foreach (DataDefinition filterField in userFilter.Fields)
                    {
                        if (filterField != null && !columns.AliasExists(filterField.Name))
                            columns.Add(new JoinSelectStatement.FieldDefinition(filterField.Name));
                    }
                }
            }

            foreach (IDBFilterElement filter in filters)
            {
                IDBFilterElement userFilter = filter as IDBFilterElement;
                if (userFilter == null || userFilter.Fields == null)
                    continue;

                foreach (DataDefinition filterField in userFilter.Fields)
                {
                    if (filterField != null && !columns.AliasExists(filterField.Name))
                        columns.Add(new JoinSelectStatement.FieldDefinition(filterField.Name));
                }
            }
            return columns;
        }
        #endregion


        /// <summary>Validation of this insert element</summary>
        protected override InvalidReason[] RunValidation()
        {
            // Returns null for no validation failures, so IsValid(true) in the setters currently
            // never reports a problem.
            return null;
        }

        /// <summary>Run the preset situations (will create a sql string)</summary>
        public DataTable RunPreset(IDbConnection conn)
        {
            JoinSelectStatement statement = GetSqlStatement();
            // The connection is cast with as, so any IDbConnection that is not a SqlConnection is
            // passed on as null.
            DataSet ds = statement.FillResult(conn as SqlConnection);

            // Only the first result table is returned; an empty DataSet throws here.
            return ds.Tables[0];
        }

        /// <summary>Serialize the view to a string</summary>
        public static string SerializeToString(DBFilterView view)
        {
            return new ObjectStorage().SerializeToString(view);
        }
        /// <summary>Deserialize the view from a string</summary>
        public static DBFilterView DeserializeFromString(string data)
        {
            return (DBFilterView)new ObjectStorage().DeserializeFromString(data);
        }

        /// <summary>Save the view to a view state</summary>
        public static void SaveToViewState(StateBag viewState, DBFilterView view)
        {
            // A null view leaves any previously stored value in place rather than clearing it.
            if (view != null)
                viewState["_Viewdata"] = SerializeToString(view);
        }

        /// <summary>Load the view from a view state. Returns null when no view is stored</summary>
        public static DBFilterView LoadFromViewState(StateBag viewState)
        {
            // A missing entry or a non-string entry both yield null through the as cast, and in
            // either case the method returns null.
            string viewdata = viewState["_Viewdata"] as string;
            if (!string.IsNullOrEmpty(viewdata))
            {
                return DeserializeFromString(viewdata);
            }
            return null;
        }

        /// <summary>Load the view from data. Returns null on failure</summary>
        public static DBFilterView LoadFromData(byte[] data)
        {
            using (MemoryStream str = new MemoryStream(data))
            {
                // The as cast gives null when the stored object is not a DBFilterView; malformed
                // bytes and null data are left to ObjectStorage and MemoryStream.
                return new ObjectStorage().Deserialize(str) as DBFilterView;
            }
        }

        /// <summary>Serialize to a new byte[]</summary>
        public byte[] ToData()
        {
            using (MemoryStream str = new MemoryStream())
            {
                new ObjectStorage().Serialize(this, str);
                // ToArray copies the written bytes out, so the result outlives the disposed
                // stream.
                return str.ToArray();
            }
        }

        /// <summary>Clone the view</summary>
        public object Clone()
        {
            // Filters and Columns get new lists so adding or removing items on the clone leaves
            // the original untouched. The elements themselves are shared, not copied.
            DBFilterView view = (DBFilterView)this.MemberwiseClone();
            // Arrays such as GroupBy, Aggregations and BaseViewFilters, and the ChartSetup object,
            // stay shared with the original through MemberwiseClone.
            view.filters = new List<IDBFilterElement>(this.filters);
            view.columns = new ViewColumnInfoCollection();
            view.columns.AddRange(this.columns);
            return view;
        }
    }

    /// <summary>Element describing a column aggregation</summary>
    [Serializable]
    public class ViewColumnAggregation : IStorable
    {
        /// <summary>Name of column</summary>
        public string Column { get; set; }

        /// <summary>Type of aggregation</summary>
        public AggregateFunction AggregateFunction { get; set; }

        /// <summary>Type of the column (used when saving the element)</summary>
        public ViewColumnType Type { get; set; }


        #region ObjectStorage implementation
        /// <summary>Read data from the specified object stream</summary>
        public void ReadFromStream(ObjectReadStream stream)
        {
            // Stream keys are lower camel case here, unlike most keys in DBFilterView; they must
            // stay in step with WriteToStream.
            Column = stream.GetString("column");
            AggregateFunction = stream.GetValue<AggregateFunction>("aggregationFunction");
            Type = stream.GetValue<ViewColumnType>("type");
        }

        /// <summary>Store data to the specified object stream</summary>
        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("column", Column);
            stream.AddValue("aggregationFunction", AggregateFunction);
            stream.AddValue("type", Type);
        }

        #endregion

        /// <summary>Get view column type based on its database type</summary>
        public static ViewColumnType GetType(Type type)
        {
            // Only exact type matches count, so nullable types and other numeric types such as
            // short or byte map to None.
            if (type == typeof(Int32))
                return ViewColumnType.Int;

            if (type == typeof(Int64))
                return ViewColumnType.Long;

            if (type == typeof(decimal))
                return ViewColumnType.Decimal;

            if (type == typeof(double))
                return ViewColumnType.Double;

            if (type == typeof(float))
                return ViewColumnType.Float;

            if (type == typeof(DateTime))
                return ViewColumnType.DateTime;

            return ViewColumnType.None;
        }
    }

    /// <summary>
    /// Action that can be displayed for a record in a database view.
    /// </summary>
    public class DBFilterActionData
    {
        /// <summary>Default constructor</summary>
        public DBFilterActionData()
        {
        }

        private string actionName;
        private string relatesToField;
        private string toolTip;
        private DBFilterActionDisplay displayType;
        private bool showChrome;
        private bool resizable;
        private Size windowSize;
        private string url;
        /// <summary>
        /// New actions are shown only in the RelatesToField column unless DisplayArea is changed.
        /// </summary>
        private ActionDisplayArea displayArea = ActionDisplayArea.ShowOnlyInRelatesToField;

        /// <summary>Name of the action</summary>
        public string ActionName
        {
            get { return actionName; }
            set { actionName = value; }
        }

        /// <summary>Name of the column to display the action in</summary>
        public string RelatesToField
        {
            get { return relatesToField; }
            set { relatesToField = value; }
        }

        /// <summary>Tool tip to be displayed when mouse is over</summary>
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; }
        }

        /// <summary>How to display the referred page/report</summary>
        public DBFilterActionDisplay DisplayType
        {
            get { return displayType; }
            set { displayType = value; }
        }

        /// <summary>Whether chrome (toolbars, status bar etc) should be shown</summary>
        public bool ShowChrome
        {
            get { return showChrome; }
            set { showChrome = value; }
        }

        /// <summary>Whether page should be resizable</summary>
        public bool Resizable
        {
            get { return resizable; }
            set { resizable = value; }
        }

        /// <summary>Size of the window displaying the page</summary>
        public Size WindowSize
        {
            get { return windowSize; }
            set { windowSize = value; }
        }

        /// <summary>URL to display. Use {fieldname} to insert value from the "current" record
        /// For instance DisplayType=Window, Url=gotonews.aspx?newsid={newsid}
        /// will display the gotonews.aspx page for the news id in the newsid field</summary>
        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        /// <summary>Where to display the action</summary>
        public ActionDisplayArea DisplayArea
        {
            get { return displayArea; }
            set { displayArea = value; }
        }

    }

    /// <summary>Data filter parameter. A database view filter can have many of these as parameters</summary>
    public class DataFilterParameter
    {
        private string name;
        private string typeName;
        private bool isArray;
        private bool isList;

        /// <summary>Name of parameter. Can be used in filter xml as: {!(paramname)}</summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>Type of parameter. Only serializable data types will work here.
        /// This is the class name of the type. f.ex. System.String, System.Int32</summary>
        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }

        /// <summary>Whether this is an array. Arrays and lists should be serializable types</summary>
        public bool IsArray
        {
            get { return isArray; }
            set { isArray = value; }
        }

        /// <summary>Whether this is a list. Arrays and lists should be serializable types</summary>
        public bool IsList
        {
            get { return isList; }
            set { isList = value; }
        }

        /// <summary>Returns the "C#" declaration of this type</summary>
        public override string ToString()
        {
            // Arrays and lists share the same output form, so a list parameter named ids of
            // System.Int32 prints "System.Int32[] ids".
            string type = TypeName;
            if (IsArray || IsList) type += "[]";
            return type + " " + Name;
        }
    }
}
