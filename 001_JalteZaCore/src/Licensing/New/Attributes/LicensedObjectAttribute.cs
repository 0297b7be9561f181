/*
 * An attribute that holds a single level name string, given at construction and settable
 * afterwards; being Serializable, it can go through binary serialization.
 */
using System;

namespace JalteZa.Core.Licensing.New.Attributes
{
    [Serializable]
    public class LicensedObjectAttribute : Attribute
    {
        private string levelName;

        public string LevelName
        {
            get { return levelName; }
            set { levelName = value; }
        }

        public LicensedObjectAttribute(string levelName)
        {
            this.levelName = levelName;
        }
    }
}
