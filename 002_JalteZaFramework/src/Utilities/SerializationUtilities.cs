/*
 * Turns objects into BinaryFormatter byte arrays and back. Deserialize resolves type names through
 * JalteZaTranslationBinder, which looks them up with TypeUtilities.
 */
namespace JalteZa.Framework.Utilities
{
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.IO;
    
    public class SerializationUtilities
    {
        public static byte[] ToSerializedForm(object o)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new JalteZaTranslationBinder();
            MemoryStream m = new MemoryStream();
            formatter.Serialize(m, o);
            return m.ToArray();
        }
        
        public static object Deserialize(byte[] data, SerializationBinder binder)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            if (binder != null)
            {
                // The caller's binder is chained, so it is asked only when the translation lookup
                // finds no type.
                formatter.Binder = new JalteZaTranslationBinder(binder);
            }
            else
            {
                formatter.Binder = new JalteZaTranslationBinder(null);
            }
            MemoryStream m = new MemoryStream(data);
            return formatter.Deserialize(m);
        }
    }
}
