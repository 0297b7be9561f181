namespace JalteZa.Core
{
	using System;
	using System.ComponentModel;
	using JalteZa.Core.Utilities;
	using JalteZa.Framework;
	using JalteZa.Framework.Translation;
	/// <summary>
	/// Summary description for Model.
	/// </summary>
	public class Model : IStorable, global::System.ComponentModel.INotifyPropertyChanged
	{
		private string _ModelName;
		private string _ModelID;
		private string _ModelFileName;
		private bool _IsPrimary;
		private bool _IsInvocationTarget;
		private string _invocationMethodName;
		private string _returnTypeName;
		private string _documentation = null;
		private int docRefNumber;


		/// <summary>
		/// Constructor for a new mdoel
		/// </summary>
		public Model()
		{
		}

		/// <summary>
		/// Constructor for a new model
		/// </summary>
		/// <param name="name">Name of the model</param>
		/// <param name="primary">Is this model a primary model</param>
		public Model( string name, bool primary)
		{
			_ModelName = name;
			// The default file name is the model name plus ".model", for example "Orders" becomes
			// "Orders.model". It does not follow later renames.
			_ModelFileName = name + ".model";
			_IsPrimary = primary;
		}

		/// <summary>
		/// Name of the model
		/// </summary>
		public string ModelName
		{
			get
			{
				return _ModelName;
			}
			set
			{
				if (_ModelName == value)
					return;
				ProjectDataChanged.LastChange = DateTime.Now;
				_ModelName = value;
				// The name bus is notified only in design mode. PropertyChanged is raised in every
				// mode.
				if (DesignMode.IsInDesignMode)
					NotificationBus.GetInstance(Constants.MODEL_NAME_BUS).Notify(this);
				OnPropertyChanged(new PropertyChangedEventArgs("ModelName"));
			}
		}

		/// <summary>
		/// Model ID
		/// </summary>
		public string ModelID
		{
			get
			{
				return _ModelID;
			}
			set
			{
				_ModelID = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Name of the model file
		/// </summary>
		public string ModelFileName
		{
			get
			{
				return _ModelFileName;
			}
			set
			{
				_ModelFileName = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Is this a primary model
		/// </summary>
		public bool IsPrimary
		{
			get
			{
				return _IsPrimary;
			}
			set
			{

				_IsPrimary = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Is this model an invocation target
		/// </summary>
		public bool IsInvocationTarget
		{
			get
			{
				return _IsInvocationTarget;
			}
			set
			{
				// LastChange is updated before the checks, so a rejected change still marks the
				// project as changed.
				ProjectDataChanged.LastChange = DateTime.Now;
				// Primary models reject this setter with BusinessRuleException, even when the new
				// value equals the current one.
				if (IsPrimary)
					throw new BusinessRuleException(Translate.This("Primary model deployment information is setup in the deployment information tab")); //cant change the invocation method of a primary model

				if (DesignMode.IsInDesignMode && CurrentProjectHolder.GetInstance().Project != null)
					if (!CurrentProjectHolder.GetInstance().Project.AllowMultipleInvokePoints())
						throw new BusinessRuleException(Translate.This("Multiple invoke points are not allowed in this project type"));
				_IsInvocationTarget = value;
				// Turning the flag on fills in a default method name derived from the model name.
				// Turning it off clears the method name.
				if (_IsInvocationTarget)
				{
					// ExecutionMethodName sets IsInvocationTarget back to true, so the two setters
					// call each other once before the null check stops the loop.
					if (ExecutionMethodName == null)
						ExecutionMethodName = StringStripper.StripInvalidCharactersFromLanguageName(ModelName);
				}
				else
				{
					// Clearing the method name leaves ReturnTypeName unchanged.
					ExecutionMethodName = null;
				}

				if (DesignMode.IsInDesignMode)
					NotificationBus.GetInstance(Constants.MODEL_DATA_BUS).Notify(this);
			}

		}

		/// <summary>
		/// Invocation method name for this model.
		/// Null is returned if this is not a primary model
		/// </summary>
		public string ExecutionMethodName
		{
			get
			{
				return _invocationMethodName;
			}
			set
			{
				ProjectDataChanged.LastChange = DateTime.Now;
				if (IsPrimary)
					throw new BusinessRuleException(Translate.This("Primary model deployment information is setup in the deployment information tab"));//cant change the invocation method of a primary model

				// The multiple-invoke-point check runs only for a non-null value, so clearing is
				// always allowed.
				if (value != null && DesignMode.IsInDesignMode && CurrentProjectHolder.GetInstance().Project != null)
					if (!CurrentProjectHolder.GetInstance().Project.AllowMultipleInvokePoints())
						throw new BusinessRuleException(Translate.This("Multiple invoke points are not allowed in this project type"));

				//Set the value to come from the string stripper
				if(value != null)
					value = StringStripper.StripInvalidCharactersFromLanguageName(value); 

				_invocationMethodName = value;
				if ( value != null)
				{
					// A method name forces the model to be an invocation target. The default
					// return type is the stripped name plus "Result", for example "Run" gives
					// "RunResult".
					IsInvocationTarget = true;//derived from invocation method
					if (ReturnTypeName == null)//set the default setting
						ReturnTypeName = value + "Result";
				}	

				if (DesignMode.IsInDesignMode)
					NotificationBus.GetInstance(Constants.MODEL_DATA_BUS).Notify(this);
			}
		}

		/// <summary>
		/// What is returned from executing this method, can be null
		/// </summary>
		public string ReturnTypeName
		{
			get
			{
				return _returnTypeName;
			}
			set
			{
				// Unlike the other setters, this one does not update LastChange.
				if (IsPrimary)
					throw new BusinessRuleException(Translate.This("Primary model deployment information is setup in the deployment information tab"));//cant change the invocation method of a primary model
				if (value != null && DesignMode.IsInDesignMode && CurrentProjectHolder.GetInstance().Project != null)
					if (!CurrentProjectHolder.GetInstance().Project.AllowMultipleInvokePoints())
						throw new BusinessRuleException(Translate.This("Multiple invoke points are not allowed in this project type"));

				//Set the value to come from the string stripper
				if(value != null)
					value = StringStripper.StripInvalidCharactersFromLanguageName(value);

				_returnTypeName = value;
				if ( value != null)
					IsInvocationTarget = true;//derived from invocation method
				if (DesignMode.IsInDesignMode)
					NotificationBus.GetInstance(Constants.MODEL_DATA_BUS).Notify(this);
			}
		}
		
		/// <summary>
		/// Documentation for this model.
		/// </summary>
		public string Documentation
		{
			get
			{
				return _documentation;
			}
			set
			{
				_documentation = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Documentation reference number of this model
		/// </summary>
		[Browsable(false)]
		public int DocRefNumber
		{
			get
			{
				return docRefNumber;
			}
			internal set
			{
				docRefNumber = value;
			}
		}

		/// <summary>
		/// Write the object to a custom stream, that can be read by the correspoinding Read method called at time of deserialization
		/// </summary>
		/// <param name="stream">The stream</param>
		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("isInvocationTarget", _IsInvocationTarget);
			stream.AddValue("isPrimary", _IsPrimary);
			stream.AddValue("modelName", _ModelName);
			stream.AddValue("modelID", _ModelID);
			stream.AddValue("modelFileName", _ModelFileName);
			stream.AddValue("invocationMethodName", _invocationMethodName);
			stream.AddValue("returnTypeName", _returnTypeName);
			stream.AddValue("parentModelName", parentModelName);
			stream.AddValue("docRefNumber", docRefNumber);
			// Documentation is saved as UTF-8 bytes and is left out when empty, so reading it back
			// gives null instead of an empty string.
			if (!string.IsNullOrEmpty(_documentation))
				stream.AddValue("documentationData", System.Text.Encoding.UTF8.GetBytes(_documentation));
		}

		/// <summary>
		/// Read the object from the custom stream
		/// </summary>
		/// <param name="stream">the stream, created in the corresponding Write method called at serialization</param>
		public void ReadFromStream(ObjectReadStream stream)
		{
			// The invocation fields are read only when present. The return type is read together
			// with the method name, so it depends on that key being there.
			if (stream.ContainsValue("isInvocationTarget"))
				_IsInvocationTarget = stream.GetBoolean("isInvocationTarget");
			if (stream.ContainsValue("invocationMethodName"))
			{
				_invocationMethodName = stream.GetString("invocationMethodName");
				_returnTypeName = stream.GetString("returnTypeName");
			}
			_IsPrimary = stream.GetBoolean("isPrimary");
			_ModelName = stream.GetString("modelName");
			_ModelID = stream.GetString("modelID");
			_ModelFileName = stream.GetString("modelFileName");
			parentModelName = stream.GetValue<string>("parentModelName", null);
			// The byte form is preferred over the older "documentation" string key.
			if (stream.ContainsValue("documentationData"))
				_documentation = System.Text.Encoding.UTF8.GetString(stream.GetValue<byte[]>("documentationData"));
			else if (stream.ContainsValue("documentation"))
				_documentation = stream.GetString("documentation");
			docRefNumber = stream.GetValue<int>("docRefNumber", 0);
		}

		/// <summary>
		/// Tostring
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return (ModelName != null)? Translate.This("Model") + ": " + ModelName : base.ToString();
		}

		/// <summary>
		/// This setter does not update LastChange.
		/// </summary>
		[Browsable(false)]
		public string ParentModelName
		{
			get { return parentModelName; }
			set 
			{
				if (parentModelName == value)
					return;
				parentModelName = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ParentModelName"));

			}
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, e);
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private string parentModelName;
	}

	/// <summary>
	/// Event thrown when the model name has changed
	/// </summary>
	public class ModelNameChangedEvent
	{

		/// <summary>
		/// The previous name
		/// </summary>
		public string OldName;

		/// <summary>
		/// The new name
		/// </summary>
		public string NewName;

		/// <summary>
		/// New event
		/// </summary>
		public ModelNameChangedEvent(string oldName, string newName)
		{
			OldName = oldName;
			NewName = newName;
		}
	}
}
