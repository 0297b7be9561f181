/*
 * Simple converters for Type, the System.Drawing size, point and colour structures, and TimeSpan,
 * plus a relationship converter for PointF arrays. Each stores one string form: two coordinates
 * joined by '|', a tick count, a full type name, or an ARGB integer or "sys:" name for colours. On
 * bad input, Size, SizeF, TimeSpan and non-numeric Color text return
 * SerializableTypeConverter.Instance; Type and PointF throw a translated exception; Point lets the
 * parse exception escape. Color keeps a lazily built, shared lookup of named colours keyed by
 * ARGB.
 */
using System;
using System.Collections.Generic;
using JalteZa.Framework.Translation;
using System.Globalization;

namespace JalteZa.Framework {
    public class TypeTypeConverter : ObjectStorageSimpleTypeConverter {
        #region ObjectStorageSimpleTypeConverter Members

        public string ConvertToString(object o) {
            Type t = (Type)o;
            // Writes the namespace-qualified name without the assembly, so reading relies on
            // ObjectStorage.LocateType finding the type from that name alone.
            return t.FullName;
        }

        public object ConvertFromString(string value, Type t) {
            Type found = ObjectStorage.LocateType(value);
            // A name that cannot be resolved throws instead of returning a placeholder.
            if (found == null)
                throw new Exception(Translate.This("could not find type ") + value);

            return found;
        }

        #endregion
        static private readonly Log log = new Log("Type Converter");
    }

    public class SizeTypeConverter : ObjectStorageSimpleTypeConverter {
        #region ObjectStorageSimpleTypeConverter Members

        public string ConvertToString(object o) {
            System.Drawing.Size size = (System.Drawing.Size)o;
            // Stored as "Width|Height", e.g. a 640 by 480 size becomes "640|480".
            return size.Width.ToString(CultureInfo.InvariantCulture) + "|" + size.Height.ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(string value, Type t) {
            // Any failure, such as null, "640" with no second part, or non-numeric text, is caught
            // and yields SerializableTypeConverter.Instance. Text after a second '|' is ignored.
            try {
                string[] pts = value.Split('|');
                return new System.Drawing.Size(int.Parse(pts[0], CultureInfo.InvariantCulture), int.Parse(pts[1], CultureInfo.InvariantCulture));
            }
            catch {
                return SerializableTypeConverter.Instance;
            }
        }
        #endregion
    }

    public class SizeFTypeConverter : ObjectStorageSimpleTypeConverter {
        #region ObjectStorageSimpleTypeConverter Members

        public string ConvertToString(object o) {
            System.Drawing.SizeF size = (System.Drawing.SizeF)o;
            return size.Width.ToString(CultureInfo.InvariantCulture) + "|" + size.Height.ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(string value, Type t) {
            try {
                string[] pts = value.Split('|');
                return new System.Drawing.SizeF(float.Parse(pts[0], CultureInfo.InvariantCulture), float.Parse(pts[1], CultureInfo.InvariantCulture));
            }
            catch {
                return SerializableTypeConverter.Instance;
            }
        }
        #endregion
    }

    public class ColorTypeConverter : ObjectStorageSimpleTypeConverter
    {
        /// <summary>
        /// ARGB-to-colour table of named non-system colours; ConvertFromString builds it on first
        /// use, and all instances share it.
        /// </summary>
        private static Dictionary<int, System.Drawing.Color> knownColors;
        #region ObjectStorageSimpleTypeConverter Members

        public string ConvertToString(object o)
        {
            System.Drawing.Color c = (System.Drawing.Color)o;
            // System colours are kept by name, e.g. "sys:Control", so they resolve to the current
            // system value when read.
            if (c.IsSystemColor)
            {
                System.Drawing.KnownColor kc = c.ToKnownColor();
                return "sys:" + kc;
            }
            else
                return c.ToArgb().ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(string value, Type t)
        {
            if (value != null && value.StartsWith("sys:"))
            {
                // Color.FromName returns a colour with ARGB 0, rather than failing, when the name
                // after "sys:" is not a known colour.
                return System.Drawing.Color.FromName(value.Substring(4));
            }
            else
            {
                int iVal;
                // Null or non-integer text yields SerializableTypeConverter.Instance.
                if (!Int32.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out iVal))
                    return SerializableTypeConverter.Instance;

                // Zero maps back to Color.Empty, whose ARGB value is also 0, instead of an unnamed
                // colour from FromArgb.
                if (iVal == 0)
                    return System.Drawing.Color.Empty;

                // Optimisation - Connversion of known colours
                if (knownColors == null)
                {
                    // Colours with the same ARGB value overwrite each other, so the later
                    // KnownColor entry wins. System colours are skipped, so a plain value never
                    // comes back as a system colour.
                    Dictionary<int, System.Drawing.Color> knownColorsTemp = new Dictionary<int, System.Drawing.Color>();
                    foreach (System.Drawing.KnownColor kc in Enum.GetValues(typeof(System.Drawing.KnownColor)))
                    {
                        System.Drawing.Color col = System.Drawing.Color.FromKnownColor(kc);
                        if (!col.IsSystemColor)
                            knownColorsTemp[col.ToArgb()] = col;
                    }
                    // The table is filled in a local and published with one reference assignment,
                    // so readers see either null or a complete table. Two threads may both build
                    // it; the last assignment is the one kept.
                    knownColors = knownColorsTemp; // atomic assignment - so not synchronised
                }
                System.Drawing.Color c;
                if(knownColors.TryGetValue(iVal, out c))
                    return c;

                return System.Drawing.Color.FromArgb(iVal);
            }
        }
        #endregion
    }

    public class TimespanTypeConverter : ObjectStorageSimpleTypeConverter {
        #region ObjectStorageSimpleTypeConverter Members

        public string ConvertToString(object o) {
            TimeSpan pt = (TimeSpan)o;
            // Stored as a tick count, e.g. one second is "10000000".
            return pt.Ticks.ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(string value, Type t) {
            try {
                // Null, non-numeric or out-of-range text yields
                // SerializableTypeConverter.Instance.
                return new TimeSpan(Int64.Parse(value, CultureInfo.InvariantCulture));
            } catch {
                return SerializableTypeConverter.Instance;
            }
        }
        #endregion
    }

    public class PointTypeConverter : ObjectStorageSimpleTypeConverter {
        #region ObjectStorageSimpleTypeConverter Members

        public string ConvertToString(object o) {
            System.Drawing.Point pt = (System.Drawing.Point)o;
            return pt.X.ToString(CultureInfo.InvariantCulture) + "|" + pt.Y.ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(string value, Type t) {

            // Nothing is caught here. Null, a missing second part or bad numbers throw
            // NullReferenceException, IndexOutOfRangeException, FormatException or
            // OverflowException straight to the caller.
            string[] pts = value.Split('|');
            return new System.Drawing.Point(int.Parse(pts[0], CultureInfo.InvariantCulture), int.Parse(pts[1], CultureInfo.InvariantCulture));


        }
        #endregion
    }

    public class PointFTypeConverter : ObjectStorageSimpleTypeConverter {
        #region ObjectStorageSimpleTypeConverter Members

        public string ConvertToString(object o) {
            System.Drawing.PointF pt = (System.Drawing.PointF)o;
            return pt.X.ToString(CultureInfo.InvariantCulture) + "|" + pt.Y.ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(string value, Type t) {

            try {
                string[] pts = value.Split('|');
                return new System.Drawing.PointF(float.Parse(pts[0], CultureInfo.InvariantCulture), float.Parse(pts[1], CultureInfo.InvariantCulture));
            }
            catch (Exception e) {
                // Every parse failure is rethrown as a translated Exception that carries the text
                // and keeps the original as its inner exception.
                throw new Exception(Translate.This("could not parse point from ") + value, e);
            }

        }
        #endregion
    }

    /// <summary>
    /// Stores each PointF as "X|Y" under its index key, and can also read data in
    /// ArrayTypeConverter's format.
    /// </summary>
    internal sealed class PointFArrayConverter : ObjectStorageRelationshipTypeConverter {
        private static readonly CultureInfo culture = CultureInfo.InvariantCulture;
        private static readonly char[] separators = new char[] { '|' };

        #region ObjectStorageRelationshipTypeConverter Members

        public ObjectStorageObjectData AddObject(ObjectStorageContainer container, ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value) {
            System.Drawing.PointF[] a = (System.Drawing.PointF[])value;
            for (int i = 0; i < a.Length; i++)
                myData.AddValue(i.ToString(culture), a[i].X.ToString(culture) + "|" + a[i].Y.ToString(CultureInfo.InvariantCulture), ObjectStorageValueType.data);

            return myData;
        }

        public object GetObject(ObjectStorageContainer container, ObjectStorageObjectData values, Type type, ObjectStorageErrorHandler errorHandler) {
            // When OptionalData equals ArrayTypeConverter.ISerFormat, a new ArrayTypeConverter
            // decodes the whole object and the per-value parsing below is skipped.
            if (values.OptionalData == ArrayTypeConverter.ISerFormat) {
                // to restore old files (pre 4.1.46)
                return (new ArrayTypeConverter()).GetObject(container, values, type, errorHandler);
            }

            ObjectStorageValue[] vals = values.Values;
            System.Drawing.PointF[] pts = new System.Drawing.PointF[vals.Length];
            for(int i = 0; i < vals.Length; i++) {
                // Parts after the second are ignored, and a value without '|' throws
                // IndexOutOfRangeException.
                string[] p = vals[i].Value.Split(separators);
                // Assigning to pts[i].X changes the array element itself, because elements of a
                // struct array are variables; copying the element to a local first would change
                // only the copy.
                pts[i].X = float.Parse(p[0], culture);
                pts[i].Y = float.Parse(p[1], culture);
            }
            return pts;
        }

        #endregion
    }
}
