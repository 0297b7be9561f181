/*
 * Sorts pending component runs by the ExecutionOrder value of each component type's
 * ComponentExecutionOrderAttribute, lowest first. ToExecute pairs a component with its data, and
 * the comparer caches each type's order in a static table shared by every instance.
 */
using System;
using System.Collections;
using JalteZa.Core.Data;

namespace JalteZa.Core.ExecutionEngine
{

	internal class ToExecute
	{
		public IOrchestrationComponent comp;
		public JalteZa.Core.Data.IData data;
		public ToExecute(IOrchestrationComponent comp, JalteZa.Core.Data.IData data)
		{
			this.comp = comp;
			this.data = data;
		}
	}



	internal class ExecutionOrderComparison : IComparer
	{
		/// <summary>
		/// Keyed by component type. A type without the attribute maps to 0, so it sorts after a
		/// type marked -1 and before one marked 5.
		/// </summary>
		private static Hashtable execOrder = new Hashtable();
		public int Compare(object  x, object  y)
		{
			ToExecute left = x as ToExecute;
			ToExecute right = y as ToExecute;
			// Each lookup-then-insert runs under the lock, so two sorts on different threads
			// cannot both try to Add the same type, which Hashtable would reject.
			lock(execOrder)
			{
				if(!execOrder.ContainsKey(left.comp.GetType()))
				{
					object []atts = left.comp.GetType().GetCustomAttributes(typeof(ComponentExecutionOrderAttribute),true);
					if(atts == null || atts.Length == 0)
						execOrder.Add(left.comp.GetType(),0);
					else
					{
						// Only the first attribute found is used.
						ComponentExecutionOrderAttribute att = atts[0] as ComponentExecutionOrderAttribute;
						execOrder[left.comp.GetType()]= att.ExecutionOrder;
					}
				}
			}
			lock(execOrder)
			{
				if(!execOrder.ContainsKey(right.comp.GetType()))
				{
					object []atts = right.comp.GetType().GetCustomAttributes(typeof(ComponentExecutionOrderAttribute),true);
					if(atts == null || atts.Length == 0)
						execOrder.Add(right.comp.GetType(),0);
					else
					{
						ComponentExecutionOrderAttribute att = atts[0] as ComponentExecutionOrderAttribute;
						execOrder[right.comp.GetType()]= att.ExecutionOrder;
					}
				}
			}
			
			int l = (int)execOrder[left.comp.GetType()];
			int r = (int)execOrder[right.comp.GetType()];

			return l.CompareTo(r);
		}

	}

}
