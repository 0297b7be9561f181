/*
 * Holds the deployment settings of a dialog project that the designer's property grid edits: the
 * business time span configuration, where the browser goes when a dialog ends, the data cleanup
 * policy, and form defaults. The Category, PropertyIndex and conditional-hide attributes decide
 * how the grid groups, orders and shows each setting. DialogProject registers an instance of this
 * class as its form options service.
 */
using JalteZa.Core.PropertySheets;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core.Models.Dialog
{
    [Serializable()]
    public class DialogDeploymentInfo : IFormOptionsService, IBusinessTimeSpanConfig
    {
        #region Business Time Span Config

        /// <summary>
        /// Starts from the exchange configuration; XmlIgnore keeps it out of XML serialization of
        /// these settings.
        /// </summary>
        private BusinessTimeSpanConfig btsConfig = BusinessTimeSpanConfig.GetExchangeConfig();
       
        [XmlIgnore]
        [Category("Business Time Span Config")]
        public BusinessTimeSpanConfig BusinessTimeSpanConfig
        {
            get { return btsConfig; }
            set { btsConfig = value; }
        }

        #endregion


        #region Dialog End Settings

        private bool restartDialogAtEnd = false;
		[Category("Dialog End Settings")]
        [PropertyIndex(0)]
        [RefreshProperties(RefreshProperties.All)]
        public bool RestartDialogAtEnd
        {
            get { return restartDialogAtEnd; }
            // Setting this overwrites RedirectToPageAtEnd: true points it at ./composer.aspx,
            // false resets it to ./htmlend.htm, discarding any custom page. RefreshProperties.All
            // makes the grid redraw so the conditionally hidden fields update.
            set
            {
                restartDialogAtEnd = value;
                if(value)
                    redirectToPageAtEnd="./composer.aspx";
                else
                    redirectToPageAtEnd="./htmlend.htm";
            }
        }


        /// <summary>
        /// Hidden when RestartDialogAtEnd is true; when on and restart is off, deployment generates
        /// htmlend.htm from the built-in template.
        /// </summary>
        private bool useJalteZaEndPage = true;
        [DisplayName("Use Default End Page")]
        [Utilities.PropertySheets.BoolConditionalHide("RestartDialogAtEnd", Utilities.PropertySheets.BoolConditionalHideType.HideIfTrue)]
        [Category("Dialog End Settings")]
        [PropertyIndex(1)]
        public bool UseJaltezaEndPage
        {
            get { return useJalteZaEndPage; }
            set { useJalteZaEndPage = value; }
        }

        private string redirectToPageAtEnd = "./htmlend.htm";
		[PropertyIndex(2)]
        [Category("Dialog End Settings")]
        [Utilities.PropertySheets.BoolConditionalHide("RestartDialogAtEnd", Utilities.PropertySheets.BoolConditionalHideType.HideIfTrue)]
        public string RedirectToPageAtEnd
        {
            get { return redirectToPageAtEnd; }
            set { redirectToPageAtEnd = value; }
        }

        /// <summary>
        /// Holds a parameter name, by default RedirectToPageAtEndURL, rather than a page address.
        /// </summary>
        private string redirectToPageAtEndParameter = "RedirectToPageAtEndURL";
		[PropertyIndex(3)]
        [Category("Dialog End Settings")]
        public string RedirectToPageAtEndParameter
        {
            get { return redirectToPageAtEndParameter; }
            set { redirectToPageAtEndParameter = value; }
        }
        #endregion


        #region Data Cleanup Policy

        private DialogDataCleanup dataCleanupPolicy = DialogDataCleanup.CleanupOnModelExit;
        public DialogDataCleanup DataCleanupPolicy
        {
            get { return dataCleanupPolicy; }
            set { dataCleanupPolicy = value; }
        }
        #endregion

        #region Form Defaults

        /// <summary>
        /// Any value other than Web makes deployment copy the BlackBerry browser file; Mobile and
        /// MobileAndWeb also need a mobile-forms license at validation.
        /// </summary>
        private FormDialogType formDialogType = FormDialogType.Web;
		[RefreshProperties(RefreshProperties.All)]
        [Category("Form Defaults")]
        public FormDialogType FormDialogType
        {
            get { return formDialogType; }
            set { formDialogType = value; }
        }

		private bool centerFormsOnPage = true;
        [Category("Form Defaults")]
        public bool CenterFormsOnPage
        {
            get { return centerFormsOnPage; }
            set { centerFormsOnPage = value; }
        }
        
		private string defaultTheme;
        [PropertyEditor("JalteZa.Design.FormBuilder.Themes.ThemeFilePicker, JalteZa.Design")]
        [Category("Form Defaults")]
        public string DefaultTheme
        {
            get { return defaultTheme; }
            set { defaultTheme = value;  }
        }
        #endregion

    }
}
