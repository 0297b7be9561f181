using System;
using System.Text;
using System.CodeDom;
using JalteZa.Framework;

namespace JalteZa.Core.Generators
{
    /// <summary>
    /// base implementation of a type code handler
    /// </summary>
    public class TypeCodeHandler : ITypeCodeHandler, IStorable
    {
        /// <summary>
        /// fullname of the type
        /// </summary>
        private string _fullName;
        /// <summary>
        /// code
        /// </summary>
        private string _code;
        /// <summary>
        /// type
        /// </summary>
        private TypeCodeHandlerType _type;
        /// <summary>
        /// full name of the type
        /// </summary>
        public string FullName
        {
            get { return _fullName; }
            set { _fullName = value; }
        }
        /// <summary>
        /// names of the types that are targeted by other code handlers
        /// </summary>
        private string[] _dependencies = new string[0];
        /// <summary>
        /// full names of the types that are targeted by other code handlers
        /// </summary>
        public string[] Dependencies
        {
            get { return _dependencies; }
            set { _dependencies = value; }
        }
        /// <summary>
        /// gets code of the type
        /// </summary>
        /// <returns>code</returns>
        public string GetCode()
        {
            return _code;
        }
        /// <summary>
        /// type of the type
        /// </summary>
        public virtual TypeCodeHandlerType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// sets code of the type
        /// </summary>
        /// <param name="code">code</param>
        public void SetCode(string code)
        {
            _code = code;
        }
        /// <summary>
        /// reads the stream
        /// </summary>
        /// <param name="stream">stream</param>
        public void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            // Keys mirror the field names; they must stay in step with WriteToStream.
            this._fullName = stream.GetString("_fullName");
            this._dependencies = (string[])stream.GetValue("_dependencies", typeof(string[]));
            // The enum is read through GetValue with its type so it comes back as
            // TypeCodeHandlerType rather than a raw value.
            this._type = (TypeCodeHandlerType)stream.GetValue("_type", typeof(TypeCodeHandlerType));
            this._code = stream.GetString("_code");
        }
        /// <summary>
        /// writes to the stream
        /// </summary>
        /// <param name="stream">stream</param>
        public void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            // Writes all four fields, including the code text, so a restored handler can return
            // the same GetCode result.
            stream.AddValue("_fullName",this._fullName);
            stream.AddValue("_dependencies",this._dependencies);
            stream.AddValue("_type",this._type);
            stream.AddValue("_code",this._code);
        }
    }
}
