namespace JalteZa.Core.Models.Monitoring
{
    /// <summary>
    /// How a monitoring project is hosted.
    /// </summary>
    public enum DeploymentType
    {
        WebService,
        WindowsService,
        TaskTrayApplication
    }
}
