/*
 * Holds a serializable pair of web service URL and web method name, set either through the
 * two-argument constructor or through the properties after the parameterless constructor.
 */
using System;

namespace JalteZa.Framework
{
    /// <summary>
    /// Defines a webservice consumer
    /// </summary>
    [Serializable()]
    public class WebMethodTarget
    {
        private string _webServiceUrl;
        private string _webMethodName;

        public string WebServiceUrl
        {
            get { return _webServiceUrl; }
            set { _webServiceUrl = value; }
        }

        public string WebMethodName
        {
            get { return _webMethodName; }
            set { _webMethodName = value; }
        }

        /// <summary>
        /// Leaves both values null until the properties are assigned.
        /// </summary>
        public WebMethodTarget()
        {
        }

        public WebMethodTarget(string webServiceUrl, string webMethodName)
        {
            this._webServiceUrl = webServiceUrl;
            this._webMethodName = webMethodName;
        }
    }
}
