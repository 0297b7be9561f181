using System;
using System.Collections;
using JalteZa.Core;
using JalteZa.Core.Messaging;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
    /// <summary>
    /// Orders Message objects by the value of one named attribute, ascending or descending.
    /// </summary>
    public class ExchangeAttributeComparer : IComparer
    {
        private string attributeName = null;
        private MessageExchangeOrder exchangeOrder;
        private object defaultAttributeValue = null;

        /// <summary>
        /// Create a new ExchangeAttributeComparer
        /// </summary>
        /// <param name="attributeName">name of attribute to compare</param>
        /// <param name="exchangeOrder">order that attributes will be exchanged</param>
        public ExchangeAttributeComparer(string attributeName, MessageExchangeOrder exchangeOrder)
        {
            this.attributeName = attributeName;
            this.exchangeOrder = exchangeOrder;
        }

        /// <summary>
        /// Create a new ExchangeAttributeComparer if attribute values can be null
        /// </summary>
        /// <param name="attributeName">name of attribute to compare</param>
        /// <param name="exchangeOrder">order that attributes will be exchanged</param>
        /// <param name="defaultAttributeValue">the value that will be used if a value is not found for the attribute, or is null</param>
        public ExchangeAttributeComparer(string attributeName, MessageExchangeOrder exchangeOrder, object defaultAttributeValue)
        {
            this.attributeName = attributeName;
            this.exchangeOrder = exchangeOrder;
            this.defaultAttributeValue = defaultAttributeValue;
        }

        public int Compare(object x, object y)
        {
            Message a = x as Message;
            Message b = y as Message;
            // Anything that is not a Message throws instead of being ordered.
            if (a == null || b == null) throw new Exception(Translate.This("can only be used to compare messages"));
            ExchangeAttribute aAtt = a.GetAttribute(this.attributeName);
            ExchangeAttribute bAtt = b.GetAttribute(this.attributeName);

            // With no default value, a missing or null attribute on either side makes the pair
            // compare equal.
            if ((aAtt == null || aAtt.Value == null) || (bAtt == null || bAtt.Value == null))
            {
                if (this.defaultAttributeValue == null)
                {
                    return 0;
                }
            }

            object aVal = aAtt == null ? null : aAtt.Value;
            if (aVal == null) aVal = this.defaultAttributeValue;
            object bVal = bAtt == null ? null : bAtt.Value;
            if (bVal == null) bVal = this.defaultAttributeValue;

            // Values that implement IComparable are compared directly; otherwise they are compared
            // by their string form. Mixed types can still throw inside CompareTo.
            if (aVal is IComparable && bVal is IComparable)
            {
                if (this.exchangeOrder == MessageExchangeOrder.Ascending)
                {
                    return (aVal as IComparable).CompareTo(bVal);
                }
                else
                {
                    // Descending order swaps the operands rather than negating the result.
                    return (bVal as IComparable).CompareTo(aVal);
                }
            }
            else
            {
                if (this.exchangeOrder == MessageExchangeOrder.Ascending)
                {
                    return aVal.ToString().CompareTo(bVal.ToString());
                }
                else
                {
                    return bVal.ToString().CompareTo(aVal.ToString());
                }
            }
        }
    }
}
