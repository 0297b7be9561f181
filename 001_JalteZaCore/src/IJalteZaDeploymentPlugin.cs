/*
 * Deployment plugin that supplies a name and an image and processes either a deployment directory
 * or a project zip file.
 */
namespace JalteZa.Core
{
    public interface IJalteZaDeploymentPlugin
    {
        string GetName();
        string GetImage();        
        void ProcessDeploymentDirectory(string name);
        void DoProjectDeploy(string zipFileName);
    }
}
