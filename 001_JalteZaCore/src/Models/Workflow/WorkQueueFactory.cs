/*
 * Builds and holds the one work queue for the process. Setup must run first and creates the type
 * named in the workflow runtime properties; until then GetQueue throws.
 */
using System;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Utilities;

namespace JalteZa.Core.Models.Workflow
{
	public class WorkQueueFactory 
	{
        private static IWorkQueue _queue;

		private static object lockObject= new object();
        public static IWorkQueue GetQueue()
        {
            if (_queue == null)
                throw new Exception(Translate.This("SetupProxy must be called prior to using this queue service"));
            return _queue;
        }

		public static void Setup(IData properties)
		{
            // Checked outside and again inside the lock, so only the first call builds a queue.
            // Later calls change nothing, whatever properties they pass.
            if (_queue == null)
			{
				lock(lockObject)
				{
					if ( _queue == null)
					{
						Type internalType = TypeUtilities.FindTypeByFullName(WorkflowRuntimeProperties.GetInstance().InternalContextStorageServiceTypeName);
						if ( null == internalType)
							throw new Exception (Translate.This("could not find type") + " " + WorkflowRuntimeProperties.GetInstance().InternalContextStorageServiceTypeName);
						IWorkQueue queue = (IWorkQueue)Activator.CreateInstance(internalType);
                        queue.SetProperties(properties);
                        // Assigned only after SetProperties returns, so if configuration throws,
                        // the field stays null and Setup can be tried again.
                        _queue = queue;
					}
				}
			}
		}

	}
}
