/*
 * Keeps an array whose element type's data handler stores data externally, as ExternalReference
 * objects. The handler decides the layout: either one reference holds the whole array, or each
 * element gets its own reference. Reads and writes go through ToArray, the indexer, Add and
 * Remove. In the one-reference mode these rebuild a typed array from typeName. Commit and CleanUp
 * pass straight through to every held reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using JalteZa.Core.Messaging;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data
{
	[Serializable]
	public class ExternalArrayReference : AbstractExternalReference
	{
		/// <summary>
		/// Full name of the element type. ToArray, Add and Remove resolve it through TypeUtilities
		/// to build typed arrays.
		/// </summary>
		private string typeName;
		private ExternalReference[] references;

		/// <summary>
		/// True when the handler does not store items individually. In that mode, references as
		/// built here holds at most one entry, which contains the whole array.
		/// </summary>
		private bool arrayStoredAsOne = false;

        public ExternalArrayReference()
        {

        }

		/// <summary>
		/// Accepts only arrays. It throws if the element type has no handler or if the handler is
		/// not set to store externally. In one-reference mode the whole array goes through Add as a
		/// single value; otherwise each element gets its own reference.
		/// </summary>
		public ExternalArrayReference(object o, IData d)
		{
			if (o is Array)
			{
				IDataHandler dh = ComponentClassHandler.GetInstance().GetHandlerForType(o.GetType().GetElementType());
                typeName = o.GetType().GetElementType().FullName;
                if (dh == null) throw new Exception(Translate.This("could not find handler for ") + o.GetType().GetElementType());
				if (!dh.StoreExternally())
					throw new Exception(Translate.This("this data type is "
						+ "not set to store externally ") + o.GetType().GetElementType());
				arrayStoredAsOne = !dh.StoreArrayItemsIndividually();
				if (arrayStoredAsOne)
				{
					Add(o, d);
				} else
				{
					IEnumerator enumer =
						(o as Array).GetEnumerator();
					while (enumer.MoveNext())
					{
						object o1 = enumer.Current;
						Add(o1, d);
					}
				}
			} else
			{
				throw new Exception(
					Translate.This("can only use this with an array"));
			}
		}

		/// <summary>
		/// Counts references, not elements, so in one-reference mode it is 0 or 1 whatever the
		/// array size.
		/// </summary>
		public int Length
		{
			get
			{
				return references == null ? 0 : references.Length;
			}
		}

		public string TypeName
		{
			get
			{
				return typeName;
			}
			set
			{
				typeName = value;
			}
		}

		public ExternalReference[] References
		{
			get
			{
				return references;
			}
			set
			{
				references = value;
			}
		}

		public bool ArrayStoredAsOne
		{
			get
			{
				return arrayStoredAsOne;
			}
			set
			{
				arrayStoredAsOne = value;
			}
		}

		/// <summary>
		/// In one-reference mode a read fetches the whole array, and a write copies it, changes one
		/// slot and stores the copy back through Set. Otherwise the call goes straight to that
		/// element's own reference. The index is not range-checked here, so the array access throws
		/// for out-of-range values.
		/// </summary>
		public object this[int index, IData d]
		{
			get
			{
				if (ArrayStoredAsOne)
				{
					return ToArray()[index];
				} else
				{
					return References[index].Get();
				}
			}
			set
			{
				if (ArrayStoredAsOne)
				{
					object[] o = ToArray();
					o[index] = value;
					if (references == null || references.Length == 0)
					{
						references = new ExternalReference[]{
							new ExternalReference(o, d)
						};
					} else
					{
						references[0].Set(o, d);
					}

				} else
				{
					References[index].Set(value, d);
				}
			}
		}

		/// <summary>
		/// Returns an array typed by typeName. In one-reference mode it returns the stored array as
		/// fetched, or an empty typed array when nothing is stored. Otherwise it calls Get on each
		/// reference in order, which may read from the exchange.
		/// </summary>
		public object[] ToArray()
		{
			ArrayList ret = new ArrayList();
			if (ArrayStoredAsOne)
			{
				if (references == null || references.Length == 0)
				{
					return (object[])ret.ToArray(
							TypeUtilities.FindTypeByFullName(typeName));
				}
				return (object[])references[0].Get();
			} else
			{
				if (references != null)
				{
					foreach (ExternalReference m in references)
					{
						object o = m.Get();
						ret.Add(o);
					}
				}
				return (object[])ret.ToArray(TypeUtilities.FindTypeByFullName(typeName));
			}
		}

		/// <summary>
		/// Flattens an array argument one level, so adding [c, d] to [a, b] gives [a, b, c, d],
		/// while a single value adds one item. In one-reference mode the whole array is rebuilt and
		/// written back through Set, which marks it dirty. Otherwise one new reference per item is
		/// appended.
		/// </summary>
		public void Add(object o, IData d)
		{
			if (arrayStoredAsOne)
			{
				ArrayList a = new ArrayList();
				object[] m = ToArray();
				if (m != null && m.Length != 0)
					a.AddRange(m);
				if (o is Array)
				{
					foreach (object ob in (o as Array))
					{
						a.Add(ob);
					}
				} else
				{
					a.Add(o);
				}
				if (references == null || references.Length == 0)
				{
					references = new ExternalReference[]{
						new ExternalReference(
							a.ToArray(TypeUtilities.FindTypeByFullName(typeName)),
							d)};
				} else
				{
					references[0].Set(
						a.ToArray(TypeUtilities.FindTypeByFullName(typeName)),
						d);
				}
			} else
			{
				List<ExternalReference> referenceList = new List<ExternalReference>();
				if (references != null)
					referenceList.AddRange(references);
				if (o is Array)
				{
					foreach (object ob in (o as Array))
					{
						referenceList.Add(new ExternalReference(ob, d));
					}
				} else
				{
					referenceList.Add(new ExternalReference(o, d));
				}
				references = referenceList.ToArray();
			}
		}

		/// <summary>
		/// Cleans every held reference and then forgets them, so Length becomes 0.
		/// </summary>
		public override void CleanUp()
		{
			if (references != null)
			{
				foreach (ExternalReference r in references)
				{
					r.CleanUp();
				}
				references = null;
			}
		}

		/// <summary>
		/// Drops items that are the same object as o, compared by reference and not by Equals. In
		/// individual mode each reference is read with Get to compare. In one-reference mode the
		/// filtered array is stored back even when nothing matched.
		/// </summary>
		internal void Remove(object o, OrchestrationData d)
		{
			if (arrayStoredAsOne)
			{
				ArrayList a = new ArrayList();
				object[] m = ToArray();
				if (m != null && m.Length != 0)
				foreach (object om in m)
				{
					if (om != o)
					{
						a.Add(om);
					}
				}
				if (references == null || references.Length == 0)
				{
					references = new ExternalReference[]{
						new ExternalReference(
							a.ToArray(TypeUtilities.FindTypeByFullName(typeName)),
							d)};
				} else
				{
					references[0].Set(
						a.ToArray(TypeUtilities.FindTypeByFullName(typeName)),
						d);
				}
			} else
			{
				List<ExternalReference> referenceList = new List<ExternalReference>();
				if (references != null && references.Length != 0)
				{
					foreach(ExternalReference rf in references)
						if (rf.Get() != o)
						{
							referenceList.Add(rf);
						}
				}
				
				references = referenceList.ToArray();
			}

		}

		/// <summary>
		/// Passes the commit to each held reference; with none held it does nothing.
		/// </summary>
		public override void Commit(IData data)
		{
			if (references != null)
			{
				foreach (ExternalReference r in references)
				{
					r.Commit(data);
				}
			}
		}
	}
}
