/*
 * An ordered list of mapping entries that copies values from a child data object into a parent
 * data object. BuildMapping rebuilds the list against the current data definitions. DoMapping
 * performs the copy for each mapped entry, and GetAllVariableNames reports the target variables
 * for validation. The list is persisted as one ArrayList under the key items.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;

using JalteZa.Framework;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Data.DataTypes
{
    [Editor(typeof(LinkMappingEditor), typeof(UITypeEditor))]
    [PropertyEditor(typeof(LinkReturnInPlaceEditor))]
    public class LinkReturnMappingDataTypeCollection : IStorable, IEnumerable, IVariableValidationDataType
    {
        #region IStorable Members

        public void WriteToStream(ObjectWriteStream info)
        {
            info.AddValue("items", data);
        }

        public void ReadFromStream(ObjectReadStream info)
        {
            // Replaces the whole list with the stored one.
            data = (ArrayList)info.GetValue("items", typeof(ArrayList));
        }

        #endregion

        private ArrayList data = new ArrayList();

        public void Add(LinkReturnMappingDataType map)
        {
            data.Add(map);
        }

        public int Count
        {
            get { return data.Count; }
        }

        /// <summary>
        /// Unmapped entries are skipped. When the parent accepts external data and the child marks
        /// the source as an external reference, the reference itself is copied instead of the
        /// value.
        /// </summary>
        public void DoMapping(IData parentModelData, IData childModelData)
        {
            if (parentModelData == null)
                throw new Exception(Translate.This("parent data cannot be null"));
            if (childModelData == null)
                throw new Exception(Translate.This("child data cannot be null"));

            foreach (LinkReturnMappingDataType t in this)
            {
                if (t.IsMapped)
                {
                    if (parentModelData.ExternalDataAllowed && childModelData.IsDataExternalReference(t.MapFromVariableName))
                    {
                        parentModelData[t.MapToVariableName] = childModelData.GetExternalReference(t.MapFromVariableName);
                    }
                    else
                    {
                        parentModelData[t.MapToVariableName] = childModelData[t.MapFromVariableName];
                    }
                }
            }
        }

        /// <summary>
        /// Produces one entry per definition, in the order of defs. An existing entry with a
        /// matching source name is reused and keeps its target; otherwise a new unmapped entry is
        /// built from the definition. Entries whose source no longer appears in defs are dropped,
        /// and among duplicate source names the first match wins. A null former collection yields
        /// only new entries.
        /// </summary>
        public static LinkReturnMappingDataTypeCollection BuildMapping(
            LinkReturnMappingDataTypeCollection formerCollection, DataDefinitionCollection defs)
        {
            LinkReturnMappingDataTypeCollection result = new LinkReturnMappingDataTypeCollection();

            if (formerCollection == null)
                formerCollection = new LinkReturnMappingDataTypeCollection();

            foreach (DataDefinition dataDef in defs)
            {
                bool found = false;
                foreach (LinkReturnMappingDataType mapping in formerCollection)
                {
                    if (mapping.MapFromVariableName.Equals(dataDef.Name))
                    {
                        found = true;
                        result.Add(mapping);
                        break;
                    }
                }
                if (!found)
                {
                    result.Add(new LinkReturnMappingDataType(dataDef.Name, dataDef.DataType, dataDef.IsArray));
                }
            }

            return result;
        }

        public override string ToString()
        {
            int mapped = 0;
            int total = 0;
            foreach (LinkReturnMappingDataType m in this)
            {
                if (m.IsMapped)
                {
                    mapped++;
                }
                total++;
            }

            // For example, this gives "Mapping (2/5)" when two of five entries have a target.
            return Translate.This("Mapping") + " (" + mapped + "/" + total + ")";
        }

        public LinkReturnMappingDataType this[int i]
        {
            get { return (LinkReturnMappingDataType)data[i]; }
        }


        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return data.GetEnumerator();
        }

        #endregion


        #region IVariableValidationDataType Members

        /// <summary>
        /// Returns one result per mapped entry, holding the target name, the array or single-value
        /// kind, and the source type as the only type.
        /// </summary>
        public VariableValidationResult[] GetAllVariableNames()
        {
            ArrayList results = new ArrayList();
            foreach (LinkReturnMappingDataType z in this)
            {
                if (z.MapToVariableName != null)
                {
                    VariableValidationResult dataRequirements = new VariableValidationResult(
                        z.MapToVariableName,
                        z.IsArray ? VariableValidationType.Array : VariableValidationType.SingleValue,
                        new Type[] { z.MapFromType }, false);
                    results.Add(dataRequirements);
                }
            }
            return (VariableValidationResult[])results.ToArray(typeof(VariableValidationResult));
        }

        #endregion
    }
}
