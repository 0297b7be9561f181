namespace JalteZa.Framework.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// Utilities for reflections and types
    /// </summary>
    public static class TypeUtilities
    {

        // These functions can be called from several threads simultaneously.
        // We use the .NET Generics Dictionary, which only is thread safe *for reading*,
        // and add our own locks to guarantee that writing is thread safe.

        private static Dictionary<Type, Type[]> baseTypeCache = new Dictionary<Type, Type[]>();

        private static Dictionary<string, Type> nameTypeCache = new Dictionary<string, Type>();

        // Caching these things forever would be bad since it's a memory leak.
        // We also can't depend on changes to them.  But we can keep track of 
        // how many there are.  If that changes, we throw out the base type cache. 
        private static int baseTypeCacheAssemblyCount = 0;
        private static int nameTypeCacheAssemblyCount = 0;

        /// <summary>
        /// The next FindTypeByFullName call for this name scans the assemblies again.
        /// </summary>
        public static void RemoveTypeFromCache(string typeName)
        {
            lock (nameTypeCache)
            {
                nameTypeCache.Remove(typeName);
            }
        }

        /// <summary>
        /// Returns every non-abstract, non-array type assignable to baseType, including baseType
        /// itself, from all loaded assemblies. Results are cached per baseType while the assembly
        /// count is unchanged.
        /// </summary>
        public static Type[] FindAllPublicTypes(Type baseType)
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            Type[] result;

            lock (baseTypeCache)
            {
                // Fast path:  look in cache
                // (This is by far the most common case in a web environment)

                // The check on the count below is what keeps us from caching them for
                // all eternity
                if (assemblies.Length == baseTypeCacheAssemblyCount)
                {
                    if (baseTypeCache.TryGetValue(baseType, out result))
                        return result;
                }
                else // Slow path:  clear cache and look
                {
                    baseTypeCache.Clear();
                }
            }

            // The scan runs outside the lock so other callers are not blocked. Two threads may
            // scan for the same baseType at once, and the later store wins with an equal result.
            List<Type> list = new List<Type>();
            foreach (Assembly asm in assemblies)
            {
                try
                {
                    // Skip microsoft.mshtml.dll, because adding a reference to mshtml
                    // to our own assemblies causes asm.GetTypes() to throw a FileLoadException
                    // and we're using reflection to bypass this one
                    if (asm.FullName.StartsWith("microsoft.mshtml", StringComparison.OrdinalIgnoreCase))
                        continue;

                    // A ReflectionTypeLoadException skips the whole assembly, even its loadable
                    // types, and any other exception reaches the caller.
                    Type[] types = asm.GetTypes();

                    foreach (Type t in types)
                    {
                        if (!t.IsAbstract && !t.IsArray && baseType.IsAssignableFrom(t))
                        {
                            list.Add(t);
                        }
                    }
                }
                catch (ReflectionTypeLoadException)
                {
                    // ignore, go to next assembly
                }
            }

            result = list.ToArray();

            lock (baseTypeCache)
            {
                // Store it for next time
                baseTypeCacheAssemblyCount = assemblies.Length;
                baseTypeCache[baseType] = result;
            }

            return result;
        }


        /// <summary>
        /// Found types are cached forever, unless RemoveTypeFromCache removes them. Misses are
        /// never cached, so an unknown name rescans all assemblies on every call.
        /// </summary>
        public static Type FindTypeByFullName(string typeName)
        {
            Type ret;

            lock (nameTypeCache)
            {
                if (nameTypeCache.TryGetValue(typeName, out ret))
                    return ret;
            }

            // Don't lock around the method being called - we don't need to access 
            // the cache while this happens, and no especial penalty exists for 
            // recalculating it reading the same assembly list at the same time on
            // two different threads.  This does require that every final-row assignment
            // is an atomic operation, which it is.

            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            ret = FindTypeByFullNameNonCached(typeName, assemblies);

            // Because null is not cached, a type whose assembly loads later can still be found by
            // a later call.
            if (ret != null)
            {
                lock (nameTypeCache)
                {
                    nameTypeCache[typeName] = ret;
                    nameTypeCacheAssemblyCount = assemblies.Length;
                }
            }

            return ret;
        }



        /// <summary>
        /// Assemblies are searched in the order GetAssemblies returns them, and the first match
        /// wins. The exact name is always tried before any rewritten one.
        /// </summary>
        private static Type FindTypeByFullNameNonCached(string typeName, Assembly[] assemblies)
        {
            foreach (Assembly asm in assemblies)
            {
                Type ret = asm.GetType(typeName);
                if (ret != null)
                    return ret;
            }

            // The rewritten name is tried only when the exact name failed and DoAllReplaces
            // changed it.
            string upgradedTypeName = UpgradeUtilities.DoAllReplaces(typeName);
            if (upgradedTypeName != typeName)
            {
                foreach (Assembly asm in assemblies)
                {
                    Type ret = asm.GetType(upgradedTypeName);
                    if (ret != null)
                        return ret;
                }
            }

            return null;
        }

    }
}
