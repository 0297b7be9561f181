/*
 * A mapped record for the ObjectSerializedStorage table that holds a single byte array; it has no
 * id or change tracking of its own.
 */
namespace JalteZa.Core.Messaging.Implementations
{
    using JalteZa.Framework;
    using JalteZa.Core.Data;
    [RelationalMappingTable("ObjectSerializedStorage")]
    public class JalteZaSerializedObjectStorage 
    {
        [RelationalMappingField]
        private byte[] data;

        
        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }

        public JalteZaSerializedObjectStorage()
        {
        }
    }
}
