/*
 * Variable merge field that outputs a variable's value as text: GetResult looks up the variable
 * name in the data and converts the value with ToString. It adds no stream data, setup or
 * validation reasons beyond the base.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.DataTypes
{
    public class InternalStringVariableFieldFormatter : AbstractVariableMergeField
    {
        public override string GetName()
        {
            return Translate.This("Internal String Var Formatter");
        }

        public override void SetUp(string variableData, Type variableType, bool isArray)
        {

        }

        public override string GetResult(IData data)
        {
            // A missing or null value yields an empty string instead of failing the merge.
            object res = data[variableName];
            return res == null ? "" : res.ToString();
        }

        public override bool CanConvertFrom(IMergeField field)
        {
            return true;
        }

        /// <summary>
        /// Accepts any field, but only a variable field passes on its name; any other field leaves
        /// the current name unchanged.
        /// </summary>
        public override void ConvertFrom(IMergeField field)
        {
            if (field is IVariableMergeField)
            {
                variableName = ((IVariableMergeField)field).VariableName;
            }
        }

        public override void WriteAdditionalToStream(ObjectWriteStream stream)
        {
            
        }

        public override void ReadAdditionalFromStream(ObjectReadStream stream)
        {
            
        }

        public override Type GetVariableType()
        {
            return typeof(string);
        }

        protected override InvalidReason[] RunValidation()
        {
            return null;
        }
    }
}
