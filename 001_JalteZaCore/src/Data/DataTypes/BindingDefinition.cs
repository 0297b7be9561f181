/*
 * Describes a WCF binding's name, namespace and four timeouts in a form the framework's object
 * streams can store, and moves them between that form and a live
 * System.ServiceModel.Channels.Binding. SetupBinding pushes the stored settings onto a binding and
 * LoadBinding pulls them back. ReadFromStream and WriteToStream persist the same six fields under
 * keys equal to the field names. Subclasses decide through SupportsBinding which concrete bindings
 * they describe, and can extend the virtual methods with their own settings.
 */
using System;
using System.Text;
using System.ServiceModel.Channels;
using JalteZa.Framework;
using System.ServiceModel;

namespace JalteZa.Core.Data.DataTypes
{
    public  abstract  class BindingDefinition : IServiceBindingDefinition, IStorable
    {
       
        TimeSpanDataType _closeTimeout;
        string _name;
        string _namespace;
        TimeSpanDataType _openTimeout;
        TimeSpanDataType _receiveTimeout;
        TimeSpanDataType _sendTimeout;

        /// <summary>
        /// Lets a caller choose which subclass matches a given binding before calling SetupBinding
        /// or LoadBinding on it.
        /// </summary>
        public   abstract  bool SupportsBinding(Binding binding);

        #region IServiceBindingDefinition Members

        public TimeSpanDataType CloseTimeout
        {
            get
            {
                return _closeTimeout;
            }
            set
            {
                _closeTimeout = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Namespace
        {
            get
            {
                return _namespace;
            }
            set
            {
                _namespace = value;
            }
        }

        public TimeSpanDataType OpenTimeout
        {
            get
            {
                return _openTimeout;
            }
            set
            {
                _openTimeout = value;
            }
        }

        public TimeSpanDataType ReceiveTimeout
        {
            get
            {
                return _receiveTimeout;
            }
            set
            {
                _receiveTimeout = value;
            }
        }

        public TimeSpanDataType SendTimeout
        {
            get
            {
                return _sendTimeout;
            }
            set
            {
                _sendTimeout = value;
            }
        }

        /// <summary>
        /// Each timeout is rebuilt as a System.TimeSpan from the stored tick count, so a stored
        /// value of 600,000,000 ticks becomes a 60 second timeout on the binding.
        /// </summary>
        public virtual void SetupBinding(Binding binding)
        {
            binding.CloseTimeout = new TimeSpan((CloseTimeout).Ticks);
            binding.Name = this.Name;
            binding.Namespace = this.Namespace;
            binding.OpenTimeout = new TimeSpan((OpenTimeout).Ticks);
            binding.ReceiveTimeout = new TimeSpan((ReceiveTimeout).Ticks);
            binding.SendTimeout = new TimeSpan((SendTimeout).Ticks);

           
        }



        /// <summary>
        /// The reverse of SetupBinding: it wraps each of the binding's timeouts in a new
        /// TimeSpanDataType and copies the name and namespace, replacing whatever this definition
        /// held.
        /// </summary>
        public virtual void LoadBinding(Binding binding)
        {
            CloseTimeout = new TimeSpanDataType(binding.CloseTimeout);
            Name = binding.Name;
            Namespace = binding.Namespace;
            OpenTimeout = new TimeSpanDataType(binding.OpenTimeout);
            ReceiveTimeout = new TimeSpanDataType(binding.ReceiveTimeout);
            SendTimeout = new TimeSpanDataType(binding.SendTimeout);
        }



        #endregion

        #region IStorable Members

        public virtual void ReadFromStream(ObjectReadStream stream)
        {
            // These keys must match the keys WriteToStream uses for the same fields, so a change
            // to one method has to be made in the other as well.
            _closeTimeout = stream.GetValue<TimeSpanDataType>("_closeTimeout");
            _name = stream.GetString("_name");
            _namespace = stream.GetString("_namespace");
            _openTimeout = stream.GetValue<TimeSpanDataType>("_openTimeout");
            _receiveTimeout = stream.GetValue<TimeSpanDataType>("_receiveTimeout");
            _sendTimeout = stream.GetValue<TimeSpanDataType>("_sendTimeout");
        }

        public virtual void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("_closeTimeout", _closeTimeout);
            stream.AddValue("_name", _name);
            stream.AddValue("_namespace", _namespace);
            stream.AddValue("_openTimeout", _openTimeout);
            stream.AddValue("_receiveTimeout", _receiveTimeout);
            stream.AddValue("_sendTimeout", _sendTimeout);
        }

        #endregion
    }
}
