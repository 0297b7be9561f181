using System;
using System.Diagnostics;
using System.IO;
using JalteZa.Framework;

namespace JalteZa.Core.ExecutionEngine
{	
	/// <summary>
	/// Prints performance statistics to the performance counter
	/// </summary>
	internal abstract class PerformanceCounters
	{
		/// <summary>
		/// name used to identify counters in windows performance tool
		/// </summary>
		private const string categoryName	= "Brareza Workflow Server";
		
		/// <summary>
		/// A unique name for the instance of the counters.  In our case, 
		/// our name is the name of the orchestration.
		/// </summary>
		private string instanceName;

		/// <summary>
		/// One shared log for every counter set.
		/// </summary>
		private static readonly Log log = new Log("JalteZa.Core.ExecutionEngine.PerfCounters");

		/// <summary>
		/// Initialize the instance variables with the project name
		/// </summary>
		/// <param name="project">The project identifies the set of counters</param>
		protected PerformanceCounters(AbstractOrchestrationProject project)
		{
			// Project file name without its extension becomes the counter instance; for
			// "Orders.xml" the instance is "Orders".
			instanceName = Path.GetFileNameWithoutExtension(project.MainFile.Name);
		}

		/// <summary>
		/// Opens one performance counter.
		/// </summary>
		/// <param name="counterName">the name of the counter, ie "Errors Occurred"</param>
		/// <returns>the counter which has the instance name set</returns>
		protected PerformanceCounter OpenCounter(string counterName)
		{
			// Opening fails when the category is not registered on the machine; that is logged
			// instead of thrown, so the workflow still runs without counters.
			try
			{
				// The last argument false opens the counter writable so the runtime can update it.
				return new PerformanceCounter(categoryName,counterName,instanceName,false);
			}
			catch(Exception e)
			{
				//you may need to run lodctr manually
				log.LogException(this,e,String.Format("Failed to open performance counter '{0}'",counterName));
			}
			// Callers must handle a null counter.
			return null;	
		}
	}
}
