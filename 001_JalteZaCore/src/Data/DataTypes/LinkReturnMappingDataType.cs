/*
 * One entry of a return mapping: a source variable's name, type and array flag, plus the name of
 * the target variable it is copied into. Only the target name can change after construction. An
 * entry counts as mapped once the target name is non-null.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.DataTypes
{
    public class LinkReturnMappingDataType : IStorable
    {
        string _mapToVariableName;

        Type _mapFromType;

        bool array;

        string _mapFromVariableName;

        public LinkReturnMappingDataType()
        {
        }

        #region IStorable Members

        public void WriteToStream(ObjectWriteStream info)
        {
            info.AddValue("type", _mapFromType);
            info.AddValue("from", _mapFromVariableName);
            info.AddValue("to", _mapToVariableName);
            info.AddValue("array", array);
        }

        /// <summary>
        /// The keys must match those used by WriteToStream.
        /// </summary>
        public void ReadFromStream(ObjectReadStream info)
        {
            _mapFromType = (Type)info.GetValue("type", typeof(Type));
            _mapFromVariableName = info.GetString("from");
            _mapToVariableName = info.GetString("to");
            array = info.GetBoolean("array");
        }
        #endregion

        /// <summary>
        /// Leaves the target name null, so a new entry starts unmapped.
        /// </summary>
        public LinkReturnMappingDataType(string name, Type type, bool array)
        {
            _mapFromType = type;
            _mapFromVariableName = name;
            this.array = array;
        }


        public string MapToVariableName
        {
            get { return _mapToVariableName; }
            set { _mapToVariableName = value; }
        }

        public Type MapFromType
        {
            get { return _mapFromType; }
        }

        public bool IsArray
        {
            get{ return array; }
        }

        public string MapFromVariableName
        {
            get { return _mapFromVariableName; }
        }

        public bool IsMapped
        {
            get { return MapToVariableName != null; }
        }

        public override string ToString()
        {
            // For example, source Total shows "Total = OrderTotal" when mapped, or "Total"
            // followed by a translated "Is Not Mapped" otherwise.
            return MapToVariableName == null
                       ? MapFromVariableName + " " + Translate.This("Is Not Mapped")
                       : MapFromVariableName + " = " + MapToVariableName;
        }
    }
}
