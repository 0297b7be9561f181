/*
 * Describes a log-level change for one application, identified by its base directory.
 * LocalSetup.LogChangePoll applies it only where the AppDomain base directory matches, ignoring
 * case. Property attributes drive its editor, and IStorable persists both fields.
 */
using System;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework.Translation;
using JalteZa.Core.Utilities.PropertySheets;

namespace JalteZa.Core.Messaging
{
    [Serializable()]
    public class LogAdjustment : AbstractValidationObject, IStorable
    {
        public LogAdjustment()
        {
        }
        private string baseDirectory;
        private LogSeverity level;

        [PropertyEditor(typeof(FilePathEditor))]
        [StringNotEmptyRule]
        public string BaseDirectory
        {
            get { return this.baseDirectory; }
            set { this.baseDirectory = value; }
        }

        [PropertyEditor(typeof(RadioButtonGroup))]
        public LogSeverity Level
        {
            get { return this.level; }
            set { this.level = value; }
        }

        public override string ToString()
        {
            return this.baseDirectory + "  |  " + this.Level.ToString();
        }

        /// <summary>
        /// Adds no checks of its own; the only rule on this class is the StringNotEmptyRule on
        /// BaseDirectory.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            return null;
        }

        #region IStorable Members

        /// <summary>
        /// Reads the same keys that WriteToStream writes, "baseDir" and "level"; renaming a key on
        /// only one side breaks loading of stored objects.
        /// </summary>
        public void ReadFromStream(ObjectReadStream stream)
        {
            this.baseDirectory = stream.GetString("baseDir");
            this.level = (LogSeverity)stream.GetValue("level", typeof(LogSeverity));
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("baseDir", this.baseDirectory);
            stream.AddValue("level", this.level);
        }

        #endregion
    }
}
