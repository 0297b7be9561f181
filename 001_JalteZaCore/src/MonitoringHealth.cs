/*
 * Holds the translated label used as the fatal health path name.
 */
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	public class MonitoringHealth
	{

        /// <summary>
        /// Translated once, when the class is first used, and shared by every monitor.
        /// </summary>
        public static string Fatal = Translate.This("Fatal Exception");
	}
}
