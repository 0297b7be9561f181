/*
 * Holds the ID and display name of a chosen profile definition and saves both through IStorable
 * under fixed keys.
 */
using System.Data;
using JalteZa.Framework;

namespace JalteZa.Core.Profiles
{
    public class ProfileDefinitionHolder : IStorable
    {
        private string profileDefinitionID;

        public string ProfileDefinitionID
        {
            get { return profileDefinitionID; }
            set { profileDefinitionID = value; }
        }

        private string profileDefinitionName;

        public string ProfileDefinitionName
        {
            get { return profileDefinitionName; }
            set { profileDefinitionName = value; }
        }


        /// <summary>
        /// Returning the name means lists and property editors show the holder by its name.
        /// </summary>
        public override string ToString()
        {
            return profileDefinitionName;
        }

        #region IStorable Members

        /// <summary>
        /// Reads the same key names that WriteToStream writes, so renaming a key on one side breaks
        /// loading of stored values.
        /// </summary>
        public void ReadFromStream(ObjectReadStream stream)
        {
            profileDefinitionID = (string)stream.GetString("ProfileDefinitionID");
            profileDefinitionName = (string)stream.GetString("ProfileDefinitionName");
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("ProfileDefinitionID", profileDefinitionID);
            stream.AddValue("ProfileDefinitionName", profileDefinitionName);
        }

        #endregion
    }
}
