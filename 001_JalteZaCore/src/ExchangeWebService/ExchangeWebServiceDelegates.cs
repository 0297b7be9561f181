using System.CodeDom.Compiler;
using System.ComponentModel;

namespace JalteZa.Core.ExchangeWebService
{
    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Consume1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void ConsumeAndPost1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void ConsumeAndPostCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void ConsumeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void ContainsCompletedEventHandler(object sender, ContainsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void DeliverToCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Get10CompletedEventHandler(object sender, Get10CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Get1CompletedEventHandler(object sender, Get1CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Get2CompletedEventHandler(object sender, Get2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Get3CompletedEventHandler(object sender, Get3CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Get4CompletedEventHandler(object sender, Get4CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Get5CompletedEventHandler(object sender, Get5CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Get6CompletedEventHandler(object sender, Get6CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Get7CompletedEventHandler(object sender, Get7CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Get8CompletedEventHandler(object sender, Get8CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Get9CompletedEventHandler(object sender, Get9CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetAndLease1CompletedEventHandler(object sender, GetAndLease1CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetAndLease2CompletedEventHandler(object sender, GetAndLease2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetAndLease3CompletedEventHandler(object sender, GetAndLease3CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetAndLeaseCompletedEventHandler(object sender, GetAndLeaseCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetCompletedEventHandler(object sender, GetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetCount1CompletedEventHandler(object sender, GetCount1CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetCountCompletedEventHandler(object sender, GetCountCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetExchangeInfoCompletedEventHandler(object sender, GetExchangeInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetExternalDeliveryTargetsCompletedEventHandler(object sender, GetExternalDeliveryTargetsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetInfoCompletedEventHandler(object sender, GetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetList1CompletedEventHandler(object sender, GetList1CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetList2CompletedEventHandler(object sender, GetList2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetList3CompletedEventHandler(object sender, GetList3CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetListCompletedEventHandler(object sender, GetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void GetPropertiesForExternalDeliveryTargetCompletedEventHandler(object sender, GetPropertiesForExternalDeliveryTargetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Lease1CompletedEventHandler(object sender, Lease1CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void LeaseCompletedEventHandler(object sender, LeaseCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void ListExchangeConfigurationsCompletedEventHandler(object sender, ListExchangeConfigurationsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Pop1CompletedEventHandler(object sender, Pop1CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Pop2CompletedEventHandler(object sender, Pop2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Pop3CompletedEventHandler(object sender, Pop3CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Pop4CompletedEventHandler(object sender, Pop4CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void PopByTypeNameCompletedEventHandler(object sender, PopByTypeNameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void PopCompletedEventHandler(object sender, PopCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void PutCompletedEventHandler(object sender, PutCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void ReleaseLease1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void ReleaseLeaseCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Remove1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Remove2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Remove3CompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void Remove4CompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void RemoveCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void RenewLeaseCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void RunCommand1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1434")]
    public delegate void RunCommandCompletedEventHandler(object sender, RunCommandCompletedEventArgs e);
}
