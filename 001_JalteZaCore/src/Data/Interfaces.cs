/*
 * Declares the data layer's message-only exceptions, two DataDefinition variants and a holder of
 * find-search options. ReadOnlyDataDefinition adds a read-only flag. DynamicDataDefinition
 * requires a dictionary type and carries nested definitions through stream round trips.
 * FindSearchInstructions only holds options with fixed defaults.
 */
using System;
using JalteZa.Framework;

namespace JalteZa.Core.Data
{
    public class ReadOnlyPropertyException : Exception
    {
        public ReadOnlyPropertyException(String text) : base(text)
        {
        }
    }

    public class PropertyDoesNotExistException : Exception
    {
        public PropertyDoesNotExistException(String text)
            : base(text)
        {
        }
    }

    public class InvalidArrayMarkerException : Exception
    {
        public InvalidArrayMarkerException(String text)
            : base(text)
        {
        }
    }

    public class InvalidDataNameException : Exception
    {
        public InvalidDataNameException(String text)
            : base(text)
        {
        }
    }

    public class NonSerializableDataException : Exception
    {
        public NonSerializableDataException(String text)
            : base(text)
        {
        }
    }

    /// <summary>
    /// The only exception here that also wraps an inner cause.
    /// </summary>
    public class InvalidConversionException : Exception
    {
        public InvalidConversionException(String text, Exception ex)
            : base(text, ex)
        {
        }
    }

    /// <summary>
    /// Internal to this assembly. The flag is set at construction and can be changed later through
    /// the property.
    /// </summary>
    class ReadOnlyDataDefinition : DataDefinition
    {
        private bool readOnly = false;

        public ReadOnlyDataDefinition(bool readOnly,
            string name, Type type)
            : base(name, type)
        {
            ReadOnly = readOnly;
        }

        public ReadOnlyDataDefinition(bool readOnly,
                                string name, Type type, bool isArray)
            : base(name, type, isArray)
        {
            ReadOnly = readOnly;
        }

        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
            }
        }
    }

    public class DynamicDataDefinition : DataDefinition
    {
        /// <summary>
        /// Starts as DataDefinition.EmptyDataDefinitions, which the parameterless constructor
        /// leaves in place.
        /// </summary>
        private DataDefinition[] containedDefinitions = DataDefinition.EmptyDataDefinitions;

        /// <summary>
        /// Skips the dictionary type check that the other constructors perform.
        /// </summary>
        public DynamicDataDefinition() { }

        public DynamicDataDefinition(String name, Type dataType, DataDefinition[] containedDefinitions)
            : this(name, dataType, false, containedDefinitions)
        {
        }

        /// <summary>
        /// Throws unless dataType implements IDynamicDictionary. The contained definitions are
        /// stored as given, with no null check.
        /// </summary>
        public DynamicDataDefinition(String name, Type dataType, bool isArray, DataDefinition[] containedDefinitions)
            : base(name, dataType, isArray)
        {
            if (!typeof(IDynamicDictionary).IsAssignableFrom(dataType))
                throw new Exception(dataType.FullName + " " + JalteZa.Framework.Translation.Translate.This("is not a dictionary, it must be in order to be used with a dynamic data definition."));

            this.containedDefinitions = containedDefinitions;
        }

        /// <summary>
        /// Reads the base fields first and then the nested definitions under
        /// "containedDefinitions", matching the order WriteToStream uses.
        /// </summary>
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream info)
        {
            base.ReadFromStream(info);
            containedDefinitions = (DataDefinition[])info.GetValue("containedDefinitions", typeof(DataDefinition[]));
        }

        public override void WriteToStream(ObjectWriteStream info)
        {
            base.WriteToStream(info);
            info.AddValue("containedDefinitions", containedDefinitions);
        }

        public DataDefinition[] ContainedDefinitions
        {
            get
            {
                return containedDefinitions;
            }
            set
            {
                containedDefinitions = value;
            }
        }
    }

    /// <summary>
    /// Plain option holder. A new instance includes convertible types and optional elements, needs
    /// write, recurses 5 levels and does not recurse into array items.
    /// </summary>
    public class FindSearchInstructions
    {
        private bool include = true;
        private bool includeOptional = true;
        private int recurseLevels = 5;
        private bool write = true;
        private bool recurseIntoItems = false;

        public bool IncludeConvertableTypes 
        {
            get
            {
                return include;
            }
            set
            {
                include = value;
            }
        }

        public bool IncludeOptionalElements
        {
            get
            {
                return includeOptional;
            }
            set
            {
                includeOptional = value;
            }
        }

        public int RecurseToLevels
        {
            get
            {
                return recurseLevels;
            }
            set
            {
                recurseLevels = value;
            }
        }

        public bool NeedsWrite
        {
            get
            {
                return write;
            }
            set
            {
                write = value;
            }
        }

        public bool RecurseIntoArrayItems
        {
            get
            {
                return recurseIntoItems;
            }
            set
            {
                recurseIntoItems = value;
            }
        }
    }
}
