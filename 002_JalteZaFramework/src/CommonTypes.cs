/*
 * Process-wide name-to-Type registry held in one static instance created when the class loads; the
 * static helpers forward to it. Adding an existing name replaces the entry, and an unknown name
 * yields null because Hashtable returns null for missing keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace JalteZa.Framework
{
    public class CommonTypes
    {
        Hashtable types = new Hashtable();

        private static CommonTypes common = new CommonTypes();

        private CommonTypes()
        {

        }

        public static CommonTypes GetInstance()
        {
            return common;
        }

        public void Add(string name, Type type)
        {
            if (types.ContainsKey(name)) types.Remove(name);
            types.Add(name, type);
        }

        public Type this[string name]
        {
            get { return (Type)types[name]; }
        }

        public static void AddCommonType(string name, Type type)
        {
            common.Add(name, type);
        }

        public static Type GetCommonType(string name)
        {
            return common[name];
        }
    }

}
