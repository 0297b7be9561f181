/*
 * Contract for a container of named values: values are added, read, written, removed and committed
 * by name, and the container can be cloned, compared with another one and tracked for changed root
 * elements. It also reports whether a name refers to external data.
 */
using System;
using System.Collections;

namespace JalteZa.Core.Data
{
    public interface IData
    {
        string Id { get; }
      
        void Commit();
        void Add(string name, object data);
        void Remove(string name);

        long Generation { get; }    
        object this[string name] { get; set; }
        /// <summary>
        /// These two indexers read a value by name, and the second argument is either an
        /// IDataHandler or a Type that is passed along with the name.
        /// </summary>
        object this[string name, IDataHandler handler] { get; }
        object this[string name, System.Type type] { get; }

        int Count { get; }
        bool Exists(string name);

        System.Collections.Hashtable DataCopy { get; }

        IData Clone();
        IData Clone(bool allowExternalStorage);
        void ResetChangedElements();
        string[] ChangedRootElements { get;}
        string[] RootNames { get; }

        bool ContentsEqual(IData otherData);

        string ExecutionContextID { get; set; }

        bool ExternalDataAllowed { get; set; }

        void CleanUp();

        bool IsDataExternalReference(string name);

        AbstractExternalReference GetExternalReference(string name);
    }
}
