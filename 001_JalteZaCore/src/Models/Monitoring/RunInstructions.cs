/*
 * One entry of an agent's hourly schedule: the hour it begins, whether runs are stopped and the
 * pause between runs; entries compare by their begin hour.
 */
using System;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Monitoring {

    [Serializable]
    public class RunInstructions : IComparable {

        private int _beginHours = 0;
        public int BeginHours {
            get {
                return _beginHours;
            }
            set {
                // Accepts 0 through 24, so -1 or 25 throws. Since DateTime.Hour never exceeds 23,
                // AgentCore never selects an entry that begins at 24.
                if (value < 0)
                    throw new Exception(Translate.This("value cannot be less than 0"));
                if (value > 24)
                    throw new Exception(Translate.This("value cannot be greater than 24"));

                _beginHours = value;
            }
        }

        private bool _DoNotRun = false;
        public bool Stopped {
            get { return _DoNotRun; }
            set { _DoNotRun = value; }
        }

        /// <summary>
        /// Starts at 15 seconds and is not range-checked.
        /// </summary>
        private int _PauseSecondsBetweenRuns = 15;
        public int PauseSecondsBetweenRuns {
            get { return _PauseSecondsBetweenRuns; }
            set { _PauseSecondsBetweenRuns = value; }
        }

        #region IComparable Members

        public int CompareTo(object obj) {

            // Any other argument, including null, throws; between two entries the order is
            // ascending BeginHours.
            if (obj is RunInstructions) {
                RunInstructions comp = obj as RunInstructions;
                return BeginHours.CompareTo(comp.BeginHours);
            } else {
                throw new Exception(Translate.This("can only compare to other run instructions"));
            }
        }

        #endregion
    }
}
