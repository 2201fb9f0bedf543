#pragma warning disable 1591

namespace CALBETEC.Mercury.Components.SoftwareUpdateClient.ApplicationSoftwareUpdatesWebSvc {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ApplicationSoftwareUpdatesSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MNWSAPIBase))]
    public class ApplicationSoftwareUpdates : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetAvaliableUpdatesOperationCompleted;
        
        private MNWSAPIHeader mNWSAPIHeaderValueField;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ApplicationSoftwareUpdates() {
            this.Url = global::CALBETEC.Mercury.Components.SoftwareUpdateClient.Properties.Settings.Default.CmpSoftwareUpdateClient_ApplicationSoftwareUpdates_ApplicationSoftwareUpdates;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public MNWSAPIHeader MNWSAPIHeaderValue {
            get {
                return this.mNWSAPIHeaderValueField;
            }
            set {
                this.mNWSAPIHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetAvaliableUpdatesCompletedEventHandler GetAvaliableUpdatesCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MNWSAPIHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAvaliableUpdates", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicationSoftwareUpdatesResponse GetAvaliableUpdates(ApplicationSoftwareUpdatesRequest request) {
            object[] results = this.Invoke("GetAvaliableUpdates", new object[] {
                        request});
            return ((ApplicationSoftwareUpdatesResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetAvaliableUpdatesAsync(ApplicationSoftwareUpdatesRequest request) {
            this.GetAvaliableUpdatesAsync(request, null);
        }
        
        /// <remarks/>
        public void GetAvaliableUpdatesAsync(ApplicationSoftwareUpdatesRequest request, object userState) {
            if ((this.GetAvaliableUpdatesOperationCompleted == null)) {
                this.GetAvaliableUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvaliableUpdatesOperationCompleted);
            }
            this.InvokeAsync("GetAvaliableUpdates", new object[] {
                        request}, this.GetAvaliableUpdatesOperationCompleted, userState);
        }
        
        private void OnGetAvaliableUpdatesOperationCompleted(object arg) {
            if ((this.GetAvaliableUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvaliableUpdatesCompleted(this, new GetAvaliableUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public class MNWSAPIHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string accountIDField;
        
        private string userIDField;
        
        private string passwordField;
        
        private int interfaceTypeIDField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        /// <remarks/>
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public int InterfaceTypeID {
            get {
                return this.interfaceTypeIDField;
            }
            set {
                this.interfaceTypeIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationSoftwareUpdatesResponse))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationSoftwareUpdatesRequest))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MNWSAPIBase {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ApplicationSoftwareUpdatesResponse : MNWSAPIBase {
        
        private string clientTransIDField;
        
        private string responseXMLField;
        
        private int responseCodeField;
        
        private string responseTextField;
        
        /// <remarks/>
        public string ClientTransID {
            get {
                return this.clientTransIDField;
            }
            set {
                this.clientTransIDField = value;
            }
        }
        
        /// <remarks/>
        public string ResponseXML {
            get {
                return this.responseXMLField;
            }
            set {
                this.responseXMLField = value;
            }
        }
        
        /// <remarks/>
        public int ResponseCode {
            get {
                return this.responseCodeField;
            }
            set {
                this.responseCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ResponseText {
            get {
                return this.responseTextField;
            }
            set {
                this.responseTextField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ApplicationSoftwareUpdatesRequest : MNWSAPIBase {
        
        private string clientTransIDField;
        
        private string mercuryVersionField;
        
        private string centrusVersionField;
        
        private string directoryVersionField;
        
        private string environmentField;
        
        private string environmentFlagField;
        
        /// <remarks/>
        public string ClientTransID {
            get {
                return this.clientTransIDField;
            }
            set {
                this.clientTransIDField = value;
            }
        }
        
        /// <remarks/>
        public string MercuryVersion {
            get {
                return this.mercuryVersionField;
            }
            set {
                this.mercuryVersionField = value;
            }
        }
        
        /// <remarks/>
        public string CentrusVersion {
            get {
                return this.centrusVersionField;
            }
            set {
                this.centrusVersionField = value;
            }
        }
        
        /// <remarks/>
        public string DirectoryVersion {
            get {
                return this.directoryVersionField;
            }
            set {
                this.directoryVersionField = value;
            }
        }
        
        /// <remarks/>
        public string Environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
            }
        }
        
        /// <remarks/>
        public string EnvironmentFlag {
            get {
                return this.environmentFlagField;
            }
            set {
                this.environmentFlagField = value;
            }
        }
    }
}

#pragma warning restore 1591
