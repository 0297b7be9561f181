using System;
using System.Web;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Formatters.Soap;
using System.IO.Compression;
using System.ServiceModel.Channels;
using System.Security.Principal;
using JalteZa.Core;
using JalteZa.Core.Utilities;
using JalteZa.Core.Models.Brivoron;
using Microsoft.SqlServer.Management.Smo.Wmi;
using System.Management;
using JalteZa.Core.Models;

using JalteZa.Framework.Translation;
using System.DirectoryServices;
using JalteZa.Framework;
using System.ServiceModel.Description;
using System.Security.Cryptography.X509Certificates;

namespace JalteZa.Core
{
    /// <summary>
    /// Pairs a name with a loaded assembly. ProjectSerializationBinder matches AssemblyData by its
    /// full name, not by Name, when resolving serialized types.
    /// </summary>
    public class JalteZaAssemblyInfo
    {
        public String Name;
        public System.Reflection.Assembly AssemblyData;
    }
}
