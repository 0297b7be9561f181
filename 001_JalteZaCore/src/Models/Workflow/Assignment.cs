/*
 * Name and count pair; GetAssignments in the management service returns arrays of these.
 */
namespace JalteZa.Core.Models.Workflow
{
	public class Assignment
	{	
		private string name;
		private int count;
		
		public string Name
		{
		    get { return(name); }
            set { name = value; }
		}
		
		public int Count
		{
		    get { return(count); }
            set { count = value; }
		}
		
	}
}
