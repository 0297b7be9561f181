/*
 * Serves named message exchanges to callers across a remoting boundary. Each public method looks
 * up an exchange target by name through MessageExchangeFactory, checks that it supports the needed
 * interface, and passes the call on unchanged. Plain queue operations (put, get, pop, remove,
 * count, list, custom queries) need IMessageExchange, and lease-based operations need
 * ITransactionalMessageExchange. If the target lacks the interface, a translated exception is
 * thrown before any work is done. Overloads that take a payload type name look the type up by its
 * full name, use the typed operation when it is found, and fall back to the untyped one when it is
 * not. The only state shared between calls is a static Userman web-service proxy, built on first
 * use for logins.
 */
using System.Collections.Generic;
using System.Security.AccessControl;

namespace JalteZa.Core.Messaging.Remoting
{
#pragma warning disable 1591
    using System;
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using System.Net.Sockets;
    using System.Web;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Timers;
    using JalteZa.Core;
    using JalteZa.Core.Messaging.Remoting;
    using JalteZa.Core.Messaging;
    using JalteZa.Core.Ensemble.UserMan;
    using JalteZa.Framework.Translation;
    using System.Web.Script.Serialization;
    using JalteZa.Framework.Utilities;
    using JalteZa.Core.Ensemble;

    /// <remarks/>
    public class MessagingServer : MarshalByRefObject
    {
        /// <summary>
        /// This is a const, so its value is compiled into callers. The other names below are public
        /// static fields that any code may reassign at run time.
        /// </summary>
        public const string Q_SNAPSHOT_SCREEN_CAPTURE = "remote.snapshotqueue";
        /// <summary>
        /// Shared by every MessagingServer instance. It stays null until GetUsermanService first
        /// builds it, and the same proxy and URL are reused after that. Nothing in this class
        /// resets it, so a later change to the ensemble URL is not picked up by this proxy.
        /// </summary>
        private static Userman usermanService = null;
        /// <summary>
        /// These four are configuration names rather than exchange names. Nothing in this class
        /// reads them.
        /// </summary>
        public static string LOCAL_SERVER_QUEUE_CONFIG_NAME = "LOCAL_SERVER";
        public static string DEFAULT_PROCESS_QUEUE_CONFIG_NAME = "DEFAULT_PROCESS";
        public static string LOCAL_SERVER_LOGGING_CONFIG_NAME = "LOCAL_SERVER_LOGGING";
        public static string DEFAULT_PROCESS_LOGING_CONFIG_NAME = "DEFAULT_PROCESS_LOGGING";
        /// <summary>
        /// Several exchange names below end in a hyphen (RemoteCache, Logs,
        /// ProcessPeformanceCounters, Workflow, Workflow.Archive, NoExpireCache, ensemble,
        /// ensemble.cache, chat) and the others do not. This class only declares them and never
        /// builds a name from them.
        /// </summary>
        public static string Q_RemoteCache = "LBME.RemoteCache-";
        public static string Q_ConfigurationQueueName = "LBME.Configuration";
        public static string Q_LoggingInformationQueueName = "LBME.LoggingInformation";
        public static string Q_LogQueueName = "LBME.Logs-";
        public static string Q_LoggingSink = "LBME.LoggingSink";
        public static string Q_ProcessPerformanceCounterQueues = "LBME.ProcessPeformanceCounters-";
        public static string Q_WorkflowQueueName = "LBME.Workflow-";
        public static string Q_WorkflowArchiveQueueName = "LBME.Workflow.Archive-";
        public static string Q_Heartbeat = "LBME.Heartbeat";
        public static string Q_Non_Expiring_Cache = "LBME.NoExpireCache-";
        public static string Q_Notifications = "LBME.Notifications";
        public static string Q_ProcessManagerEvents = "LBME.ProcessManagerEvents";
        public static string Q_ReportingQueue = "LBME.ReportingQueue";
        /// <summary>
        /// Unlike its neighbours, this name is a const and has no "LBME." prefix.
        /// </summary>
        public const string Q_ReportingGroupActions = "ReportingGroupActions";
        public static string Q_WorkflowResponseQueue = "LBME.WorkflowResponseQueue";
        public static string Q_TimeSpanConfig = "LBME.TimeSpanConfig";
        public static string Q_EnsembleLogonStorage = "LBME.EnsembleLogonStorage";
        public static string Q_EnsembleQueueName = "remote.ensemble-";
        public static string Q_EnsembleCacheQueueName = "remote.ensemble.cache-";
        public static string Q_ProcessManagerSessions = "LBME.ProcessManagerSessions";
        public static string Q_ENSEMBLE_SESSIONS_OLD = "LBME.EnsembleSessions";
        public static string Q_RemoteChat = "remote.chat-";
        /// <summary>
        /// The session argument is not used, so the result depends only on exchangeName and callers
        /// with different sessions reach the same target. Every public method below calls this
        /// twice, once for the interface check and once for the operation. The check covers only
        /// the first result, so the cast on the second relies on the factory returning a target of
        /// the same kind.
        /// </summary>
        private IMessageDeliveryTarget GetQueue(string exchangeName, string session)
        {
            // The factory's result is returned as is. If it is null, the callers' is-tests
            // evaluate to false and they throw their "not a MessageQueue" error.
            IMessageDeliveryTarget ret =
                MessageExchangeFactory.GetExchangeTarget(exchangeName);
            return ret;
        }
        /// <summary>
        /// Hands the credentials to the Userman service and returns its string result unchanged.
        /// Nothing here stores that result or ties it to the session arguments the other methods
        /// take.
        /// </summary>
        public string Login(string userid, string password)
        {
            // The first call also builds the shared proxy, so any failure to find the ensemble URL
            // surfaces from Login.
            return GetUsermanService().LoginUser(userid, password);
        }

        private Userman GetUsermanService()
        {
            // Lazy creation: only the first call reaches LocalMachineService. Every later call
            // returns the cached proxy.
            if (usermanService == null)
            {
                string url = LocalMachineService.GetInstance().GetEnsembleURL();
                usermanService = new Userman();
                // Joins the base URL and the service path with exactly one slash. A base ending in
                // "ensemble/" and a base ending in "ensemble" both give a URL ending in
                // "ensemble/Userman/Userman.asmx".
                if (url.EndsWith("/"))
                    url += "Userman/Userman.asmx";
                else
                    url += "/Userman/Userman.asmx";
                // The Url is set once, when the proxy is built, and not revisited.
                usermanService.Url = url;
            }
            return usermanService;
        }

        /// <summary>
        /// session is ignored. publicOnly goes to the factory, which decides which configurations
        /// are listed.
        /// </summary>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual string[] ListExchangeConfigurations(string session, bool publicOnly)
        {
            return MessageExchangeFactory.ListConfigurations(publicOnly);
        }
        /// <summary>
        /// Both flags go to the factory unchanged. Whether counts are filled in depends on getCount
        /// being honoured there.
        /// </summary>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual ExchangeInfo[] GetExchangeInfo(string session, bool publicOnly, bool getCount)
        {
            return MessageExchangeFactory.GetExchangeInfo(publicOnly, getCount);
        }
        /// <summary>
        /// Returns null, not an empty array, so callers that loop over the result must test for
        /// null first.
        /// </summary>
        [Obsolete("This method has been downgraded to rudimentary status")]
        public virtual string[] GetExternalDeliveryTargets()
        {
            return null;
        }
        /// <summary>
        /// deliveryTarget is ignored and the result is always null.
        /// </summary>
        [Obsolete("This method has been downgraded to rudimentary status")]
        public virtual string[] GetPropertiesForExternalDeliveryTarget(string deliveryTarget)
        {
            return null;
        }

        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), please use the web service if you want scalability")]
        public virtual string Put(string session, string exchangeName, Message message)
        {
            // Put only needs IMessageDeliveryTarget, so there is no IMessageExchange check. If
            // GetQueue returns null, this call throws a NullReferenceException instead of the
            // translated message. The returned string is whatever the target's Put returns.
            return GetQueue(exchangeName, session).Put(message);
        }
        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual string GetInfo(string session, string exchangeName)
        {
            // Like Put, GetInfo works on any delivery target and has no interface check.
            return GetQueue(exchangeName, session).GetInfo();
        }
        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual bool Contains(string session, string exchangeName, string id)
        {
            // This parses as (target is IMessageExchange) == false. It is true both for a target
            // of another kind and for a null target, and in either case the translated error is
            // thrown before any queue operation.
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // The target is looked up again here instead of reusing the one just checked.
            return (GetQueue(exchangeName, session) as IMessageExchange).Contains(id);
        }
        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual Message Get(string session, string exchangeName, string ID)
        {
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // Lookup by message ID. What happens for an unknown ID is decided by the exchange.
            return (GetQueue(exchangeName, session) as IMessageExchange).Get(ID);
        }
        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual Message[] Get(string session, string exchangeName, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // The attribute filters and the query type reach the exchange unchanged. How the
            // filters combine depends on queryType as the exchange reads it.
            return (GetQueue(exchangeName, session) as IMessageExchange).Get(attributes, queryType);
        }

        public Message[] Get(string session, string exchangeName, int count)
        {
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // count is not range-checked here, so zero or negative values reach the exchange as
            // given.
            return (GetQueue(exchangeName, session) as IMessageExchange).Get(count);
        }
        public Message[] Get(string session, string exchangeName, int count, string attributeToOrderBy, MessageExchangeOrder order)
        {
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // The name of the attribute to order by and the direction are passed on without any
            // check that the attribute exists.
            return (GetQueue(exchangeName, session) as IMessageExchange).Get(count, attributeToOrderBy, order);
        }
        public Message[] Get(string session, string exchangeName, int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
        {
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // Combines filtering, a result limit and ordering in one call to the exchange.
            return (GetQueue(exchangeName, session) as IMessageExchange).Get(count, attributes, queryType, attributeToOrderBy, order);
        }
        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual string[] GetList(string session, string exchangeName, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            return (GetQueue(exchangeName, session) as IMessageExchange).GetList(attributes, queryType);
        }

        public string[] GetList(string session, string exchangeName, string payloadTypeName, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            // Here the type lookup runs before the interface check, the reverse of some overloads
            // below. The outcome is the same, because the check throws before the type is used.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // A null type means the name did not resolve. Instead of failing, the call returns the
            // untyped list, which covers messages of every payload type.
            if (payType == null)
            {
                try
                {
                    return (GetQueue(exchangeName, session) as IMessageExchange).GetList(attributes, queryType);
                }
                catch (Exception e)
                {
                    // Any failure of the untyped fallback is rethrown with this message and the
                    // original as inner exception. So the message names the type even when the
                    // real cause lies elsewhere.
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as IMessageExchange).GetList(payType, attributes, queryType);
        }
        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual void Remove(string session, string exchangeName, string ID)
        {
            // Removes by ID on the plain exchange. What happens for a missing ID is the exchange's
            // concern.
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            (GetQueue(exchangeName, session) as IMessageExchange).Remove(ID);
        }
        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual long GetCount(string session, string exchangeName)
        {
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // Count is a long, which matches this method's return type, and it covers every
            // message in the exchange.
            return (GetQueue(exchangeName, session) as IMessageExchange).Count;
        }
        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual string[] GetList(string session, string exchangeName)
        {
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // Returns the exchange's List property as is, with no filtering by type or attribute.
            return (GetQueue(exchangeName, session) as IMessageExchange).List;
        }

        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public Message Pop(string session, string exchangeName)
        {
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // Which message comes next is decided by the exchange. This method only forwards the
            // request.
            return (GetQueue(exchangeName, session) as IMessageExchange).Pop();
        }
        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public Message Pop(string session, string exchangeName, string ID)
        {
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // Pops a specific message by ID instead of the next one.
            return (GetQueue(exchangeName, session) as IMessageExchange).Pop(ID);
        }
        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual Message[] Pop(string session, string exchangeName, int count)
        {
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // Pops up to the given number of messages. The exchange decides what happens when
            // fewer are available.
            return (GetQueue(exchangeName, session) as IMessageExchange).Pop(count);
        }
        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual void Remove(string session, string exchangeName, string[] IDs)
        {
            // Removes a batch of IDs in a single exchange call instead of one call per ID.
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            (GetQueue(exchangeName, session) as IMessageExchange).Remove(IDs);
        }
        /// <remarks/>
        [Obsolete("This method has been downgraded to rudimentary status (aka still needed to process locally), if you are trying to manage the queues use the exchanges module")]
        public virtual void Remove(string session, string exchangeName, Message m)
        {
            // This overload passes the whole Message object. How it is matched to a stored message
            // is up to the exchange.
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            (GetQueue(exchangeName, session) as IMessageExchange).Remove(m);
        }
        /// <remarks/>
        public Message Get(string session, string exchangeName, string payloadTypeName, string messageID)
        {
            // In this overload the interface check comes before the type lookup, so an exchange
            // that is not a queue fails without any type search.
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // The name must resolve through TypeUtilities.FindTypeByFullName, otherwise the
            // untyped path below is used.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (payType == null)
            {
                try
                {
                    // The untyped fallback returns the message with this ID whatever its payload
                    // type is.
                    return (GetQueue(exchangeName, session) as IMessageExchange).Get(messageID);
                }
                catch (Exception e)
                {
                    // The original exception is kept as inner exception, but the message still
                    // blames the payload type name.
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as IMessageExchange).Get(payType, messageID);

        }
        /// <remarks/>
        public Message[] Get(string session, string exchangeName, string payloadTypeName, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            // The type is resolved first and then chooses between the typed and untyped attribute
            // queries below.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            if (payType == null)
            {
                try
                {
                    // Without a type, the attribute query runs over messages of every payload
                    // type.
                    return (GetQueue(exchangeName, session) as IMessageExchange).Get(attributes, queryType);
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as IMessageExchange).Get(payType, attributes, queryType);
        }
        /// <remarks/>
        public Message[] Get(string session, string exchangeName, string payloadTypeName, int count)
        {
            // Same pattern as the other typed overloads: resolve the type, check the interface,
            // then pick the typed or untyped call.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // The try branch always returns or throws, so the typed call after this block needs no
            // else and runs only when the type was found.
            if (payType == null)
            {
                try
                {
                    return (GetQueue(exchangeName, session) as IMessageExchange).Get(count);
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            // Returns up to count messages of the resolved payload type only.
            return (GetQueue(exchangeName, session) as IMessageExchange).Get(payType, count);
        }

        public Message[] Get(string session, string exchangeName, IExchangeCustomQuery query)
        {
            // The query object goes to the exchange untouched. Its meaning is defined by the
            // IExchangeCustomQuery implementation and the exchange, not here.
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            return (GetQueue(exchangeName, session) as IMessageExchange).Get(query);
        }
        public int RunCommand(string session, string exchangeName, IExchangeCustomQuery command)
        {
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            // The integer comes straight from the exchange's RunCommand. This class gives it no
            // meaning of its own.
            return (GetQueue(exchangeName, session) as IMessageExchange).RunCommand(command);
        }

        public void RunCommand(string session, string exchangeName, IExchangeCustomQuery command, bool allowAsync)
        {
            // The allowAsync overload returns nothing, so the caller gets no result from it,
            // whichever way the exchange runs the command.
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            (GetQueue(exchangeName, session) as IMessageExchange).RunCommand(command, allowAsync);
        }

        /// <remarks/>
        public Message[] Get(string session, string exchangeName, string payloadTypeName, int count, string attributeToOrderBy, MessageExchangeOrder order)
        {
            // Typed variant of the ordered, count-limited Get. An unresolved type name falls back
            // to the same query over all payload types.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            if (payType == null)
            {
                try
                {
                    // The fallback keeps count and ordering, so only the type restriction is lost.
                    return (GetQueue(exchangeName, session) as IMessageExchange).Get(count, attributeToOrderBy, order);
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as IMessageExchange).Get(payType, count, attributeToOrderBy, order);
        }
        /// <remarks/>
        public Message[] Get(string session, string exchangeName, string payloadTypeName, int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
        {
            // Typed variant of the combined filter, limit and order query. Every argument except
            // the type name is forwarded unchanged on both paths.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            if (payType == null)
            {
                try
                {
                    // Untyped fallback. The filters, limit and ordering still apply, but over
                    // every payload type.
                    return (GetQueue(exchangeName, session) as IMessageExchange).Get(count, attributes, queryType, attributeToOrderBy, order);
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as IMessageExchange).Get(payType, count, attributes, queryType, attributeToOrderBy, order);
        }

        /// <remarks/>
        public Message PopByTypeName(string session, string exchangeName, string payloadTypeName)
        {
            // It needs its own name because Pop(session, exchangeName, ID) already takes three
            // strings and would clash with this signature.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            if (payType == null)
            {
                try
                {
                    // With no resolved type this pops the next message of any type. So a
                    // misspelled type name removes a message whose payload the caller may not
                    // expect.
                    return (GetQueue(exchangeName, session) as IMessageExchange).Pop();
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as IMessageExchange).Pop(payType);
        }
        /// <remarks/>
        public Message Pop(string session, string exchangeName, string payloadTypeName, string messageID)
        {
            // Typed pop of one message by ID. An unresolved type pops by ID alone.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            if (payType == null)
            {
                try
                {
                    // The fallback still targets the given ID, so it differs from the typed path
                    // only in not checking the payload type.
                    return (GetQueue(exchangeName, session) as IMessageExchange).Pop(messageID);
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as IMessageExchange).Pop(payType, messageID);
        }
        /// <remarks/>
        public Message[] Pop(string session, string exchangeName, string payloadTypeName, int count)
        {
            // Typed batch pop. An unresolved type name pops up to count messages of any type.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            if (payType == null)
            {
                try
                {
                    return (GetQueue(exchangeName, session) as IMessageExchange).Pop(count);
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as IMessageExchange).Pop(payType, count);
        }
        /// <remarks/>
        public void Remove(string session, string exchangeName, string payloadTypeName, string messageID)
        {
            // Typed removal by ID. With an unresolved name, the message with that ID is removed
            // whatever its type.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            if (payType == null)
            {
                try
                {
                    (GetQueue(exchangeName, session) as IMessageExchange).Remove(messageID);
                }
                catch (Exception)
                {
                    // Unlike the other fallbacks, this rethrow does not attach the caught
                    // exception, so only the type-name message reaches the caller.
                    throw new Exception("could not find payload type named: " + payloadTypeName);
                }
            }
            else (GetQueue(exchangeName, session) as IMessageExchange).Remove(payType, messageID);
        }
        /// <remarks/>
        public void Remove(string session, string exchangeName, string payloadTypeName, string[] messageIDs)
        {
            // Typed batch removal. An unresolved name removes every listed ID regardless of type.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            if (payType == null)
            {
                try
                {
                    (GetQueue(exchangeName, session) as IMessageExchange).Remove(messageIDs);
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else (GetQueue(exchangeName, session) as IMessageExchange).Remove(payType, messageIDs);

        }
        /// <remarks/>
        public long GetCount(string session, string exchangeName, string payloadTypeName)
        {
            // Typed count. If the name does not resolve, the total Count of the exchange is
            // returned, which counts every message regardless of type.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            if (payType == null)
            {
                try
                {
                    return (GetQueue(exchangeName, session) as IMessageExchange).Count;
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as IMessageExchange).GetCount(payType);

        }
        /// <remarks/>
        public string[] GetList(string session, string exchangeName, string payloadTypeName)
        {
            // Typed ID list. If the name does not resolve, the full List of the exchange is
            // returned.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is IMessageExchange == false)
                throw new Exception(Translate.This("Target is not a MessageQueue"));
            if (payType == null)
            {
                try
                {
                    return (GetQueue(exchangeName, session) as IMessageExchange).List;
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as IMessageExchange).GetList(payType);
        }

        /// <remarks/>
        public LeasedMessage GetAndLease(string session, string exchangeName, string ID)
        {
            // Lease-based methods need ITransactionalMessageExchange. A target that supports only
            // the plain exchange operations is rejected here, even though it passes the checks
            // above.
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            // Fetches the message and leases it in one exchange call, so the caller does not need
            // a separate Lease step.
            return (GetQueue(exchangeName, session) as ITransactionalMessageExchange).GetAndLease(ID);
        }
        /// <remarks/>
        public LeasedMessage[] GetAndLease(string session, string exchangeName, ExchangeAttribute[] attributes)
        {
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            // This overload takes ExchangeAttribute values and no query type, unlike the plain Get
            // overloads, which take ExchangeAttributeQuery plus MessageQueryType.
            return (GetQueue(exchangeName, session) as ITransactionalMessageExchange).GetAndLease(attributes);
        }
        /// <remarks/>
        public void Consume(string session, string exchangeName, string ID)
        {
            // Consumes the message with this ID through the transactional exchange. What consuming
            // does to the stored message is defined there.
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            (GetQueue(exchangeName, session) as ITransactionalMessageExchange).Consume(ID);
        }
        /// <remarks/>
        public void ReleaseLease(string session, string exchangeName, string ID)
        {
            // Hands the lease on this ID back to the exchange. Expiry and validity rules are the
            // exchange's.
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            (GetQueue(exchangeName, session) as ITransactionalMessageExchange).ReleaseLease(ID);
        }
        /// <remarks/>
        public string Lease(string session, string exchangeName, string ID)
        {
            // Returns the exchange's string result from leasing this message ID unchanged.
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            return (GetQueue(exchangeName, session) as ITransactionalMessageExchange).Lease(ID);
        }

        /// <remarks/>
        public void ConsumeAndPost(string session,
                                   string exchangeName,
                                   string leaseID,
                                   Message messageToPost)
        {
            // Consuming the lease and posting the new message are passed to the exchange as one
            // call. How the two steps relate is decided there.
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            (GetQueue(exchangeName, session) as ITransactionalMessageExchange).ConsumeAndPost(leaseID, messageToPost);
        }
        /// <remarks/>
        public void ConsumeAndPost(string session,
                                   string exchangeName,
                                   string leaseID,
                                   Message messageToPost,
                                   string queueNameToPostTo)
        {
            // queueNameToPostTo goes to the exchange as a plain string and does not pass through
            // GetQueue or its interface check.
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            (GetQueue(exchangeName, session) as ITransactionalMessageExchange).ConsumeAndPost(leaseID, messageToPost, queueNameToPostTo);
        }
        /// <remarks/>
        public void RenewLease(string session, string exchangeName, string leaseID)
        {
            // Renews the lease identified by leaseID. How long the renewal lasts is set by the
            // exchange.
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            (GetQueue(exchangeName, session) as ITransactionalMessageExchange).RenewLease(leaseID);
        }

        /// <remarks/>
        public string Lease(string session, string exchangeName, string payloadTypeName, string messageID)
        {
            // Typed lease. An unresolved type name leases by message ID alone.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            if (payType == null)
            {
                try
                {
                    return (GetQueue(exchangeName, session) as ITransactionalMessageExchange).Lease(messageID);
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as ITransactionalMessageExchange).Lease(payType, messageID);
        }
        /// <remarks/>
        public void ReleaseLease(string session, string exchangeName, string payloadTypeName, string ID)
        {
            // Typed lease release. An unresolved type name releases by ID alone through the
            // untyped call.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            if (payType == null)
            {
                try
                {
                    (GetQueue(exchangeName, session) as ITransactionalMessageExchange).ReleaseLease(ID);
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else (GetQueue(exchangeName, session) as ITransactionalMessageExchange).ReleaseLease(payType, ID);
        }
        /// <remarks/>
        public void Consume(string session, string exchangeName, string payloadTypeName, string ID)
        {
            // Typed consume. An unresolved type name consumes by ID alone, whatever the payload
            // type.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            if (payType == null)
            {
                try
                {
                    (GetQueue(exchangeName, session) as ITransactionalMessageExchange).Consume(ID);
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else (GetQueue(exchangeName, session) as ITransactionalMessageExchange).Consume(payType, ID);
        }
        /// <remarks/>
        public LeasedMessage GetAndLease(string session, string exchangeName, string payloadTypeName, string ID)
        {
            // Typed fetch-and-lease by ID, with the same fallback to the untyped GetAndLease when
            // the name does not resolve.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            if (payType == null)
            {
                try
                {
                    return (GetQueue(exchangeName, session) as ITransactionalMessageExchange).GetAndLease(ID);
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as ITransactionalMessageExchange).GetAndLease(payType, ID);
        }
        /// <remarks/>
        public LeasedMessage[] GetAndLease(string session, string exchangeName, string payloadTypeName, ExchangeAttribute[] attributes)
        {
            // Typed fetch-and-lease by attributes. An unresolved type name leases matching
            // messages of every payload type.
            Type payType = TypeUtilities.FindTypeByFullName(payloadTypeName);
            if (GetQueue(exchangeName, session) is ITransactionalMessageExchange == false)
                throw new Exception(Translate.This("Target is not a TransactionalMessageQueue"));
            if (payType == null)
            {
                try
                {
                    return (GetQueue(exchangeName, session) as ITransactionalMessageExchange).GetAndLease(attributes);
                }
                catch (Exception e)
                {
                    throw new Exception("could not find payload type named: " + payloadTypeName, e);
                }
            }
            else return (GetQueue(exchangeName, session) as ITransactionalMessageExchange).GetAndLease(payType, attributes);
        }

        /// <remarks/>
        public void DeliverTo(string processName, string localDeliveryTarget,
                              Message m)
        {
            // Skips MessageExchangeFactory and all interface checks. The message goes to the local
            // delivery service registered under processName and is addressed there to
            // localDeliveryTarget.
            LocalDeliveryServer.GetServiceByName(processName).Put(localDeliveryTarget, m);
        }

    }





}
