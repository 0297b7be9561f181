/*
 * Holds the settings of a message exchange query as an editable, storable object. The settings
 * cover whether to supply a count and its maximum, whether and how to order results, and whether
 * to run an attribute query, with its query type and attribute definitions. Property attributes
 * set the order of fields in an editor and hide each dependent field until its controlling boolean
 * is true. ReadFromStream and WriteToStream persist every field under fixed keys.
 */
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	public class QueryDefinition : AbstractValidationObject, IStorable
	{
        bool supplyOrderDetails = false;
        bool supplyCount = false;
        /// <summary>
        /// Defaults are no count, no ordering details, no attribute query run, the All query type
        /// and an empty definitions array.
        /// </summary>
        int maxCount = -1;
        MessageExchangeOrder order;
        string orderByAttribute;
        MessageQueryType queryType = MessageQueryType.All;
        AttributeQueryDefinition[] definitions = new AttributeQueryDefinition[0];
        bool runQuery = false;

        /// <summary>
        /// Each key pairs with the same key in WriteToStream; the field order differs between the
        /// two methods, but values are fetched by key name.
        /// </summary>
        public void ReadFromStream(ObjectReadStream stream)
        {
            this.supplyOrderDetails = stream.GetBoolean("supplyOrderDetails");
            this.order = (MessageExchangeOrder)stream.GetValue("order", typeof(MessageExchangeOrder));
            this.orderByAttribute = stream.GetString("orderByAttribute");
            this.supplyCount = stream.GetBoolean("supplyCount");
            this.maxCount = stream.GetInt32("maxCount");
            this.queryType = (MessageQueryType)stream.GetValue("queryType", typeof(MessageQueryType));
            // The whole definitions array is stored under "queryDefs" and cast back to
            // AttributeQueryDefinition[] on reading.
            this.definitions = (AttributeQueryDefinition[])stream.GetValue("queryDefs", typeof(AttributeQueryDefinition[]));
            this.runQuery = stream.GetBoolean("runQuery");
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("supplyOrderDetails", this.supplyOrderDetails);
            stream.AddValue("order", this.order);
            stream.AddValue("orderByAttribute", this.orderByAttribute);
            stream.AddValue("supplyCount", this.supplyCount);
            stream.AddValue("maxCount", this.maxCount);
            stream.AddValue("queryType", this.queryType);
            stream.AddValue("queryDefs", this.definitions);
            stream.AddValue("runQuery", this.runQuery);
        }

        /// <summary>
        /// PropertyIndex sets the order in the editor; the dependent properties below stay hidden
        /// while their controlling flag is false.
        /// </summary>
        [PropertyIndex(0)]
        public bool SupplyCount
        {
            get { return this.supplyCount; }
            set { this.supplyCount = value; }
        }

        /// <summary>
        /// Shown only when SupplyCount is true; its default is -1.
        /// </summary>
        [PropertyIndex(2)]
        [BoolConditionalHide("SupplyCount", BoolConditionalHideType.HideIfFalse)]
        public int MaxCount
        {
            get { return this.maxCount; }
            set { this.maxCount = value; }
        }
        [PropertyIndex(3)]
        public bool SupplyOrderDetails
        {
            get { return this.supplyOrderDetails; }
            set { this.supplyOrderDetails = value; }
        }

        /// <summary>
        /// Order and OrderByAttribute are both hidden while SupplyOrderDetails is false.
        /// </summary>
        [PropertyIndex(4)]
        [BoolConditionalHide("SupplyOrderDetails", BoolConditionalHideType.HideIfFalse)]
        public MessageExchangeOrder Order
        {
            get { return this.order; }
            set { this.order = value; }
        }

        [PropertyIndex(5)]
        [BoolConditionalHide("SupplyOrderDetails", BoolConditionalHideType.HideIfFalse)]
        public string OrderByAttribute
        {
            get { return this.orderByAttribute; }
            set { this.orderByAttribute = value; }
        }

        [PropertyIndex(6)]
        public bool RunQuery
        {
            get { return runQuery; }
            set { runQuery = value; }
        }

        /// <summary>
        /// QueryType and QueryDefinitions appear only when RunQuery is true.
        /// </summary>
        [BoolConditionalHide("RunQuery",BoolConditionalHideType.HideIfFalse)]
        [PropertyIndex(7)]public MessageQueryType QueryType
        {
            get { return this.queryType; }
            set { this.queryType = value; }
        }
        [PropertyIndex(8)]
        [BoolConditionalHide("RunQuery", BoolConditionalHideType.HideIfFalse)]
        public AttributeQueryDefinition[] QueryDefinitions
        {
            get { return this.definitions; }
            set { this.definitions = value; }
        }

        /// <summary>
        /// No validation rules are applied to these settings.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            return null;
        }
	}
}
