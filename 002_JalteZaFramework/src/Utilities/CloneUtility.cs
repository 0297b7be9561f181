using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace JalteZa.Framework.Utilities
{
    public class CloneUtility
    {
        /// <summary>
        /// Clones an object by serializing and deserializing it.
        /// </summary>
        /// <param name="o">The object to clone.</param>
        /// <returns>The clone of the object</returns>
        public static object DeepClone(object o)
        {
            return DeepClone(o, null);
        }

        /// <summary>
        /// Clones an object by serializing and deserializing it.
        /// </summary>
        /// <param name="o">The object to clone.</param>
        /// <param name="binder">The type name/type mapping to use for serialization and deserialization.</param>
        /// <returns>The clone of the object</returns>
        public static object DeepClone(object o, SerializationBinder binder)
        {
            BinaryFormatter bf = new BinaryFormatter();
            if (binder != null)
            {
                bf.Binder = new JalteZaTranslationBinder(binder);
            }
            else
            {
                bf.Binder = new JalteZaTranslationBinder();
            }
            MemoryStream m = new MemoryStream();
            bf.Serialize(m, o);
            return bf.Deserialize(new MemoryStream(m.ToArray()));
        }

    }
}
