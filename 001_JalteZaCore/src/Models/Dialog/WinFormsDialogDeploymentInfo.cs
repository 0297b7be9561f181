/*
 * Holds the deployment settings of a WinForms dialog project as property-grid entries: application
 * name, window size and scaling, splash screen, error form options, border style and a business
 * time span configuration. The PropertyIndex values run from 0 to 7 in declaration order, and the
 * Category attributes group the business time span, error form and border settings.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;

namespace JalteZa.Core.Models.Dialog {
    public class WinFormsDialogDeploymentInfo : IBusinessTimeSpanConfig {

        /// <summary>
        /// XmlIgnore keeps this property out of XML serialization; its value lives in btsConfig at
        /// the end of the class.
        /// </summary>
        [Category("Business Time Span Config")]
        [XmlIgnore]
        public BusinessTimeSpanConfig BusinessTimeSpanConfig {
            get { return btsConfig; }
            set { btsConfig = value; }
        }

        private string applicationName;

        [PropertyIndex(0)]
        public string ApplicationName {
            get { return applicationName; }
            set { applicationName = value; }
        }

        private WinFormSize winFormSize;

        [PropertyIndex(1)]
        public WinFormSize WinFormSize {
            get { return winFormSize; }
            set { winFormSize = value; }
        }


        private bool scaleToFit;

        /// <summary>
        /// Hidden while WinFormSize is Default or Remember, so the option shows only for the other
        /// sizes.
        /// </summary>
        [HideIfValueIs("WinFormSize", WinFormSize.Default)]
        [HideIfValueIs("WinFormSize", WinFormSize.Remember)]
        [PropertyIndex(2)]
        public bool AutoScaleToFit {
            get { return scaleToFit; }
            set { scaleToFit = value; }
        }

        private string splashScreen;

        /// <summary>
        /// Edited with ResourceFilePicker, which is given "Image Files" as its second argument; the
        /// stored value is a plain string.
        /// </summary>
        [PropertyEditor(typeof(ResourceFilePicker), "Image Files")]
        [PropertyIndex(3)]
        public string SplashScreen {
            get { return splashScreen; }
            set { splashScreen = value; }
        }

        private WinFormErrorFormStyle errorFormStyle;

        [PropertyIndex(4)]
        [Category("Error Form")]
        public WinFormErrorFormStyle ErrorFormStyle {
            get { return errorFormStyle; }
            set { errorFormStyle = value; }
        }

        /// <summary>
        /// The error form's title starts as "Error".
        /// </summary>
        private string errorFormDefaultTitle = "Error";

        [PropertyIndex(5)]
        [Category("Error Form")]
        public string ErrorFormDefaultTitle {
            get { return errorFormDefaultTitle; }
            set { errorFormDefaultTitle = value; }
        }

        /// <summary>
        /// Starts at 1 and has no range check, so zero or negative values are stored as given.
        /// </summary>
        private int maximumNumberOfDisplayedErrors = 1;

        [PropertyIndex(6)]
        [Category("Error Form")]
        public int MaximumNumberOfDisplayedErrors {
            get { return maximumNumberOfDisplayedErrors; }
            set { maximumNumberOfDisplayedErrors = value; }
        }

        /// <summary>
        /// The border style starts as Normal.
        /// </summary>
        private WinFormBorder formBorder = WinFormBorder.Normal;

        [PropertyIndex(7)]
        [Category("Form Border")]
        public WinFormBorder FormBorder {
            get { return formBorder; }
            set { formBorder = value; }
        }

        /// <summary>
        /// Each instance starts with its own configuration from GetExchangeConfig.
        /// </summary>
        BusinessTimeSpanConfig btsConfig = Core.Data.DataTypes.BusinessTimeSpanConfig.GetExchangeConfig();
    }
}
