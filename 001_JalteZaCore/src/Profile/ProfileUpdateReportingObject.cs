/*
 * Serializable carrier for a profile update. It identifies the referenced item by type ID, name,
 * description and ID, and pairs a profile definition ID with a Hashtable of profile values.
 */
using System;
using System.Collections;

namespace JalteZa.Core.Profile
{
    [Serializable]
    public class ProfileUpdateReportingObject
    {
        /// <summary>
        /// The type ID, name and description start as empty strings, while ReferenceID,
        /// ProfileDefinitionID and ProfileValues stay null until they are set.
        /// </summary>
        private string referenceTypeID = string.Empty;
        public string ReferenceTypeID
        {
            get { return referenceTypeID; }
            set { referenceTypeID = value; }
        }
        private string referenceName = string.Empty;
        public string ReferenceName
        {
            get { return referenceName; }
            set { referenceName = value; }
        }
        private string referenceDescription = string.Empty;
        public string ReferenceDescription
        {
            get { return referenceDescription; }
            set { referenceDescription = value; }
        }
        private string referenceID;

        public string ReferenceID
        {
            get { return referenceID; }
            set { referenceID = value; }
        }
        private string profileDefinitionID;

        public string ProfileDefinitionID
        {
            get { return profileDefinitionID; }
            set { profileDefinitionID = value; }
        }
        /// <summary>
        /// This table is serialized with the object, so its keys and values must be serializable
        /// too.
        /// </summary>
        private Hashtable profileValues;

        public Hashtable ProfileValues
        {
            get { return profileValues; }
            set { profileValues = value; }
        }
    }
}
