/*
 * Keeps per-object metadata, such as the primary key, the owning exchange name and edit marks, in
 * a string-keyed store, and tracks whether a mapped object has changed since a mapper captured it.
 * TakeSnapshot records the current value of every mapped field and the primary keys of related
 * child objects. IsDirty combines the stored marks with IsObjectUpdated, which walks the same
 * members in the same way and compares them with that snapshot. SetValue fills the store and drops
 * a key when given null. StorageInfo can replace the whole store at once.
 */
using System;
using System.ComponentModel;

namespace JalteZa.Core.Messaging.Implementations
{
    using System.Collections.Generic;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Framework.Utilities;
    using JalteZa.Framework;
    [Serializable()]
    public abstract class AbstractRelationalMappingObject : AbstractValidationObject
    {
        /// <summary>
        /// Keys into the metadata store: EXCHANGE_NAME decides NewObject, PK_ID_KEY holds the
        /// lazily created primary key, LAST_EDIT is set by MarkDirty and CREATED_BY_MAPPER is set
        /// by TakeSnapshot, and all four feed IsDirty.
        /// </summary>
        public static string EXCHANGE_NAME_KEY = "EXCHANGE_NAME";
        public static string PK_ID_KEY = "PK_ID_KEY";
        public static string LAST_EDIT_TIMESTAMP = "LAST_EDIT";
        public static string CREATED_BY_MAPPER = "CREATED_BY_MAPPER";


        /// <summary>
        /// Metadata entries by key; a key is present only while its value is non-null, because
        /// SetValue removes entries that are set to null.
        /// </summary>
        private Dictionary<string, KeyValueDataType> _storageInfo = new Dictionary<string, KeyValueDataType>();
        /// <summary>
        /// Maps each member name to what TakeSnapshot captured: a string array of child keys, a
        /// single key or null, or the raw field value. It is empty until the first snapshot, and
        /// IsObjectUpdated treats an empty snapshot as changed.
        /// </summary>
        private Dictionary<string, object> _snapshotInfo = new Dictionary<string, object>();
        
        public virtual void BeforeSave()
        { }

      

        protected AbstractRelationalMappingObject()
            :base()
        { }

        /// <summary>
        /// On the first call this creates and stores a new GUID string, so later calls return the
        /// same value. TakeSnapshot and IsObjectUpdated call it on children, so taking or comparing
        /// a snapshot can assign keys to children that had none.
        /// </summary>
        public string GetPrimaryKeyId()
        {            
            KeyValueDataType storeValue = GetValue(PK_ID_KEY);
            if (storeValue == null)
            {
                string result = Guid.NewGuid().ToString();
                SetValue(PK_ID_KEY, result);
                return result;
            }
            return storeValue.Value;
        }


        /// <summary>
        /// Unlike GetPrimaryKeyId, reading this never creates a key; it returns null when none has
        /// been set.
        /// </summary>
        public string PrimaryKeyID
        {
            get
            {
                KeyValueDataType storeValue = GetValue(PK_ID_KEY);
                if (storeValue == null)
                {
                    return null;
                }
                return storeValue.Value;
            }
        }

        /// <summary>
        /// Passing null removes the stored key, so the next GetPrimaryKeyId call creates a new
        /// GUID.
        /// </summary>
        public void SetPrimaryKeyId(String id)
        {
            SetValue(PK_ID_KEY, id);
        }
      

        /// <summary>
        /// The object is clean only when four things hold: no LAST_EDIT mark, an exchange name is
        /// stored, CREATED_BY_MAPPER is set, and IsObjectUpdated finds no change. A freshly
        /// constructed object has no exchange name, so it is always dirty. A snapshotted object
        /// with an exchange name stays clean until MarkDirty runs or a tracked member changes.
        /// </summary>
        public virtual bool IsDirty() { return !(GetValue(LAST_EDIT_TIMESTAMP) == null && !NewObject && GetValue(CREATED_BY_MAPPER)!=null) || IsObjectUpdated(); }

        /// <summary>
        /// Any LAST_EDIT value makes IsDirty true; the timestamp text itself is never compared.
        /// </summary>
        public void MarkDirty()
        {
            SetValue(LAST_EDIT_TIMESTAMP, DateTime.Now.ToString());
        }
        
      

        public bool NewObject { get { return GetValue(EXCHANGE_NAME_KEY) == null; } }


        /// <summary>
        /// The getter returns a new array, so changing the array leaves the store alone, but the
        /// entries in it are the same objects the store holds. The setter clears the store and
        /// re-adds each entry through SetValue. Entries with a null value are dropped, a repeated
        /// key keeps its last value, and a null array just empties the store.
        /// </summary>
        [Browsable(false)]
        public KeyValueDataType[] StorageInfo
        {
            get
            {
                return new List<KeyValueDataType>(_storageInfo.Values).ToArray();
            }
            set
            {
                _storageInfo.Clear();
                if (value != null)
                {
                    foreach (KeyValueDataType info in value)
                    {
                        SetValue(info.Key, info.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the live entry, so setting its Value changes the store directly; an absent key
        /// gives null.
        /// </summary>
        public KeyValueDataType GetValue(string key)
        {

            if (_storageInfo.ContainsKey(key))
                return _storageInfo[key];
            return null;
        }


        /// <summary>
        /// There are four cases. An existing key with null removes the entry, and an existing key
        /// with a value updates the entry in place. An absent key with a value adds a new entry,
        /// and an absent key with null does nothing.
        /// </summary>
        public void SetValue(string key, string value)
        {
            KeyValueDataType info = GetValue(key);
            if (info != null)
            {
                if (value == null)
                {
                    RemoveValue(key);
                }
                else
                {
                    info.Value = value;
                }
            }
            else
            {
                if (value != null)
                {
                    info = new KeyValueDataType(key, value);
                    _storageInfo[key] = info;
                }
            }
        }

        public void RemoveValue(string key)
        {
            if (_storageInfo.ContainsKey(key))
                _storageInfo.Remove(key);
        }

      

      

        #region snapshotstuff

        /// <summary>
        /// Must run only after the mapped members hold their loaded values, because IsObjectUpdated
        /// compares against what is captured here. Setting CREATED_BY_MAPPER first is what lets
        /// IsDirty return false at all. Members whose type, or array element type, derives from
        /// this class are recorded according to their relationship attribute. Other members are
        /// recorded only if they carry RelationalMappingFieldAttribute.
        /// </summary>
        internal void TakeSnapshot()
        {
            SetValue(AbstractRelationalMappingObject.CREATED_BY_MAPPER, "true");

            PropertyOrVariableInfo[] objectInfo = DataUtilities.GetInfoForClass(this.GetType(), true, false);
            foreach (PropertyOrVariableInfo childPropertyInfo in objectInfo)
            {
                //see if it's one of our acceptable data types
                Type childType = childPropertyInfo.DataType;
                bool arrayType = childType.IsArray;
                if (arrayType) //it's an array, get the element type
                    childType = childType.GetElementType();

                //save it off
                if (typeof(AbstractRelationalMappingObject).IsAssignableFrom(childType))
                {
                    // A related member without a relationship attribute is left out of the
                    // snapshot and is also skipped when comparing.
                    AbstractRelationshipAttribute relAttribute = AbstractRelationshipAttribute.Of(childPropertyInfo.Target);
                    if (relAttribute != null)
                    {
                        if (relAttribute is RelationalMappingJoinTableRelationshipAttribute)
                        {
                            List<string> ids = GetIds(childPropertyInfo);

                            _snapshotInfo[childPropertyInfo.Name] = ids.ToArray();

                        }
                        else if (relAttribute is RelationalMapingNonOwnedKeyRelationshipAttribute)
                        {
                            if (arrayType)
                            {
                                List<string> ids = GetIds(childPropertyInfo);
                                _snapshotInfo[childPropertyInfo.Name] = ids.ToArray();
                            }
                            else
                            {
                                // A single child is recorded only by its primary key, or null when
                                // unset, so changes inside the child object are not seen here.
                                AbstractRelationalMappingObject childInstance = childPropertyInfo.GetValue(this) as AbstractRelationalMappingObject;
                                if (childInstance != null)
                                {
                                    _snapshotInfo[childPropertyInfo.Name] = childInstance.GetPrimaryKeyId();
                                }
                                else
                                {
                                    _snapshotInfo[childPropertyInfo.Name] = null;
                                }
                            }
                        }
                        else if (relAttribute is RelationalMappingOwnedKeyRelationshipAttribute)
                        {
                            AbstractRelationalMappingObject childInstance = childPropertyInfo.GetValue(this) as AbstractRelationalMappingObject;
                            if (childInstance != null)
                            {
                                _snapshotInfo[childPropertyInfo.Name] = childInstance.GetPrimaryKeyId();
                            }
                            else
                            {
                                _snapshotInfo[childPropertyInfo.Name] = null;
                            }
                        }
                    }
                }
                else
                {
                    RelationalMappingFieldAttribute fieldAttribute = RelationalMappingFieldAttribute.Of(childPropertyInfo.Target);
                    if (fieldAttribute != null)
                    {
                        _snapshotInfo[childPropertyInfo.Name] = childPropertyInfo.GetValue(this);
                    }
                }
            }
        }

        /// <summary>
        /// Collects child primary keys in array order, creating keys for children that lack one. A
        /// null value, or one that is not an array of this type, gives an empty list.
        /// </summary>
        private List<string> GetIds(PropertyOrVariableInfo childPropertyInfo)
        {
            List<string> ids = new List<string>();
            AbstractRelationalMappingObject[] children = childPropertyInfo.GetValue(this) as AbstractRelationalMappingObject[];
            if (children != null)
            {
                foreach (AbstractRelationalMappingObject child in children)
                {
                    ids.Add(child.GetPrimaryKeyId());
                }
            }
            return ids;
        }
        

        /// <summary>
        /// Returns true when there is no snapshot yet, when a tracked member has no snapshot entry,
        /// or when its current value or child keys differ from the snapshot, and it stops at the
        /// first difference. Members are found and classified exactly as in TakeSnapshot, so a
        /// member tracked here but not recorded there always counts as changed.
        /// </summary>
        private bool IsObjectUpdated()
        {
            if (_snapshotInfo == null || _snapshotInfo.Count == 0)
                return true;

            bool dirty = false;
            //Go back and compare with stuff in the storage area mappings
            PropertyOrVariableInfo[] objectInfo = DataUtilities.GetInfoForClass(this.GetType(), true, false);
            foreach (PropertyOrVariableInfo childPropertyInfo in objectInfo)
            {
                //see if it's one of our acceptable data types
                Type childType = childPropertyInfo.DataType;
                bool arrayType = childType.IsArray;
                if (arrayType) //it's an array, get the element type
                    childType = childType.GetElementType();

                if (typeof(AbstractRelationalMappingObject).IsAssignableFrom(childType))
                {
                    AbstractRelationshipAttribute relAttribute = AbstractRelationshipAttribute.Of(childPropertyInfo.Target);
                    if (relAttribute != null)
                    {
                        if (!_snapshotInfo.ContainsKey(childPropertyInfo.Name))
                            dirty = true;
                        if (!dirty)
                        {
                            if (relAttribute is RelationalMappingJoinTableRelationshipAttribute)
                            {
                                List<string> ids = GetIds(childPropertyInfo);
                                if (!ArrayUtilities.ArraysMatch((string[])_snapshotInfo[childPropertyInfo.Name], ids.ToArray()))
                                    dirty = true;
                            }
                            else if (relAttribute is RelationalMapingNonOwnedKeyRelationshipAttribute)
                            {
                                if (arrayType)
                                {
                                    List<string> ids = GetIds(childPropertyInfo);
                                    if (!ArrayUtilities.ArraysMatch((string[])_snapshotInfo[childPropertyInfo.Name], ids.ToArray()))
                                        dirty = true;
                                }
                                else
                                {
                                    AbstractRelationalMappingObject childInstance = childPropertyInfo.GetValue(this) as AbstractRelationalMappingObject;
                                    // A child that is now null counts as a change when one was
                                    // recorded in the snapshot.
                                    if ((string)_snapshotInfo[childPropertyInfo.Name] != (childInstance != null ? childInstance.GetPrimaryKeyId() : null))
                                        dirty = true;
                                }
                            }
                            else if (relAttribute is RelationalMappingOwnedKeyRelationshipAttribute)
                            {
                                AbstractRelationalMappingObject childInstance = childPropertyInfo.GetValue(this) as AbstractRelationalMappingObject;
                                // Casting the snapshot entry to string makes this a string value
                                // comparison rather than a reference comparison; a null entry and
                                // a null child count as equal.
                                if ((string)_snapshotInfo[childPropertyInfo.Name] != (childInstance != null ? childInstance.GetPrimaryKeyId() : null))
                                    dirty = true;
                            }
                        }
                    }
                }
                else
                {
                    RelationalMappingFieldAttribute fieldAttribute = RelationalMappingFieldAttribute.Of(childPropertyInfo.Target);
                    if (fieldAttribute != null)
                    {
                        if (!_snapshotInfo.ContainsKey(childPropertyInfo.Name))
                            dirty = true;
                        if (!dirty)
                        {
                            // object.Equals counts two nulls as equal and otherwise calls the
                            // snapshot value's own Equals.
                            if (!object.Equals(_snapshotInfo[childPropertyInfo.Name], childPropertyInfo.GetValue(this)))
                                dirty = true;
                        }
                    }
                }
                if (dirty)
                {
                    break;
                }
            }
            return dirty;
        }

        #endregion

    }


}
