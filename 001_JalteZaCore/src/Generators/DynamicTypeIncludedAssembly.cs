using System.Security.Cryptography;
using System.Text;
using JalteZa.Framework;

namespace JalteZa.Core.Generators
{
    /// <summary>
    /// dynamic type generation parameters - an included assembly (usually another specific dynamic assembly)
    /// </summary>
    public sealed class DynamicTypeIncludedAssembly : IStorable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicTypeIncludedAssembly"/> class.
        /// </summary>
        public DynamicTypeIncludedAssembly()
        {

        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicTypeIncludedAssembly"/> class.
        /// </summary>
        /// <param name="assemblyPath">The assembly path.</param>
        /// <param name="includeInXDLL">if set to <c>true</c> [include in XDLL].</param>
        public DynamicTypeIncludedAssembly(string assemblyPath, bool includeInXDLL)
        {
            this.assemblyPath = assemblyPath;
            this.includeInXDLL = includeInXDLL;
        }
        /// <summary>
        /// The assembly path.
        /// </summary>
        private string assemblyPath = string.Empty;
        /// <summary>
        /// The include in XDLL.
        /// </summary>
        private bool includeInXDLL = false;

        /// <summary>
        /// Gets or sets the path of the assembly.
        /// </summary>
        /// <value>The assembly path.</value>
        public string AssemblyPath
        {
            get { return assemblyPath; }
            set { assemblyPath = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether to include the assembly inside the generated assembly (as a resource).
        /// </summary>
        /// <value><c>true</c> if to include inside; otherwise, <c>false</c>.</value>
        public bool IncludeInXDLL
        {
            get { return includeInXDLL; }
            set { includeInXDLL = value; }
        }

        #region IStorable Members

        /// <summary>
        /// Writes to stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("assemblyPath", assemblyPath);
            stream.AddValue("includeInXDLL", includeInXDLL);
        }
        /// <summary>
        /// Reads from stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        public void ReadFromStream(ObjectReadStream stream)
        {
            // Both keys must match those in WriteToStream.
            assemblyPath = stream.GetString("assemblyPath");
            includeInXDLL = stream.GetBoolean("includeInXDLL");
        }

        #endregion
    }
}
