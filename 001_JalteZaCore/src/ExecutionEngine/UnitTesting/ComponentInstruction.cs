/*
 * Base class for a persisted, validatable instruction attached to a component under test: the
 * description is stored through WriteToStream and ReadFromStream, validity changes are re-raised
 * as a PropertyChanged for "Valid", and subclasses can hook component execution through the two
 * internal virtual methods.
 */
using System.ComponentModel;
using System.Windows.Forms;

using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Core.Utilities;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
	public abstract class ComponentInstruction : AbstractValidationObject, IStorable, INotifyPropertyChanged
	{
		private TestComponentData testComponentData; 
		private string description;

		public virtual void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("description", description);
		}
		public virtual void ReadFromStream(ObjectReadStream stream)
		{
			description = stream.GetValue<string>("description", null); 
		}

		public ComponentInstruction()
		{
			// Ties validation notifications to data binding, so anything bound to Valid refreshes
			// when validity changes.
			OnValidChange +=new ValidChange(ComponentInstruction_OnValidChange);
		}

		private void ComponentInstruction_OnValidChange(IValidWithNofication validatedComponent, bool newValid)
		{
			OnPropertyChanged(new PropertyChangedEventArgs("Valid"));
		} 


		public ComponentInstruction Clone()
		{
			// The deep clone copies serialized state; testComponentData is then shared by
			// reference, since this class's WriteToStream does not write it.
			ComponentInstruction ret = ObjectStorage.DeepClone<ComponentInstruction>(this);
			ret.testComponentData = testComponentData;
			return ret; 
		}

		[Browsable(false)]
		public TestComponentData TestComponentData
		{
			get
			{
				return testComponentData; 
			}
			internal set
			{
				testComponentData = value; 
			}
		} 
		
		[Browsable(false)]
		public IOrchestrationComponent Component
		{
			get
			{
				// Throws NullReferenceException if no TestComponentData has been assigned yet.
				return testComponentData.Component; 
			}
		}


		[PropertyIndex(100)] 
		[PropertyEditor(typeof(LongTextEditor))]
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			} 
		} 

		public virtual string DisplayName
		{
			get
			{
				return null;  
			}
		}

		public bool Valid
		{
			get
			{
				return IsValid(false);
			} 
		}

		protected override InvalidReason[] RunValidation()
		{
			// Base instructions report no invalid reasons; subclasses override to add them.
			return InvalidReason.EmptyInvalidReasons; 
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, e);
		} 

		public event PropertyChangedEventHandler PropertyChanged;

		internal virtual void OnComponentExecuting(TestComponentExecutingEventArgs e)
		{
		}

		internal virtual void OnComponentExecuted(TestComponentExecutedEventArgs e)
		{
		}
	}
} 
