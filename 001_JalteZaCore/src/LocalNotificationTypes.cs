/*
 * Categories of local notification: errors, deployment and tasks.
 */
namespace JalteZa.Core
{
    public enum LocalNotificationTypes
    {
        Errors, Deployment, Tasks
    }
}
