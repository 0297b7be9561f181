/*
 * Pushes one packaged project buffer to a list of deployment servers and collects every failure
 * into a single list rather than stopping at the first one. RunDeployment walks the servers and
 * passes each remoting server to RunRemoteDeployment. That method opens a client proxy and calls
 * DeployApplication with the current project's main file name. Any error is added to the shared
 * list as an InvalidReason.
 */
using System;
using System.Runtime.Remoting;
using JalteZa.Core.Hosting;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Deployment
{
    public static class DeploymentHelper
    {
        public static InvalidReasonsList RunDeployment(
            AbstractDeploymentServer[] serversList,
            byte[] buffer,
            string virtualDirectoryName)
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            foreach (AbstractDeploymentServer serverInfo in serversList)
            {
                // Servers of any other AbstractDeploymentServer kind are skipped silently, so they
                // neither deploy nor add a reason.
                RemotingDeploymentServer serverRemoting = serverInfo as RemotingDeploymentServer;
                if (serverRemoting != null)
                    RunRemoteDeployment(serverRemoting, buffer, virtualDirectoryName, reasons);
            }

            // An empty list means no remoting server reported a failure.
            return reasons;
        }

        private static void RunRemoteDeployment(
            RemotingDeploymentServer serverInfo,
            byte[] buffer,
            string virtualDirectoryName,
            InvalidReasonsList reasons)
        {
            /* The following steps are accomplished:
             * 
             * 1. Transfer the zip file with all the project files to the deployment server 
             * 2. Explode zip file
             * 3. Create and start virtual application
             * */

            if (serverInfo.IpAddress == null)
            {
                // A missing address is reported and the server is skipped without any connection
                // attempt.
                reasons.Add(new InvalidReason(null,
                    Translate.This("IP address cannot be null on server ") + serverInfo.NickName));
                return;
            }

            try
            {
                var remoteDeploymentObject = RemoteDeploymentObject.GetClientProxy(
                    serverInfo.IpAddress, serverInfo.Port);
                remoteDeploymentObject.DeployApplication(virtualDirectoryName, buffer, true,
                    CurrentProjectHolder.GetInstance().Project.MainFile.Name);
            }
            catch (Exception ex)
            {
                // This machine setting decides whether the reason's detail holds only the
                // exception message or its full text including the stack trace.
                bool showLess = LocalMachineService.GetInstance().GetMachineInfo()
                    .ShowOnlyPublicInformationInErrors;
                reasons.Add(new InvalidReason(null,
                    string.Format(Translate.This("Could not deploy to server {0} address {1}:{2}"),
                        serverInfo.NickName, serverInfo.IpAddress, serverInfo.Port),
                    showLess ? ex.Message : ex.ToString()));
            }
        }
    }
}
