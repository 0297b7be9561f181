/*
 * A storable, comparable pair of strings. It is streamed under the keys key and value and ordered
 * first by key, then by value.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;


namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    public class KeyValueDataType : IStorable, IComparable
    {
        string key;
        string val;

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("key", key);
            stream.AddValue("value", val);
        }

        public void ReadFromStream(ObjectReadStream stream)
        {
            key = stream.GetString("key");
            val = stream.GetString("value");
        }

        public KeyValueDataType() {}

        public KeyValueDataType(string key, string value)
        {
            this.key = key;
            this.val = value;
        }


        public string Key
        {
            get{ return key; }
            set{ key = value; }
        }

        public string Value
        {
            get{ return val; }
            set{ val = value; }
        }

        public override string ToString()
        {
            return key+" - "+val;
        }

        #region IComparable Members

        /// <summary>
        /// The same reference gives 0, and null sorts first; any other type throws. Ordering uses
        /// the strings' own CompareTo, so (a, z) sorts before (b, a) and (a, b) sorts before (a,
        /// c).
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == this)
                return 0;

            if (obj == null)
                return 1;
        
            KeyValueDataType tObj = obj as KeyValueDataType;
            if (tObj == null)
                throw new ArgumentException(Translate.This("Argument must be of type KeyValueDataType."), "obj");

            if (Key.CompareTo(tObj.Key) != 0)
                return Key.CompareTo(tObj.Key);
            else
                return Value.CompareTo(tObj.Value);
        }

        #endregion
    }
}
