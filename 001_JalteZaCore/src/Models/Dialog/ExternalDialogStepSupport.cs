/*
 * Lets code outside the dialog engine read and write values of a running dialog, given the id
 * under which its session is stored. GetSession looks that id up in the session message exchange
 * and casts the message payload to a DialogSession. GetValue and SetValue then index the data that
 * the session's state marks as current, so a value is only reachable while a component is working
 * on that data.
 */
using System;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data;
using JalteZa.Core.Messaging;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// Support class to help external classes that generate external steps in handle sessions
    /// and subsequent requests (this class is still experimental)
    /// </summary>
    public static class ExternalDialogStepSupport
    {
        private static DialogSession GetSession(string messageId)
        {
            IMessageExchange exchange = MessageExchangeFactory.GetExchange(Constants.Q_SESSION);
            if (exchange == null)
                throw new Exception("could not find session exchange");

            Message msg;
            // Any failure of the lookup is treated as not found, so an unknown id and an expired
            // session both end in the same "not valid or timed out" exception.
            try
            {
                msg = exchange.Get(messageId);
            }
            catch
            {
                msg = null;
            }
            DialogSession session = msg == null ? null : (DialogSession)msg.PayLoad;
            if (session == null)
                throw new Exception(string.Format("The session id {0} is not valid or the session has timed out", messageId));

            return session;
        }

        public static object GetValue(string messageId, string name)
        {
            DialogSession session = GetSession(messageId);

            // GetCurrentData returns null when the state has no current data id, so these calls
            // depend on the dialog having a current step with data.
            IData data = session.State.GetCurrentData();

            return data[name];
        }

        public static void SetValue(string messageId, string name, object value)
        {
            DialogSession session = GetSession(messageId);

            IData data = session.State.GetCurrentData();
            data[name] = value;
        }


    }
}
