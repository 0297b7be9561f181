/*
 * Holds one value that lives in a message exchange; only its type name and message id survive
 * serialization. Set caches the value and marks it dirty. Commit then either puts the value into
 * the exchange named by the type's data handler and keeps the returned id, or, if the value was
 * cleared, removes the stored message. Get serves the cached value or fetches it by id and caches
 * the result. LoadExchange resolves the handler and exchange on first need and keeps them, and
 * CleanUp drops the cache and may remove the stored message.
 */
using System;


using JalteZa.Core.Messaging;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data
{
	[Serializable]
	public class ExternalReference : AbstractExternalReference, NotificationListener
	{
        private static Log log = new Log("JalteZa.Data.ExternalReference");

        /// <summary>
        /// Keys of the attributes attached to each stored message: the value's type name, the
        /// project's service id and the owning IData's id.
        /// </summary>
        private static string TYPE_NAME_REFERENCE = "TYPE_NAME";
        public static string IDATA_ID_REFERENCE = "IDATA_ID";
        public static string SERVICE_ID_REFERENCE = "SERVICE_ID";

        private string typeName;
		private string id;

        /// <summary>
        /// The handler, exchange, cached value and dirty flag are not serialized. After a round
        /// trip only typeName and id remain, so Get must fetch from the exchange.
        /// </summary>
        [NonSerialized, System.Xml.Serialization.XmlIgnore]
		private IDataHandler dh;
        [NonSerialized, System.Xml.Serialization.XmlIgnore]
		private IMessageExchange exc;

        [NonSerialized, System.Xml.Serialization.XmlIgnore]
		private object tempReference = null;

		public ExternalReference() { }

        [NonSerialized, System.Xml.Serialization.XmlIgnore]
		private bool isDirty = false;

        /// <summary>
        /// Creates a new external reference.
        /// </summary>
        /// <param name="o">The data that will be stored externally</param>
        /// <param name="d">The OrchestrationData to which the reference
        /// belongs.</param>
		public ExternalReference(object o, IData d)
		{
			Set(o, d);
		}

		public string TypeName {
			get {
				return typeName;
			}
			set {
				typeName = value;
			}
		}

		public string Id {
			get {
				return id;
			}
			set {
				id = value;
			}
		}

		public void SetDirty()
		{
			if (log.IsDebugEnabled)
				log.LogDebug(this, "Setting external reference as dirty "
					+ typeName);
			isDirty = true;
		}

		/// <summary>
		/// Only caches the value and marks it dirty; nothing reaches the exchange until Commit.
		/// Setting null leaves it dirty with no value, so the next Commit removes the stored
		/// message and clears id. d is not used here.
		/// </summary>
		public void Set(object o, IData d)
		{
			SetDirty();
			SetTempReference(o);
			if (o == null)
			{
				if (log.IsDebugEnabled)
					log.LogDebug(this, "External Reference Being Unset");
			} else
			{
				if (log.IsDebugEnabled)
					log.LogDebug(this, "External Reference Created For "
						+ o.GetType().Name);
			}
		}

		/// <summary>
		/// Resolves the handler for t, or for its element type when t is an array, and then the
		/// exchange that handler names. Once both are set, later calls return at once, even for
		/// another type. Throws when no handler, storage name or exchange is found, with a
		/// design-mode message when the name is missing in design mode.
		/// </summary>
		public void LoadExchange(Type t)
		{
			if (dh == null || exc == null)
			{
				dh = ComponentClassHandler.GetInstance().GetHandlerForType(
					t.IsArray ? t.GetElementType() : t);
				if (dh == null)
					throw new Exception(Translate.This("could not find data handler for type ") + t);
				string exchangeName = dh.StoreToExchangeName();
				if (exchangeName == null)
				{
                    if (DesignMode.IsInDesignMode)
                    {
                        throw new BusinessRuleException(Translate.This("This data is not available " +
                            "because we are in design mode (debugger)"));
                    } else
                    {
                        throw new BusinessRuleException(Translate.This("Could not find storage name for external storage"));
                    }
				}
				exc = MessageExchangeFactory.GetExchange(exchangeName);
				if (exc == null)
					throw new Exception(Translate.This("could not find message "
						+ "exchange named ") + dh.StoreToExchangeName());
			}

		}

		/// <summary>
		/// Cached value first; with no id or type name nothing was ever stored, so null. A fetched
		/// payload is cached, a message missing from the exchange gives null, and a failed fetch is
		/// logged and rethrown, so callers never take it for an empty value.
		/// </summary>
		public object Get()
		{
			// A dirty reference with no cached value reads as null, because the next Commit will
			// remove its stored copy.
			if (tempReference != null)
			{
				if (log.IsDebugEnabled)
					log.LogDebug(null, "getting from temp reference");
				return tempReference;
			} else if (isDirty || id == null || typeName == null)
				return null;
			else
			{
				if (log.IsDebugEnabled)
					log.LogDebug(null,
						"getting data from message exchange");
                Type type = TypeUtilities.FindTypeByFullName(typeName);
                if (type == null)
                    throw new Exception(Translate.This("could not find type named ")
                        + typeName);

                LoadExchange(type);
                try
                {
                    Message mess = exc.Get(type, id);
                    if (mess == null)
                        return null;
                    // Caches the payload so later calls skip the exchange until CleanUp clears it.
                    SetTempReference(mess.PayLoad);
                    return mess.PayLoad;
                }
				catch (Exception e)
				{
					log.LogError(this,e,"could not read item from external exchange.");
					throw;
				}
			}
		}

		private void SetTempReference(object o)
		{
			if (log.IsDebugEnabled)
				log.LogDebug(this, "setting temp reference to an object");
			tempReference = o;
		}

		/// <summary>
		/// Clears the cached value first, so the object is released even when nothing was ever
		/// stored. The stored message is removed only if the handler asks for cleanup at process
		/// end. Exchange errors are logged and not thrown, while an unknown type name throws.
		/// </summary>
		public override void CleanUp()
		{
			if (log.IsDebugEnabled)
				log.LogDebug(this, "cleanup being called");
			UnsetTempReferences();
			if (id == null)
				return;
			if (typeName != null)
			{
                Type t = TypeUtilities.FindTypeByFullName(typeName);
                if (t == null)
					throw new Exception(Translate.This("could not find type named ")
						+ typeName);
				LoadExchange(t);

				if (dh != null && dh.CleanUpAtProcessEnd())
				{
					try
					{
                        if (exc != null) exc.Remove(t, id);
                    }
					catch (Exception e)
					{
						log.LogError(this, e);
					}
				}
			}
		}

		private void UnsetTempReferences()
		{
			tempReference = null;
		}

		/// <summary>
		/// Three cases: dirty with no value removes any stored message (errors are logged) and
		/// clears type name and id. Dirty with a value puts it into the exchange. Not dirty does
		/// nothing. In every case isDirty ends false.
		/// </summary>
		public override void Commit(IData d)
		{
			if (isDirty && tempReference == null)
			{
                // I commited it as dirty, but then set it to null so the file doesn't matter.
				if (typeName == null)
				{
					typeName = null;
					id = null;
					isDirty = false;
				} else
				{
                    Type t = TypeUtilities.FindTypeByFullName(typeName);
					LoadExchange(t);
					if (dh != null)
					{
						try
						{
                            if (exc != null) exc.Remove(t, id);
                        }
						catch (Exception e)
						{
							log.LogError(this, e);
						}
					}
					typeName = null;
					id = null;
					isDirty = false;
				}
			} else if (isDirty && tempReference != null)
			{
                // The recorded type is the value's runtime type, not whatever typeName held
                // before. It also selects the handler and exchange if none are loaded yet.
                Type t = tempReference.GetType();
				if (log.IsDebugEnabled)
					log.LogDebug(this, "Committing external reference "
						+ typeName);
				isDirty = false;
				typeName = t.FullName;
                
				LoadExchange(t);

				Message mess = new Message(id, tempReference, new ExchangeAttribute[] {
                    new ExchangeAttribute(TYPE_NAME_REFERENCE,typeName), 
                    new ExchangeAttribute(SERVICE_ID_REFERENCE, CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId),
					new ExchangeAttribute(IDATA_ID_REFERENCE,d.Id)}, false);
				// The exchange returns the id used by later Get, Remove and Put calls. On a first
				// commit after construction, id is still null in the message.
				id = exc.Put(mess);
			} 
			isDirty = false;
		}

		public void Notify(string busName, object data)
		{
		}
	}
}
