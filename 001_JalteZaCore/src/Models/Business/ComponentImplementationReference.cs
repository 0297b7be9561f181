/*
 * Points at a component inside a model by the two identifiers and carries a free-text Role edited
 * in a long-text editor. The three values are stored under lower-case keys, and read and write
 * must keep those keys in step.
 */
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;

namespace JalteZa.Core.Models.Business
{
    public class ComponentImplementationReference : IStorable
    {
        private string modelID;

        [Browsable(false)]
        public string ModelID
        {
            get { return modelID; }
            set { modelID = value; }
        }

        private string componentID;

        [Browsable(false)]
        public string ComponentID
        {
            get { return componentID; }
            set { componentID = value; }
        }

        private string role;

        [PropertyEditor(typeof(LongTextEditor))]
        public string Role
        {
            get { return role; }
            set { role = value; }
        }

        public void ReadFromStream(ObjectReadStream stream)
        {
            modelID = stream.GetString("modelid");
            componentID = stream.GetString("componentid");
            role = stream.GetString("role");
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("modelid", modelID);
            stream.AddValue("componentid", componentID);
            stream.AddValue("role", role);
        }

        /// <summary>
        /// Scans the array in order and compares only ComponentID, ignoring ModelID, with ordinal
        /// string equality. A null array gives false, and a null componentID matches references
        /// whose ComponentID is null.
        /// </summary>
        public static bool IsComponentIncludedToImpl(ComponentImplementationReference[] impls, string componentID)
        {
            if (impls != null)
            {
                foreach (ComponentImplementationReference impl in impls)
                {
                    if (impl.ComponentID == componentID) return true;
                }
            }
            return false;
        }
    }
}
