/*
 * Holds the deployment settings of a voice dialog project: a business time span configuration and
 * the project type, which starts as SALT.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core.Models.Dialog {

    [Serializable]
    public class VoiceDialogDeploymentInfo : IBusinessTimeSpanConfig {
        /// <summary>
        /// Each instance starts with its own configuration from GetExchangeConfig.
        /// </summary>
        BusinessTimeSpanConfig btsConfig = Core.Data.DataTypes.BusinessTimeSpanConfig.GetExchangeConfig();
       

        /// <summary>
        /// XmlIgnore keeps this property out of XML serialization.
        /// </summary>
        [Category("Business Time Span Config")]
        [XmlIgnore]
        public BusinessTimeSpanConfig BusinessTimeSpanConfig {
            get { return btsConfig; }
            set { btsConfig = value; }
        }

        private VoiceDialogProjectType _projectType = VoiceDialogProjectType.SALT;
        public VoiceDialogProjectType ProjectType {
            get {
                return _projectType;
            }
            set {
                _projectType = value;
            }

        }

    }

}
