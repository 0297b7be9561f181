/*
 * Serializable settings for a monitoring agent: the project name, whether it starts automatically
 * and its run instructions, with the settings file name "agent.properties" exposed as FILENAME.
 */
using System;

namespace JalteZa.Core.Models.Monitoring {

    [Serializable]
    public class AgentInstructions {

        #region File name
        /// <summary>
        /// Name of the file
        /// </summary>
        public static string FILENAME {
            get { return "agent.properties"; }
        }
        #endregion

        private string _projectName;

        private bool _autoStart = false;
        public bool AutoStart {
            get {
                return _autoStart;
            }
            set {
                _autoStart = value;
            }
        }
        public string ProjectName {
            get { return _projectName; }
            set { _projectName = value; }
        }

        /// <summary>
        /// AgentCore's loop picks entries on the assumption that they are ordered by ascending
        /// BeginHours.
        /// </summary>
        private RunInstructions[] _runInstructions;
        public RunInstructions[] RunInstructions {
            get { return _runInstructions; }
            set {
                _runInstructions = value;
            }
        }
    }
}
