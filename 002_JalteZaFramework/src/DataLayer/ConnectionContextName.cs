namespace JalteZa.Framework.DataLayer
{
	/// <summary>
	/// Names of the known database connection contexts.
	/// </summary>
	public class ConnectionContextName
	{
		#region publica

        /// <summary>
        /// ENSEMBLE is the identifier for the context whose name is "Default".
        /// </summary>
        public const string ENSEMBLE = "Default";
        public const string SERVICE_DESK = "ServiceDesk";

		#endregion
	}
}
