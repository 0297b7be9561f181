namespace JalteZa.Core
{
	/// <summary>
	/// How a distributed model runs on the remote side: the caller waits for its return, or hands it
	/// over and goes on.
	/// </summary>
	public enum DistributedExecutionType
	{
		Synchronous,
		Asynchronous
	}
}
