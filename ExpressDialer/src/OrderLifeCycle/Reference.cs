/*
 * Declares the handler signature for ConfirmMobileAppOrderStatus completion: the sender plus typed
 * completion arguments.
 */
namespace ExpressDialer.OrderLifeCycle {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void ConfirmMobileAppOrderStatusCompletedEventHandler(object sender, ConfirmMobileAppOrderStatusCompletedEventArgs e);
}
