using System;

namespace JalteZa.Core.Ensemble.Projects
{
	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace = "http://garrenia.com/ensemble")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
	public class ProjectTaskReminder : EntityBase
	{
		private string taskReminderIDField;
		private string taskIDField;
		private string userIDField;
		private bool selectedField;
		public string TaskReminderID
		{
			get{return this.taskReminderIDField;}
			set{this.taskReminderIDField=value;}
		}

		public string TaskID
		{
			get{return this.taskIDField;}
			set{this.taskIDField=value;}
		}

		public string UserID
		{
			get{return this.userIDField;}
			set{this.userIDField=value;}
		}

		public bool Selected
		{
			get{return this.selectedField;}
			set{this.selectedField=value;}
		}
    }

	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="http://garrenia.com/ensemble")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
	public class Milestone : EntityBase
	{
		
		private string milestoneIDField;
		
		private string projectIDField;
		
		private string nameField;
			
		private MilestoneState stateField;
		
		private string descriptionField;
		
		public string MilestoneID
		{
			get { return this.milestoneIDField; }
			set { this.milestoneIDField = value; }
		}
		
		public string ProjectID
		{
			get { return this.projectIDField; }
			set { this.projectIDField = value; }
		}
		
		public string Name
		{
			get { return this.nameField; }
			set { this.nameField = value; }
		}
		
		public MilestoneState State
		{
			get { return this.stateField; }
			set { this.stateField = value; }
		}
		
		public string Description
		{
			get { return this.descriptionField; }
			set { this.descriptionField = value; }
		}
	}
}
