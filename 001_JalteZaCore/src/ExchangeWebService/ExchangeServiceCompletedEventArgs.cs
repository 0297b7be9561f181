using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace JalteZa.Core.ExchangeWebService
{
    /// <summary>
    /// Result of the asynchronous Contains call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ContainsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ContainsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Get10 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Get10CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get10CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Get1 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Get1CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Get2 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Get2CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Get3 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Get3CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Get4 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Get4CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Get5 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Get5CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Get6 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Get6CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get6CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Get7 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Get7CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get7CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Get8 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Get8CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get8CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Get9 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Get9CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get9CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetAndLease1 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetAndLease1CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetAndLease1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetAndLease2 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetAndLease2CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetAndLease2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetAndLease3 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetAndLease3CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetAndLease3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetAndLease call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetAndLeaseCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetAndLeaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Get call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetCount1 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetCount1CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetCount1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public long Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetCount call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetCountCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public long Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetExchangeInfo call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetExchangeInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetExchangeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetExternalDeliveryTargets call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetExternalDeliveryTargetsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetExternalDeliveryTargetsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetInfo call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetList1 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetList1CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetList1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetList2 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetList2CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetList3 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetList3CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetList3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetList call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous GetPropertiesForExternalDeliveryTarget call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetPropertiesForExternalDeliveryTargetCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetPropertiesForExternalDeliveryTargetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Lease1 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Lease1CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Lease1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Lease call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class LeaseCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal LeaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous ListExchangeConfigurations call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ListExchangeConfigurationsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ListExchangeConfigurationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Login call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class LoginCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal LoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Pop1 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Pop1CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Pop1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Pop2 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Pop2CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Pop2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Pop3 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Pop3CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Pop3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Pop4 call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class Pop4CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Pop4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous PopByTypeName call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class PopByTypeNameCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PopByTypeNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Pop call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class PopCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous Put call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class PutCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result of the asynchronous RunCommand call of the exchange web service.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class RunCommandCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal RunCommandCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

}
