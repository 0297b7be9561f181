using System;
using System.Reflection;
using System.Collections;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	/// <summary>
	/// RegistrationBase implements registration methods with an
	/// interface or base class as the key.  This is often used
	/// along side the interface classes it registers.  For example,
	/// in the form registration.  The classes that implement the
	/// form actions, etc. derive from RegistrationBase.
	/// </summary>
	public class RegistrationBase
	{
		/// <summary>
		/// Determines if an object type has been mapped.
		/// </summary>
		/// <param name="type"></param>
		/// <returns>Returns true if the type has been mapped, false otherwise.</returns>
		public bool IsTypeSupported(Type type)
		{
			// Goes through the same walk and cache as GetObject.
			return(GetObject(type) != null);
		}

		/// <summary>
		/// Maps an object to a type for later retrieval.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="o"></param>
		public void RegisterObjectForType(Type type, object o )
		{
			// Set dirty for caching
			hits.Clear();

			// Hashtable.Add throws on an existing key, so an earlier mapping is removed first. The
			// cache was cleared because a cached hit could name the old object.
			if(map.Contains(type))
			{
				map.Remove(type);
			}

			map.Add( type, o );
		}

		/// <summary>
		/// Removes a type mapping if one exists for the class type specified.  This
		/// effects both type mappings for the class supplied and the class's interfaces.
		/// 
		/// We use this most commonly to create an inheritance and impose different
		/// types by removing the type of the base class.
		/// </summary>
		/// <param name="t">Type of object to remove mapping for.</param>
		public void ClearType(Type t)
		{
			// Set dirty for caching
			hits.Clear();

			if(map.Contains(t))
			{
				map.Remove(t);
			}
		}

		/// <summary>
		/// Finds an object from the registry based on a type dereference.
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		protected object GetObject(Type type)
		{
			if (null == type)
				throw new Exception(Translate.This("you must send in a type to this method"));

			// Only successful lookups are cached; a miss walks the hierarchy again on every call.
			if( hits.ContainsKey( type ) )
				return hits[type];
			
			Type currentType = type;

			// object itself is never matched, so typeof(object) and types that only fit object
			// return null.
			while(currentType != typeof(object))
			{
				object [] interfaces = currentType.GetInterfaces();
				
				if((interfaces == null) || (interfaces.Length == 0))
				{
					// check the map obj entries...
					IDictionaryEnumerator mapenum = map.GetEnumerator();
					
					while(mapenum.MoveNext())
					{
						Type entryType = (Type) mapenum.Key;
						
						//test for a fit..
						if(currentType == entryType)
						{
							// Cache the mapping
							object o = map[entryType];
							hits[type] = o;
							return o;
						}
					}

					// Interfaces and object have no base type, which ends the walk.
					currentType = currentType.BaseType;
					if( currentType == null )
						break; // We are at the base object.
				}
				else
				{
					// first if there is a base type and the base type has interfaces (an interface type has none)

					IEnumerator bse = (currentType.BaseType == null ? Type.EmptyTypes : currentType.BaseType.GetInterfaces()).GetEnumerator();

					// Only interfaces introduced at this level are tested, so the nearest level in
					// the hierarchy claims the type before its base does.
					ArrayList al = new ArrayList(interfaces);

					while(bse.MoveNext())
						al.Remove(bse.Current);
				
					IDictionaryEnumerator mapenum = map.GetEnumerator();
					
					// When several entries fit at the same level, Hashtable enumeration order
					// decides which one wins.
					while(mapenum.MoveNext())
					{
						Type entryType = (Type) mapenum.Key;
						
						//test for a fit..
						if(currentType == entryType)
						{
							hits[type] = map[entryType];
							return map[entryType];
						}

						IEnumerator current = al.GetEnumerator();

						while( current.MoveNext() )
						{
							if( current.Current == entryType )
							{
								// Cache the mapping
								object o = map[entryType];
								hits[type] = o;
								return o;
							}
						}
					}

					currentType = currentType.BaseType;
					if( currentType == null )
						break; // We are at the base object.
				}
			}


			return null;
		}

		/// <summary>
		/// keeps a registry of the object
		/// </summary>
		private Hashtable map = new Hashtable();

		//cache previous queries for efficiency.
		private Hashtable hits = new Hashtable();
	}
}
