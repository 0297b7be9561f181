/*
 * Maps threads to connection contexts. Register stores a context in a static time-bound cache
 * keyed by the thread's hash code, either looked up by name through DataAccessConfigurator or
 * passed in directly, and UnRegister removes it. GetInstance reads that entry and falls back to
 * the configured default instance when the cache has none, throwing when neither exists. The key
 * helpers prefix a key with an instance name.
 */
using System;
using System.Threading;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework.DataLayer
{
	public class InstanceManager
	{
		/// <summary>
		/// With instance "Main" and key "Users", this yields "Main|Users".
		/// </summary>
		public const string instanceKey = "{0}|{1}";
		/// <summary>
		/// Static, so all threads share one cache.
		/// </summary>
		private static TimeBoundCache instances = new TimeBoundCache(new TimeSpan(1, 0, 0), new TimeSpan(0, 30, 0));
		
		/// <summary>
		/// Private, so the class cannot be instantiated and serves only through its static members.
		/// </summary>
		private InstanceManager()
		{
		}
		
		public static void Register(string instanceName, Thread thread)
		{
			IConnectionContext iinstance = DataAccessConfigurator.GetConnectionInstance(instanceName);
			if(iinstance == null) throw new Exception(string.Format(Translate.This("ConnectionInstance with name '{0}' not found."), instanceName));
			// Registering the same thread again overwrites its earlier context.
			instances[thread.GetHashCode()] = iinstance;
		}
		
		public static void Register(string instanceName)
		{
			Register(instanceName, Thread.CurrentThread);
		}
		
		public static void Register(IConnectionContext connectionInstance, Thread thread)
		{
			if(connectionInstance == null) throw new ArgumentException("connectionInstance");
			instances[thread.GetHashCode()] = connectionInstance;
		}
		
		public static void Register(IConnectionContext connectionInstance)
		{
			Register(connectionInstance, Thread.CurrentThread);
		}
		
		public static void UnRegister(Thread thread)
		{
			instances.Remove(thread.GetHashCode());
		}
		
		public static void UnRegister()
		{
			UnRegister(Thread.CurrentThread);
		}

		public static IConnectionContext GetInstance(Thread thread)
		{
			IConnectionContext context = (IConnectionContext)instances[thread.GetHashCode()];
			// Falls back to the default instance only when no context is registered for this
			// thread and a default name is configured.
			if(context == null && DataAccessConfigurator.DefaultInstanceName != null) context = DataAccessConfigurator.GetConnectionInstance(DataAccessConfigurator.DefaultInstanceName);
			if(context != null) return context;
			else throw new InvalidOperationException("No available connection instances for the given thread.");
		}

		public static IConnectionContext GetInstance()
		{
			return GetInstance(Thread.CurrentThread);
		}
		
		public static IConnectionContext GetInstance(string InstanceName)
		{
			return DataAccessConfigurator.GetConnectionInstance(InstanceName);
		}
		
		/// <summary>
		/// Uses the Name of the current thread's context and throws InvalidOperationException when
		/// no context can be found.
		/// </summary>
		public static string GetInstanceKey(string key)
		{
			return string.Format(instanceKey, GetInstance(Thread.CurrentThread).Name, key);
		}
		
		public static string BuildInstanceKey(string instance, string key)
		{
			return string.Format(instanceKey, instance, key);
		}
	}
}
