// The OrderStatus proxy's event arguments, in the generated pattern (its client class is not in the code base).
namespace ExpressDialer.OrderLifeCycle {
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConfirmOrderStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply values of the completed ConfirmOrderStatus call, kept as the array reference
        /// passed in.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base class stores the exception, cancel flag and user state, which handlers read as
        /// Error, Cancelled and UserState.
        /// </summary>
        internal ConfirmOrderStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConfirmServiceMessageStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// In this proxy pattern the return value sits at index 0, as
        /// GetAvaliableUpdatesCompletedEventArgs.Result reads it.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal: only code in the same assembly can construct these arguments.
        /// </summary>
        internal ConfirmServiceMessageStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetOrderStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply values of the completed GetOrderStatus call, held without copying.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Passing a non-null exception makes Error non-null in the base class.
        /// RaiseExceptionIfNecessary, as GetAvaliableUpdatesCompletedEventArgs.Result uses it, then
        /// throws.
        /// </summary>
        internal GetOrderStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PostMobileAppDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply values of the completed PostMobileAppData call.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Setting cancelled to true makes the base report Cancelled, and RaiseExceptionIfNecessary
        /// throws for a cancelled call as well.
        /// </summary>
        internal PostMobileAppDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PostMobileRouteDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply values of the completed PostMobileRouteData call, kept as the reference passed in.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The user state is the object the caller gave when starting the call; it comes back here
        /// unchanged through the base class.
        /// </summary>
        internal PostMobileRouteDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PostMobileRouteDataExtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply values of the completed PostMobileRouteDataExt call.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same constructor shape as every other arguments class here: the results array plus what
        /// AsyncCompletedEventArgs takes.
        /// </summary>
        internal PostMobileRouteDataExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetOrderStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply values of the completed SetOrderStatus call, held as the array given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only code in the same assembly can create this, because the constructor is internal.
        /// </summary>
        internal SetOrderStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetOrderStatusConfirmedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply values of the completed SetOrderStatusConfirmed call.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Exception, cancel flag and user state go to the base class; only the results array is
        /// kept here.
        /// </summary>
        internal SetOrderStatusConfirmedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNewOrderStatusListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply values of the completed GetNewOrderStatusList call, kept by reference.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor; handlers receive the arguments but cannot make new ones outside
        /// this assembly.
        /// </summary>
        internal GetNewOrderStatusListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUnconfirmedMobileAppOrderStatusListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply values of the completed GetUnconfirmedMobileAppOrderStatusList call.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base class answers Error, Cancelled and UserState for this call.
        /// </summary>
        internal GetUnconfirmedMobileAppOrderStatusListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConfirmMobileAppOrderStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply values of the completed ConfirmMobileAppOrderStatus call, held as passed in.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// As elsewhere in this namespace, only the results array is stored here; the rest goes to
        /// AsyncCompletedEventArgs.
        /// </summary>
        internal ConfirmMobileAppOrderStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
