/*
 * Serializable carrier that pairs a profile definition's ID and name with a Hashtable of its
 * values. Every field starts null, and the table's contents must be serializable for the object to
 * serialize.
 */
using System;
using JalteZa.Framework;
using System.Collections;

namespace JalteZa.Core.Profiles
{
    [Serializable]
    public class ProfileValueDefinitionHolder
    {
        private string profileDefinitionID;

        public string ProfileDefinitionID
        {
            get { return profileDefinitionID; }
            set { profileDefinitionID = value; }
        }

        private Hashtable profileValues;

        public Hashtable ProfileValues
        {
            get { return profileValues; }
            set { profileValues = value; }
        }

        private string profileDefinitionName;

        public string ProfileDefinitionName
        {
            get { return profileDefinitionName; }
            set { profileDefinitionName = value; }
        }
    }
}
