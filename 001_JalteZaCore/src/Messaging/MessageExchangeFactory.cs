using System;
using System.Collections;
using JalteZa.Core.Messaging;
using JalteZa.Core.Messaging.Interface;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Translation;
using System.Collections.Generic;

namespace JalteZa.Core.Messaging
{
	public class MessageExchangeFactory
	{
		private static readonly Log log = new Log("MessageExchangeFactory");
		/// <summary>
		/// Sorted after each add by the configurations' own ordering, and lookups take the first
		/// match in this order.
		/// </summary>
		private static readonly ArrayList configurations = new ArrayList();
		/// <summary>
		/// Keys are lower-cased exchange names. Lookups lower-case the requested name, so a key
		/// with capitals would never be found.
		/// </summary>
		private static readonly Hashtable targets = new Hashtable();
		/// <summary>
		/// Set before LocalSetup is constructed, so the fallback runs at most once, even if lookups
		/// happen during the setup itself.
		/// </summary>
		private static bool localSetupHasRun = false;

		public static void AddConfiguration(ExchangeConfiguration configuration)
		{
			// Only the first entry with the same Id is removed, so a new configuration replaces a
			// registered one instead of duplicating it.
			foreach (ExchangeConfiguration c in new ArrayList(configurations))  //enumerate on copy of collection
			{
				if (c.Id == configuration.Id)
				{
					configurations.Remove(c);
					break;
				}
			}

			configurations.Add(configuration);
			configurations.Sort();
			// Dropping cached targets makes later lookups resolve against the updated
			// configurations.
			ClearCache();
		}

		public static ExchangeConfiguration[] Configurations
		{
			get => (ExchangeConfiguration[])configurations.ToArray(typeof(ExchangeConfiguration));
		}

		/// <summary>
		/// Returns distinct exchange names in configuration order. The duplicate check is
		/// case-sensitive, so "Orders" and "orders" are both listed.
		/// </summary>
		public static string[] ListConfigurations(bool publicOnly)
		{
			List<string> simpleList = new List<string>();
			foreach (ExchangeConfiguration icwd in configurations)
			{
				foreach (AbstractExchangeConfiguration aec in icwd.Exchanges)
				{
					if (publicOnly && !aec.IsExternalConfig) continue;
					if (simpleList.Contains(aec.ExchangeName) == false)
						simpleList.Add(aec.ExchangeName);
				}
			}
			return simpleList.ToArray();
		}

		/// <summary>
		/// Lists only targets already in the cache, not configured exchanges that nobody has
		/// requested yet.
		/// </summary>
		public static ExchangeInfo[] GetExchangeInfo(bool publicOnly, bool getCount)
		{
			List<ExchangeInfo> list = new List<ExchangeInfo>();
			foreach (string s in targets.Keys)
			{
				IMessageDeliveryTarget target = (IMessageDeliveryTarget)targets[s];
				ExchangeInfo info = new ExchangeInfo();
				info.ExchangeName = s;
				info.ExchangeType = target.GetType().Name;

				//check if it is external
				foreach (ExchangeConfiguration icwd in configurations)
				{
					foreach (AbstractExchangeConfiguration aec in icwd.Exchanges)
					{
						// The cached name is matched to configurations by a case-insensitive
						// prefix, and the last match wins. For example, both "orders" and
						// "orders.archive" match "orders.archive.2".
						if (aec.ExchangeName != null && s.ToLower().StartsWith(aec.ExchangeName.ToLower()))
						{
							info.External = aec.IsExternalConfig;
						}
					}
				}
				// The info object is added before Count is set, and because it is shared by
				// reference, the later count still appears in the list.
				if (!publicOnly || info.External)
					list.Add(info);

				if (getCount)
				{
					if (target is IMessageExchange)
					{
						try
						{
							info.Count = ((IMessageExchange)target).Count;
						}
						catch (Exception)
						{
							info.Count = -1; //could not get count!
						}
					}
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Finds the name by reference equality with a linear scan, and returns "(not named)" when
		/// the target is not cached.
		/// </summary>
		public static string GetNameForExchange(IMessageDeliveryTarget target)
		{
			foreach (string key in targets.Keys)
			{
				object check = targets[key];
				if (check == target) return key;
			}
			return "(not named)";
		}

		public static IMessageDeliveryTarget GetExchangeTarget(string name)
		{
			return GetExchangeTarget(name, false);
		}

		public static IMessageExchange GetExchange(string name)
		{
			return GetExchange(name, false);
		}

		public static ITransactionalMessageExchange GetTransactionalExchange(string name)
		{
			return GetTransactionExchange(name, false);
		}

		internal static IMessageDeliveryTarget GetExchangeTargetInternal(string name)
		{
			return GetExchangeTarget(name, true);
		}

		internal static IMessageExchange GetExchangeInternal(string name)
		{
			return GetExchange(name, true);
		}

		internal static ITransactionalMessageExchange GetTransactionalExchangeInternal(string name)
		{
			return GetTransactionExchange(name, true);
		}

		public static void SetOverrideMessageExchange(string name, IMessageDeliveryTarget target)
		{
			lock (targets)
			{
				// Lower-casing the name lets the lower-cased lookups find the override, and it
				// replaces any target already cached under that name.
				targets[name.ToLower()] = target;
			}
		}

		private static IMessageDeliveryTarget GetExchangeTarget(string name, bool internalRequest)
		{
			if (name == null)
				throw new ArgumentNullException("name");

			name = name.ToLower();
			// The first read is unlocked and creation happens outside the lock, so two threads may
			// both create a target. The locked re-check keeps whichever was stored first and
			// discards the other.
			IMessageDeliveryTarget target = (IMessageDeliveryTarget)targets[name];

			if (target != null)
			{
				return target;
			}
			else
			{
				if (name.StartsWith("lme://"))
					target = CreateRemoteTarget(name);
				else
					target = CreateLocalTarget(name, internalRequest);

				lock (targets)
				{
					IMessageDeliveryTarget newTarget = (IMessageDeliveryTarget)targets[name];

					if (newTarget == null)
						targets[name] = target;
					else
						target = newTarget;
				}

				return target;
			}
		}

		private static IMessageDeliveryTarget CreateLocalTarget(string name, bool internalRequest)
		{
			AbstractExchangeConfiguration config = FindExchangeConfiguration(name, internalRequest);

			if (config == null)
			{
				// LocalSetup is constructed for its side effects, and the lookup is then retried
				// once before giving up.
				if (!localSetupHasRun)
				{
					localSetupHasRun = true;
					new LocalSetup();
				}

				config = FindExchangeConfiguration(name, internalRequest);

				if (config == null)
					throw new CouldNotCreateExchangeException(Translate.This("could not create") + " " + name + " " + Translate.This("because configuration could not be found"));
			}

			return config.Create(name);
		}

		private static AbstractExchangeConfiguration FindExchangeConfiguration(string name, bool internalRequest)
		{
			foreach (ExchangeConfiguration config in configurations)
			{
				if (config.Exchanges == null) continue;
				foreach (AbstractExchangeConfiguration ex in config.Exchanges)
				{
					// The first matching entry decides the result. If a public request hits an
					// entry that is not external, it throws instead of trying later entries.
					if (!ex.IsCurrentConfiguration(name)) continue;
					if (!internalRequest && !ex.IsExternalConfig)
						throw new CouldNotCreateExchangeException(Translate.This("The requested exchange is not externally available"));
					return ex;
				}
			}
			return null;
		}

		private static IMessageDeliveryTarget CreateRemoteTarget(string name)
		{
			string[] split = name.Split(new string[] { ":", "/" }, StringSplitOptions.RemoveEmptyEntries);
			int port = Constants.JalteZaServerExtensionsDefaultPortNumber;
			string exchange;
			string host;
			if (split.Length == 3) // lme://host/exchangeName or lme://ip/exchangeName
			{
				exchange = split[2];
			}
			else if (split.Length == 4) // lme://host:port/exchangeName or lme://ip:port/exchangeName or lme://host/path/exchangeName
			{
				// Skipping the first five characters ignores the colon of the scheme, so only a
				// port colon counts.
				if (name.Substring(5).Contains(":"))
				{
					port = int.Parse(split[2]);
					exchange = split[3];
				}
				else
				{
					exchange = split[2] + "/" + split[3];
				}
			}
			else if (split.Length == 5)
			{
				port = int.Parse(split[2]);
				exchange = split[3] + "/" + split[4];
			}
			else
			{
				throw new CouldNotCreateExchangeException(Translate.This("url format is invalid.") + "  " + Translate.This("must be either") + " lme://host:port/exchangeName " + Translate.This("or") + " lme://ip:port/exchangeName " + Translate.This("or") + " lme://host/exchangeName");
			}

			host = split[1];

			return new RemoteServerImpl(host, port, exchange, null, null);
		}

		private static IMessageExchange GetExchange(string name, bool internalRequest)
		{
			// A cached or created target that does not implement IMessageExchange is rejected with
			// a general Exception, not CouldNotCreateExchangeException.
			IMessageDeliveryTarget target = GetExchangeTarget(name, internalRequest);

			if (target == null)
				throw new CouldNotCreateExchangeException(Translate.This("could not create exchange") + " " + name);

			IMessageExchange exchange = target as IMessageExchange;

			if (exchange == null)
				throw new Exception(Translate.This("Target") + " " + name + " " + Translate.This("is not a queue"));

			return exchange;
		}

		private static ITransactionalMessageExchange GetTransactionExchange(string name, bool internalRequest)
		{
			IMessageExchange exchange = GetExchange(name, internalRequest);

			if (exchange == null)
				throw new CouldNotCreateExchangeException(Translate.This("could not create exchange") + " " + name);

			ITransactionalMessageExchange tExchange = exchange as ITransactionalMessageExchange;

			if (tExchange == null)
				throw new Exception(Translate.This("Queue") + " " + name + " " + Translate.This("is not a transactional exchange"));

			return tExchange;
		}

		public static void ClearCache()
		{
			// Manually added targets always stay. An in-memory exchange stays only while an
			// in-memory configuration still matches its name, so its contents survive a reload.
			// Every other target is recreated on the next lookup.
			foreach (string s in new ArrayList(targets.Keys)) //do this in this manner to allow modifying collection
			{
				object o = targets[s];
				if (o is IManuallyAddedDeliveryTarget) continue;
				IMessageExchange ex = targets[s] as IMessageExchange;
				bool delete = true;
				if (ex is InMemoryExchangeImpl)
				{
					foreach (ExchangeConfiguration ecd in configurations)
					{
						if (ecd.Exchanges == null) continue;
						foreach (AbstractExchangeConfiguration aec in ecd.Exchanges)
						{
							if (aec.IsCurrentConfiguration(s))
							{
								if (aec is InMemoryExchangeConfiguration)
								{
									delete = false;
									// This break leaves only the inner loop. The outer loop keeps
									// going, but delete stays false.
									break;
								}
							}
							if (!delete) break;
						}
					}
				}
				if (delete) targets.Remove(s);
			}
		}
	}
}
