using System.CodeDom.Compiler;
namespace ExpressDialer.OrderLifeCycle {
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void ConfirmOrderStatusCompletedEventHandler(
        object sender, ConfirmOrderStatusCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void ConfirmServiceMessageStatusCompletedEventHandler(
        object sender, ConfirmServiceMessageStatusCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetOrderStatusCompletedEventHandler(
        object sender, GetOrderStatusCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void PostMobileAppDataCompletedEventHandler(
        object sender, PostMobileAppDataCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void PostMobileRouteDataCompletedEventHandler(
        object sender, PostMobileRouteDataCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void PostMobileRouteDataExtCompletedEventHandler(
        object sender, PostMobileRouteDataExtCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void SetOrderStatusCompletedEventHandler(
        object sender, SetOrderStatusCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void SetOrderStatusConfirmedCompletedEventHandler(
        object sender, SetOrderStatusConfirmedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum MNAPIOrderStatusType {
        
        New = 0,
        
        Confimred = 1,
        
        @All = 2,
    }

    
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetNewOrderStatusListCompletedEventHandler(
        object sender, GetNewOrderStatusListCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetUnconfirmedMobileAppOrderStatusListCompletedEventHandler(
        object sender, GetUnconfirmedMobileAppOrderStatusListCompletedEventArgs e);
}
