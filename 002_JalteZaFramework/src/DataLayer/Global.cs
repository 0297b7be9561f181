/*
 * Forwards each data-layer log call and indent change to the shared Log4netHelper instance, after
 * turning the caller's source into the type to log under.
 */
using System;

namespace JalteZa.Framework.DataLayer
{
	/// <summary>
	/// Logging for the data layer through <see cref="Log4netHelper"/>. The source is the object
	/// that logs or its type.
	/// </summary>
	internal static class Global
	{
		private static Type TypeOf(object sourceOrType)
		{
			// A Type passed in is used as it is, so static code can log with typeof(...); any
			// other object logs under its runtime type, and a null source throws
			// NullReferenceException from GetType.
			Type type = sourceOrType as Type;
			return type ?? sourceOrType.GetType();
		}

		public static void LogDebug(object sourceOrType, string message, params object[] args)
		{
			Log4netHelper.Instance.LogDebug(TypeOf(sourceOrType), message, args);
		}

		public static void LogInfo(object sourceOrType, string message, params object[] args)
		{
			Log4netHelper.Instance.LogInfo(TypeOf(sourceOrType), message, args);
		}

		public static void LogWarning(object sourceOrType, string message, params object[] args)
		{
			Log4netHelper.Instance.LogWarning(TypeOf(sourceOrType), message, args);
		}

		public static void LogError(object sourceOrType, Exception ex, string message, params object[] args)
		{
			Log4netHelper.Instance.LogError(TypeOf(sourceOrType), ex, message, args);
		}

		/// <summary>
		/// Indentation lives in the shared helper, so each IncreaseIndent needs a matching
		/// DecreaseIndent to restore later output.
		/// </summary>
		public static void IncreaseIndent()
		{
			Log4netHelper.Instance.IncreaseIndent();
		}

		public static void DecreaseIndent()
		{
			Log4netHelper.Instance.DecreaseIndent();
		}
	}
}
