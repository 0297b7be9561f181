using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace JalteZa.Core.Interfaces
{
    /// <summary>
    /// Allows a property to be seen by XmlSerializer from web clients
    /// Thus gives the web client the knowledge to properly construct an object
    /// </summary>
    public class WebExposedProperty : Attribute
    {
    }
}
