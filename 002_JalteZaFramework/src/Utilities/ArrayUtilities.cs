/*
 * Static helpers for arrays: an order-insensitive equality test, filters that drop null or empty
 * entries into a new array, an emptiness test and a duplicate check. Each builds new collections
 * and leaves the caller's array unchanged.
 */
using System;
using System.Collections;

namespace JalteZa.Framework.Utilities
{
    public class ArrayUtilities
    {
        [System.Obsolete("Use Type.MakeArrayType")]
        public static System.Type GetArrayTypeFromType(Type t)
        {
            return t.MakeArrayType();
        }

        /// <summary>
        /// Compares contents regardless of order by sorting clones, so the elements must be
        /// mutually comparable. Example: {1,2,2} and {2,1,2} both sort to {1,2,2} and match, while
        /// {1,1,2} and {1,2,2} differ at index 1.
        /// </summary>
        public static bool ArraysMatch(object[] array1, object[] array2)
        {
            if (array1 == null && array2 == null) return true;
            if (array1 == null || array2 == null) return false;
            if (array1.Length != array2.Length) return false;
            object[] array1Sorted = (object[])array1.Clone();
            object[] array2Sorted = (object[])array2.Clone();
            Array.Sort(array1Sorted);
            Array.Sort(array2Sorted);
            for (int i = 0; i < array1Sorted.Length; i++)
            {
                if (!array1Sorted[i].Equals(array2Sorted[i])) return false;
            }

            return true;
        }

        /// <summary>
        /// A null input gives an empty array of outputType; every kept element must be assignable
        /// to outputType or ToArray throws.
        /// </summary>
        public static Array CleanNulls(Array array, Type outputType)
        {
            ArrayList list = new ArrayList();
            if (array != null)
            {
                foreach (object o in array)
                {
                    if (o != null) list.Add(o);
                }
            }

            return list.ToArray(outputType);
        }

        /// <summary>
        /// Drops null and zero-length entries only; whitespace-only strings are kept.
        /// </summary>
        public static string[] CleanEmptyAndNull(string[] array)
        {
            ArrayList list = new ArrayList();
            if (array != null)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    object o = array[i];
                    if (o != null && o is string && ((string)o).Length != 0) list.Add(o);
                }
            }
                return (string[])list.ToArray(typeof(string));
        }

        public static bool IsEmpty(Array arr)
        {
            return arr == null || arr.Length == 0;
        }

        /// <summary>
        /// Checks for duplicates in an array
        /// </summary>
        /// <param name="array">Any array to examine for duplicates</param>
        /// <returns>True of duplicates exist, false if they do not</returns>
        public static bool HasDuplicates(Array array)
        {
            // Sorting puts equal elements next to each other, so comparing neighbours finds any
            // duplicate; arrays with zero or one element return false.
            bool duplicates = false;
            ArrayList sortedList = new ArrayList(array);
            sortedList.Sort();
            for (int i = 1; i < sortedList.Count; i++)
            {
                if (sortedList[i].Equals(sortedList[i - 1]))
                {
                    duplicates = true;
                    break;
                }
            }
            return duplicates;
        }
    }
}
