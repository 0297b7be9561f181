/*
 * Describes how one named output parameter of a fixed type gets its value: from a named variable,
 * from a fixed value, from the definition's default, or as null. The two constructors build a
 * mapping from a parameter description or copy one under new default and null permissions. The
 * mapped-choice setters raise OnObjectChanged, and GetInvalidReasons checks that the chosen mode
 * is permitted and that something has been configured. Persistence uses keyed values, and
 * ReadFromStream must read the output type before the value.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using System.ComponentModel;

namespace JalteZa.Core.Data.DataTypes
{
    /// <remarks>
    /// This must be a class not a struct because of limitations in inplaceeditor 
    /// because it doesn't handle structs
    /// </remarks>
	public class DataMapping : IStorable, IValid
	{

        #region save / restore data

		/// <summary>
		/// Writes every field under a fixed key, and ReadFromStream reads back the same keys.
		/// </summary>
		public void WriteToStream(ObjectWriteStream info)
		{
			info.AddValue("defaultsAllowed",_defaultsAllowed);
			info.AddValue("isArray",_isArray);
			info.AddValue("outputValue",_outputValue);
			info.AddValue("outputType",_outType);
			info.AddValue("outVarName",_outVarName);
			info.AddValue("useDefault",_useDefault);
			info.AddValue("varName",_varName);
            info.AddValue("nullsAllowed", _nullAllowed);
            info.AddValue("resultIsNull", _mapResultToNull);
            info.AddValue("category", category);
            info.AddValue("sortOrder", sortOrder);
            info.AddValue("customData", customData);
		}


		public void ReadFromStream(ObjectReadStream info)
		{
			_defaultsAllowed = info.GetBoolean("defaultsAllowed");
			_isArray = info.GetBoolean("isArray");
			// The type is read first because the stored value is read as that type, or as its
			// array type when _isArray is set (for example, int becomes int[]).
			_outType	= (System.Type)info.GetValue("outputType", typeof(System.Type));
            
			if(_isArray)
			{
				_outputValue = info.GetValue("outputValue",_outType.MakeArrayType());
			} else 
			{
				_outputValue = info.GetValue("outputValue",_outType);
			}

			_outVarName = info.GetString("outVarName");
			_useDefault = info.GetBoolean("useDefault");
			_varName = info.GetString("varName");

            // Streams lacking "nullsAllowed" leave both null flags false, and "resultIsNull" is
            // read only when that key exists, so the two keys must be written together.
            if (info.ContainsValue("nullsAllowed"))
            {
                _nullAllowed = info.GetBoolean("nullsAllowed");
                _mapResultToNull = info.GetBoolean("resultIsNull");
            }

            // Without "category", category stays null and sortOrder stays 0; as with the null
            // flags, the pair is read together.
            if(info.ContainsValue("category"))
            {
                category = info.GetString("category");
                sortOrder = info.GetInt32("sortOrder");
            }

            // Unlike the keys above, customData has no ContainsValue guard and is read through the
            // generic overload with null as its second argument.
            customData = info.GetValue<string>("customData", null);
        }

        #endregion

        #region construction

        /// <summary>
        /// Leaves every field at its default until ReadFromStream fills it.
        /// </summary>
        public DataMapping() {}

        private Type _outType;

		/// <summary>
		/// Throws when either outVarName or outType is null. _useDefault starts equal to
		/// defaultAllowed, so a parameter that has a default is mapped to it from creation and
		/// passes validation at once.
		/// </summary>
		public DataMapping(string outVarName, Type outType, bool arrayVar, bool defaultAllowed, bool nullAllowed)
		{
			if(outType == null || outVarName == null) throw new Exception(Translate.This("both the output type and output var name need to be specified"));
            _outVarName = outVarName;
            _outType = outType;
			_isArray = arrayVar;
            _nullAllowed = nullAllowed;
            _defaultsAllowed = defaultAllowed;
            _useDefault = defaultAllowed;
		}

        /// <summary>
        /// MapResultToNull and use-default are copied only if the new permissions allow them;
        /// otherwise they stay false, so a choice that is no longer allowed is dropped instead of
        /// becoming invalid. The variable name and value carry over unchanged.
        /// </summary>
        public DataMapping(DataMapping existingDataMapping, bool allowDefault, bool allowNull)
        {
            _outVarName = existingDataMapping._outVarName;
            _outType = existingDataMapping._outType;
            _isArray = existingDataMapping._isArray;
            _nullAllowed = allowNull;
            _defaultsAllowed = allowDefault;
            if (_nullAllowed) _mapResultToNull = existingDataMapping._mapResultToNull;
            if (_defaultsAllowed) _useDefault = existingDataMapping._useDefault;
            _varName = existingDataMapping._varName;
            _outputValue = existingDataMapping._outputValue;
        }

        #endregion

        #region data

        private string _outVarName;

		public string OutputVariableName
		{
			get {return _outVarName;}
		}

		public System.Type OutputType
		{
			get {return _outType;}
		}

        private bool _isArray;

		public bool IsArray
		{
			get{return _isArray;}
		}

		private bool _nullAllowed;

		public bool NullAllowed
		{
			get{return _nullAllowed;}
		}

		private bool _defaultsAllowed;

		public bool IsDefaultAllowed
		{
			get{return _defaultsAllowed;}
		}

        private string category;

        [Browsable(false)]
        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        private int sortOrder;

        [Browsable(false)]
        public int SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; }
        }


        private bool _useDefault;

		public bool MappedResultUseDefault
		{
			get{return _useDefault;}
			set{_useDefault=value; IsValid(true); if(OnObjectChanged != null) OnObjectChanged();
            }
		}

		private bool _mapResultToNull;

		public bool MapResultToNull
		{
			get{return _mapResultToNull;}
			set{_mapResultToNull=value;IsValid(true); if (OnObjectChanged != null)  OnObjectChanged();
            }
		}

		private string _varName;

		public string MappedVariableName
		{
			get{return _varName;}
			set{_varName = value; if(OnObjectChanged != null) OnObjectChanged();
            }
		}

		private object _outputValue;

		public object MappedOutputValue
		{
			get{return _outputValue;}
			set{_outputValue = value; if(OnObjectChanged != null) OnObjectChanged();
            }
		}

        private string customData;

        [Browsable(false)]
        public string CustomData
        {
            get { return customData; }
            set { customData = value; }
        }

		/// <summary>
		/// Raised by the setters of the four mapped-choice properties only; Category, SortOrder and
		/// CustomData change silently.
		/// </summary>
		public event ObjectChanged OnObjectChanged;

        #endregion

        #region validation

        /// <summary>
        /// Checks run in order and at most one reason is returned: default chosen but not allowed,
        /// null chosen but not allowed, then nothing configured. A null result means the mapping is
        /// valid.
        /// </summary>
        public InvalidReason[] GetInvalidReasons()
		{
            if (MappedResultUseDefault && !_defaultsAllowed)
            {
                return new InvalidReason[] {new InvalidReasonTranslated(this, "Default is not allowed for this component because the data that is under this component does not have a default value")};
            }

            if (MapResultToNull && !NullAllowed )
            {
                return new InvalidReason[] { new InvalidReasonTranslated(this, "Null is not allowed for this component because the data that is under this component does not allow for null") };
            }

			// For example, a null value, an empty variable name and both flags false give
			// "Parameter 'Qty' must be configured".
			if(_outputValue == null && string.IsNullOrEmpty(_varName) && !MappedResultUseDefault && !MapResultToNull)
			{
				return new InvalidReason[] { new InvalidReason (this, Translate.This("Parameter")+" '"+ OutputVariableName+"' "+ Translate.This("must be configured"))};
			}

			return null;
		}

		/// <summary>
		/// With FatalOnly, only reasons at BreakLevel.ProcessInvalidation are kept, and null is
		/// returned instead of an empty array when none remain.
		/// </summary>
		public InvalidReason[] GetInvalidReasons (bool FatalOnly)
		{
			InvalidReason[] all = GetInvalidReasons();

			if (!FatalOnly)
				return all;

			if (all == null)
				return null;

			InvalidReasonsList ret = null;
			foreach (InvalidReason res in all)
				if (res.Level == BreakLevel.ProcessInvalidation)
				{
					if (ret == null)
						ret = new InvalidReasonsList();

					ret.Add (res);
				}

			if (ret == null)
				return null;

			return ret.GetInvalidReasons();
		}


		/// <summary>
		/// Valid exactly when GetInvalidReasons returns null.
		/// </summary>
		public bool IsValid(bool rerun)
		{
			return GetInvalidReasons() == null;
		}

        #endregion

		/// <summary>
		/// Gives, for example, "Qty = 5", "Qty = [default]" or "Qty = [count]"; if several modes
		/// are set, their markers are all concatenated.
		/// </summary>
		public override string ToString()
		{

			return this.OutputVariableName+" = "+
				(this.MapResultToNull ? "["+Translate.This("not assigned")+"]" : "")+
				(this.MappedResultUseDefault ? "["+ Translate.This("default")+"]" : "")+
				(this.MappedOutputValue != null ? this.MappedOutputValue.ToString() : "")+
				((this.MappedVariableName == null || this.MappedVariableName.Length == 0) ? "" : "["+this.MappedVariableName+"]");
		}
	}
}
