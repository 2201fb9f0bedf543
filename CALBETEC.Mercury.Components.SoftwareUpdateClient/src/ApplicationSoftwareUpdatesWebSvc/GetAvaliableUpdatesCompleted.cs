// The generated tail of the ApplicationSoftwareUpdates proxy (Reference.cs): its completion delegate and event arguments.
namespace CALBETEC.Mercury.Components.SoftwareUpdateClient.ApplicationSoftwareUpdatesWebSvc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetAvaliableUpdatesCompletedEventHandler(object sender, GetAvaliableUpdatesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAvaliableUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAvaliableUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ApplicationSoftwareUpdatesResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicationSoftwareUpdatesResponse)(this.results[0]));
            }
        }
    }
}
