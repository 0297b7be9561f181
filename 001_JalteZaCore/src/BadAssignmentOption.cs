namespace JalteZa.Core
{
	/// <summary>
	/// What a task assignment does with an assignee (person, group, permission, unit) that
	/// cannot be resolved: fail the assignment, or leave that assignee out.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
	public enum BadAssignmentOption
	{
		ThrowException,
		Ignore
	}
}
