/*
 * Base for mapping assignments. Subclasses supply the sources, the resulting object and conversion
 * between assignments, while this class holds the destination field, its type, an array flag and a
 * display name. The setters for type, field and array flag call the inherited IsValid(true) after
 * storing, so RunValidation sees the new value; it reports an empty destination and a missing
 * type. ReadFromStream and WriteToStream use the same four keys, so a written object reads back
 * with the same fields.
 */
using System.ComponentModel;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	public abstract class AbstractMappingAssignment : AbstractValidationObject, IMappingAssignment
	{
		public abstract string[] Sources
		{
			get;
		}

		public abstract object GetResultingObject(IData data);

		public abstract bool CanConvertFrom(IMappingAssignment assignment);

		public abstract void DoConversion(IMappingAssignment assignment);

		protected abstract string GetDefaultName();

		protected string _name;
		protected System.Type _destinationType;
		protected string _destination;
		protected bool _destinationIsArray;

		[Category("mapping definition"), ReadOnly(true)]
		public string Name
		{
			get
			{
				// A null name is replaced by the subclass default on first read and cached, so
				// later reads keep it even if that default changes.
				if (_name == null)
					_name = GetDefaultName();

				return _name;
			}

			set
			{
				_name = value;
			}
		}

		[ReadOnly(true), Category("mapping definition")]
		public System.Type DestinationType
		{
			get
			{
				return _destinationType;
			}

			set
			{
				_destinationType = value;
				this.IsValid(true);
			}
		}

		[Category("mapping definition"), ReadOnly(true)]
		public string DestinationField
		{
			get
			{
				return _destination;
			}

			set
			{
				_destination = value;
				this.IsValid(true);
			}
		}
		[Category("mapping definition"),ReadOnly(true)]
		public bool DestinationIsArray
		{
			get
			{
				return _destinationIsArray;
			}

			set
			{	
				_destinationIsArray = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// Set only through SetupForDesignTime and returned as-is by GetDefinitions; nothing in
		/// this class reads it.
		/// </summary>
		private DataDefinition[] _mydefinitions;

		public void SetupForDesignTime(DataDefinition[] definitions)
		{
			_mydefinitions = definitions;
		}

		public DataDefinition[] GetDefinitions()
		{
			return _mydefinitions;
		}

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalid = new InvalidReasonsList();

			// A null destination and an empty string are both rejected.
			if (_destination == null || _destination.Length == 0)
				invalid.Add(new InvalidReasonTranslated(this, "destination must be specified"));

			if (_destinationType == null)
				invalid.Add(new InvalidReasonTranslated(this, "field type must be specified"));

			return invalid.GetInvalidReasons();
		}

		public virtual void ReadFromStream(ObjectReadStream stream)
		{
			// The keys here must match those in WriteToStream; a name stored as null falls back to
			// GetDefaultName when Name is next read.
			_destination = stream.GetString("destination");
			_destinationIsArray = stream.GetBoolean("destinationIsArray");
			_destinationType = (System.Type)stream.GetValue("destinationType", typeof(System.Type));
			_name = stream.GetString("name");
		}


		public virtual void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("destination", _destination);
			stream.AddValue("destinationIsArray", _destinationIsArray);
			stream.AddValue("destinationType", _destinationType);
			stream.AddValue("name", _name);
		}
	}


}
