using System;

namespace JalteZa.Core.Generators
{
    /// <summary>
    /// component code handler implementation
    /// </summary>
    public class ComponentCodeHandler: TypeCodeHandler, IComponentCodeHandler
    {
        /// <summary>
        /// structure of the component
        /// </summary>
        private IComponentProperty[] _properties = new IComponentProperty[0];

        /// <summary>
        /// structure of the component
        /// </summary>
        /// <returns>structure of the component as an array of property descriptors</returns>
        public IComponentProperty[] GetProperties()
        {
            // Returns the same array as the Properties getter, so changes made through either are
            // visible in both.
            return _properties;
        }
        /// <summary>
        /// base type of the component
        /// </summary>
        private Type _baseType;
        /// <summary>
        /// base type of the component
        /// </summary>
        public Type BaseType
        {
            get { return _baseType; }
            set { _baseType = value; }
        }
        /// <summary>
        /// properties of the component
        /// </summary>
        public IComponentProperty[] Properties
        {
            get
            {
                return _properties;
            }
            set
            {
                _properties = value;
            }
        }
        /// <summary>
        /// Type of the code handler
        /// </summary>
        public override TypeCodeHandlerType Type
        {
            get
            {
                return TypeCodeHandlerType.Component;
            }
            set
            {
                throw new NotSupportedException();
            }
        }
    }
}
