// The rest of the Unity service proxy and its typed DataSet, in the generated pattern: the header, the data contracts
// and event arguments the proxy names, and the tables, rows and events the UnityDataSet partials use.
namespace ExpressDialer.UnityWebService {
    using System.Data;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://Unity/", IsNullable=false)]
    public partial class CallContextHeader : global::System.Web.Services.Protocols.SoapHeader {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class UnityAPIExceptionInfo {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class BatchMemberOptionRequest {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class BatchMemberOptionResponse {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class BatchMemberProductRequest {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class BatchMemberProductResponse {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class ClosestCityRequest {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class FSGProductSearchRequest {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class FacilityRequest {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class FloristLinkMarketingRequest {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class GeoLatLongRequest {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class GeoLatLongResponse {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class LatitudeLongitudeRequest {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class LatitudeLongitudeResponse {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class MemberDirectoryAdRequest {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class MemberSearchRequest {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class WorkQueueRequest {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class WorkQueueRequestStatusRequest {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Unity/")]
    public partial class WorkQueueResponse {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMemberDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array passed to the constructor. Only index 0 is ever read, by Result, and
        /// nothing here copies or checks the array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly can create these arguments. The exception,
        /// cancelled flag and userState go to AsyncCompletedEventArgs, which exposes them as Error,
        /// Cancelled and UserState; userState lets a caller match this completion to the call that
        /// started it.
        /// </summary>
        internal GetMemberDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored as given, with no null or length check. A null or empty array only fails
            // later, when Result indexes it, and only if the call neither failed nor was
            // cancelled.
            this.results = results;
        }
        
        /// <remarks/>
        public MemberDetailResponse Result {
            get {
                // The getter runs this check before touching the results array. When the call
                // failed, the base class rethrows Error wrapped in a TargetInvocationException;
                // when it was cancelled, it throws InvalidOperationException. A completion handler
                // should test e.Error and e.Cancelled before reading Result, or the handler itself
                // will throw.
                this.RaiseExceptionIfNecessary();
                // Element 0 of the array is the return value. It is cast to MemberDetailResponse,
                // so a null element comes back as null and an element of another type throws
                // InvalidCastException. Any later elements are ignored.
                return ((MemberDetailResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AutoSelectMember_nonOscarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same single-slot layout as the member detail arguments: index 0 carries the
        /// AutoSelectResponse and nothing else is read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Error, cancellation and user state are kept by the base class. Only the raw results stay
        /// in this type.
        /// </summary>
        internal AutoSelectMember_nonOscarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AutoSelectResponse Result {
            // Read-only. Every read repeats the failure check and the cast, and returns the same
            // element each time unless the array is changed.
            get {
                // A failed or cancelled auto-select surfaces here as an exception rather than as a
                // null result, so a null Result means the call succeeded with a null value.
                this.RaiseExceptionIfNecessary();
                // Throws InvalidCastException if slot 0 holds anything other than an
                // AutoSelectResponse or null.
                return ((AutoSelectResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFacilityDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results for the facility detail call, with the value at index 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Cannot be created outside the assembly. Handlers only ever receive these arguments and
        /// never build them.
        /// </summary>
        internal GetFacilityDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public FacilityDetailResponse Result {
            // Typed view of slot 0 as a FacilityDetailResponse.
            get {
                // Must run first. If Error is set, reading the array would return whatever was
                // placed there for a failed call; the check makes that value unreachable.
                this.RaiseExceptionIfNecessary();
                // Cast only, no conversion; a wrong type in slot 0 fails here with
                // InvalidCastException.
                return ((FacilityDetailResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetMemberOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single result slot for the set-member-options call.
        /// </summary>
        private object[] results;
        
        internal SetMemberOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept by reference, so a later change to the caller's array would change what Result
            // returns.
            this.results = results;
        }
        
        /// <remarks/>
        public MemberOptionResponse Result {
            // Returns a MemberOptionResponse, the single-item counterpart of the batch result in
            // BatchSetMemberOptionsCompletedEventArgs.
            get {
                // Cancellation gives InvalidOperationException and a failure gives
                // TargetInvocationException whose InnerException is the original error.
                this.RaiseExceptionIfNecessary();
                // Index 0 only. An empty array that reaches this line throws
                // IndexOutOfRangeException.
                return ((MemberOptionResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BatchSetMemberOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result slot for the batch form of the option call.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// As with the other completion arguments, the base constructor stores the error and cancel
        /// state before the results are kept.
        /// </summary>
        internal BatchSetMemberOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BatchMemberOptionResponse Result {
            // Yields a BatchMemberOptionResponse. This type is declared in this namespace with no
            // members of its own here, so what it carries comes from its other partial
            // declarations.
            get {
                // Guards the cast so that a failed batch never hands back a partial or stale
                // response object.
                this.RaiseExceptionIfNecessary();
                // Null in slot 0 is passed through as null rather than raising.
                return ((BatchMemberOptionResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Unity_GetStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the state list result. Here slot 0 is a typed DataTable rather than a response
        /// object.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only assembly code can raise these arguments.
        /// </summary>
        internal Unity_GetStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UnityDataSet.StateDataTable Result {
            // Returns the result as UnityDataSet.StateDataTable. Its column objects are reachable
            // through properties such as StateCodeColumn and StateNameColumn.
            get {
                // Failure and cancellation are reported by exception before the table is cast.
                this.RaiseExceptionIfNecessary();
                // The table is returned as the same object each time, so rows a handler adds or
                // deletes are seen by every later read of Result.
                return ((UnityDataSet.StateDataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Unity_GetCitiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result slot for the city list call; index 0 holds a string array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Arguments are built inside the assembly only.
        /// </summary>
        internal Unity_GetCitiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            // Plain string array, not a DataTable. Callers get no column schema and must handle
            // null and zero-length arrays themselves.
            get {
                // Throws instead of returning when Error is set or the call was cancelled.
                this.RaiseExceptionIfNecessary();
                // A null in slot 0 is returned as a null array, which a foreach over Result would
                // hit with NullReferenceException.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Unity_GetFacilityNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result slot for the facility name call, another plain string array at index 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same constructor shape as every completion argument here: results first, then the three
        /// values the base class keeps.
        /// </summary>
        internal Unity_GetFacilityNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            // Returns the names as string[]. Order and duplicates are whatever the array holds,
            // since nothing here sorts or filters them.
            get {
                // An exception from the call is rethrown here wrapped, so catch
                // TargetInvocationException and inspect InnerException for the cause.
                this.RaiseExceptionIfNecessary();
                // Reference cast of slot 0; no copy is made, so changing the array elements
                // changes what later reads return.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Unity_GetProductListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Product list result, with the typed table at index 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal construction keeps the arguments read-only from a handler's side.
        /// </summary>
        internal Unity_GetProductListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UnityDataSet.ProductDataTable Result {
            // Returns UnityDataSet.ProductDataTable.
            get {
                // Check first; otherwise a failed call could reach the cast with an unset slot.
                this.RaiseExceptionIfNecessary();
                // InvalidCastException if slot 0 holds a DataTable that is not a ProductDataTable,
                // even if its columns look the same.
                return ((UnityDataSet.ProductDataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Unity_GetMemberSpecialListingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Special listing result for one member call, kept as a one-element array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base class keeps error, cancel flag and user state; this type adds only the array.
        /// </summary>
        internal Unity_GetMemberSpecialListingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UnityDataSet.MemberSpecialListingDataTable Result {
            // Typed as UnityDataSet.MemberSpecialListingDataTable.
            get {
                // Reading Result on a cancelled call throws InvalidOperationException, so a cancel
                // path must test Cancelled first.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as stored, so repeated reads give the same table object.
                return ((UnityDataSet.MemberSpecialListingDataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Unity_GetMemberProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Member product result, with a typed table at index 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly creates these arguments.
        /// </summary>
        internal Unity_GetMemberProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UnityDataSet.MemberProductDataTable Result {
            // Yields UnityDataSet.MemberProductDataTable.
            get {
                // Turns a stored error into an exception at the moment the result is read.
                this.RaiseExceptionIfNecessary();
                // A null slot gives a null table, so callers should test it before reading Rows.
                return ((UnityDataSet.MemberProductDataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Unity_GetCityDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// City detail result; the table sits at index 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Parameters pass to the base class in the order exception, cancelled, userState.
        /// </summary>
        internal Unity_GetCityDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UnityDataSet.CityDetailDataTable Result {
            // Typed as UnityDataSet.CityDetailDataTable.
            get {
                // Guards the cast so a failed lookup is reported rather than returned.
                this.RaiseExceptionIfNecessary();
                // Cast of slot 0 with no copy.
                return ((UnityDataSet.CityDetailDataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Unity_GetMemberNoteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Member note result slot.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor; handlers receive these arguments through events only.
        /// </summary>
        internal Unity_GetMemberNoteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UnityDataSet.MemberNoteDataTable Result {
            // Yields UnityDataSet.MemberNoteDataTable.
            get {
                // Cancelled or failed calls throw here and never reach the cast.
                this.RaiseExceptionIfNecessary();
                // Returns whatever table object slot 0 holds, null included.
                return ((UnityDataSet.MemberNoteDataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Unity_FacilitySearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Facility search result, with the table at index 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same pattern as the other completion arguments.
        /// </summary>
        internal Unity_FacilitySearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UnityDataSet.FacilityListDataTable Result {
            // Returns UnityDataSet.FacilityListDataTable, the same table type GetMemberFacilities
            // returns, so one handler body can process both results.
            get {
                // A failed search throws TargetInvocationException here rather than returning an
                // empty table.
                this.RaiseExceptionIfNecessary();
                // Cast only. A table of another typed class in slot 0 throws.
                return ((UnityDataSet.FacilityListDataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Unity_GetFacilityTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Facility type result slot.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Constructed inside the assembly.
        /// </summary>
        internal Unity_GetFacilityTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UnityDataSet.FacilityTypeDataTable Result {
            // Typed as UnityDataSet.FacilityTypeDataTable.
            get {
                // Error and cancel checks come before the array is read.
                this.RaiseExceptionIfNecessary();
                // A null element comes back as null.
                return ((UnityDataSet.FacilityTypeDataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Unity_GetMemberFacilitiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Member facilities result; slot 0 holds a FacilityListDataTable, as in the search
        /// arguments.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only assembly code builds these.
        /// </summary>
        internal Unity_GetMemberFacilitiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UnityDataSet.FacilityListDataTable Result {
            // Shares its result type with Unity_FacilitySearchCompletedEventArgs.Result, so code
            // that reads facility rows can take either.
            get {
                // Throws when the call failed or was cancelled, leaving the array unread.
                this.RaiseExceptionIfNecessary();
                // Reference cast of element 0 with no copy.
                return ((UnityDataSet.FacilityListDataTable)(this.results[0]));
            }
        }
    }
    
    public partial class UnityDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CityDetailDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CityStateDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ClosestCityListDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FSGCategoryDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FSGProductCodeDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FSGProductListDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FSGProductNameDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FacilityListDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FacilityTypeDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MaintFacilityListDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MaintMemberProductListDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MaintMemberServiceAreaListDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MarketingPromotionalStatementsDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MemberNoteDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MemberPreferredStatusCountsDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MemberProductDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MemberSpecialListingDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProductDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SlimCastTargetListDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class StateDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Each field holds the DataColumn object its matching property returns. Passing that
            /// object to a row indexer, as row[table.StateCodeColumn], avoids a name lookup on
            /// every access.
            /// </summary>
            private global::System.Data.DataColumn columnStateCode;
            
            /// <summary>
            /// Backs StateNameColumn.
            /// </summary>
            private global::System.Data.DataColumn columnStateName;
            
            /// <summary>
            /// Backs CountryIDColumn. The country fields sit on each state row, so country data
            /// repeats on every state of that country.
            /// </summary>
            private global::System.Data.DataColumn columnCountryID;
            
            /// <summary>
            /// Backs CountryCodeColumn.
            /// </summary>
            private global::System.Data.DataColumn columnCountryCode;
            
            /// <summary>
            /// Backs CountryNameColumn.
            /// </summary>
            private global::System.Data.DataColumn columnCountryName;
            
            /// <summary>
            /// Backs StateIDColumn.
            /// </summary>
            private global::System.Data.DataColumn columnStateID;
            
            /// <summary>
            /// Backs LatitudeColumn. The shown fields have a latitude column but no longitude
            /// column.
            /// </summary>
            private global::System.Data.DataColumn columnLatitude;
            
            /// <summary>
            /// Debugger attribute: stepping skips these accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn StateCodeColumn {
                // Returns the stored column and does no lookup. If the field was never assigned,
                // the property returns null, and a later row[null] throws.
                get {
                    // Same object on every read, so it can be cached or compared by reference.
                    return this.columnStateCode;
                }
            }
            
            /// <summary>
            /// Column for the state name, returned the same way as StateCodeColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn StateNameColumn {
                // No computation; the getter only returns the field.
                get {
                    return this.columnStateName;
                }
            }
            
            /// <summary>
            /// Column object for the country ID stored on each state row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CountryIDColumn {
                // Read-only accessor; there is no setter, so callers cannot swap the column.
                get {
                    return this.columnCountryID;
                }
            }
            
            /// <summary>
            /// Column object for the country code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CountryCodeColumn {
                // Returns the field unchanged.
                get {
                    return this.columnCountryCode;
                }
            }
            
            /// <summary>
            /// Column object for the country name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CountryNameColumn {
                // Plain field read.
                get {
                    return this.columnCountryName;
                }
            }
            
            /// <summary>
            /// Column object for the state ID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn StateIDColumn {
                // Returns the field unchanged.
                get {
                    return this.columnStateID;
                }
            }
            
            /// <summary>
            /// Column object for latitude.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn LatitudeColumn {
                // Plain field read, like the other column accessors.
                get {
                    return this.columnLatitude;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class WorkQueueRequestStatusDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ZIPCodesDataTable : global::System.Data.DataTable {
        }
        
        public partial class MemberDetailDataTable {
            
            /// <summary>
            /// Column field for MemberID. The fields below are kept in the order of the member
            /// detail record, and typed accessors and callers use the column objects instead of
            /// name strings.
            /// </summary>
            private global::System.Data.DataColumn columnMemberID;
            
            /// <summary>
            /// CityStateNumber column; it also appears in MemberListDataTable and
            /// MemberDetail_OLDDataTable under the same name.
            /// </summary>
            private global::System.Data.DataColumn columnCityStateNumber;
            
            /// <summary>
            /// MemberCode column.
            /// </summary>
            private global::System.Data.DataColumn columnMemberCode;
            
            private global::System.Data.DataColumn columnListType;
            
            /// <summary>
            /// ShopName column.
            /// </summary>
            private global::System.Data.DataColumn columnShopName;
            
            /// <summary>
            /// StreetAddress column; CityName, StateCode, CountryCode and ZIPCode follow to
            /// complete the address.
            /// </summary>
            private global::System.Data.DataColumn columnStreetAddress;
            
            private global::System.Data.DataColumn columnCityName;
            
            private global::System.Data.DataColumn columnStateCode;
            
            private global::System.Data.DataColumn columnCountryCode;
            
            private global::System.Data.DataColumn columnZIPCode;
            
            /// <summary>
            /// Latitude, paired with Longitude on the next field; unlike StateDataTable, this table
            /// carries both.
            /// </summary>
            private global::System.Data.DataColumn columnLatitude;
            
            private global::System.Data.DataColumn columnLongitude;
            
            private global::System.Data.DataColumn columnOwnersName;
            
            /// <summary>
            /// Telephone column, followed by a separate TelephoneNote column.
            /// </summary>
            private global::System.Data.DataColumn columnTelephone;
            
            private global::System.Data.DataColumn columnTelephoneNote;
            
            private global::System.Data.DataColumn columnPlatform;
            
            private global::System.Data.DataColumn columnClosingDay;
            
            /// <summary>
            /// MemberNoteID and MemberNote sit side by side, so a row carries both the note key and
            /// its text. MemberListDataTable keeps the ID but names its text column Note.
            /// </summary>
            private global::System.Data.DataColumn columnMemberNoteID;
            
            private global::System.Data.DataColumn columnMemberNote;
            
            /// <summary>
            /// These six SpecialListing columns correspond to the columns MemberListDataTable names
            /// only TF, FX, HR, DS, PR and PQ. Copying values between the two tables by column name
            /// will not match them.
            /// </summary>
            private global::System.Data.DataColumn columnSpecialListingTF;
            
            private global::System.Data.DataColumn columnSpecialListingFX;
            
            private global::System.Data.DataColumn columnSpecialListingHR;
            
            private global::System.Data.DataColumn columnSpecialListingDS;
            
            private global::System.Data.DataColumn columnSpecialListingPR;
            
            private global::System.Data.DataColumn columnSpecialListingPQ;
            
            /// <summary>
            /// UpgradeOffer column; ShareUpgradeOffer appears later in the list.
            /// </summary>
            private global::System.Data.DataColumn columnUpgradeOffer;
            
            /// <summary>
            /// Six numbered statement columns in place of a child table. Code that walks them must
            /// build the names MarketingPromotionalStatement1 to MarketingPromotionalStatement6.
            /// </summary>
            private global::System.Data.DataColumn columnMarketingPromotionalStatement1;
            
            private global::System.Data.DataColumn columnMarketingPromotionalStatement2;
            
            private global::System.Data.DataColumn columnMarketingPromotionalStatement3;
            
            private global::System.Data.DataColumn columnMarketingPromotionalStatement4;
            
            private global::System.Data.DataColumn columnMarketingPromotionalStatement5;
            
            private global::System.Data.DataColumn columnMarketingPromotionalStatement6;
            
            /// <summary>
            /// MemberStatusID, followed by SuspendDate and ResumeDate.
            /// </summary>
            private global::System.Data.DataColumn columnMemberStatusID;
            
            private global::System.Data.DataColumn columnSuspendDate;
            
            private global::System.Data.DataColumn columnResumeDate;
            
            private global::System.Data.DataColumn columnCustomMapMarker;
            
            /// <summary>
            /// BookAdTypeID and BookAdType hold both the key and the text.
            /// </summary>
            private global::System.Data.DataColumn columnBookAdTypeID;
            
            private global::System.Data.DataColumn columnBookAdType;
            
            /// <summary>
            /// DeliveryCharge and MinimumOrderAmount each come with a matching Exception column.
            /// </summary>
            private global::System.Data.DataColumn columnDeliveryCharge;
            
            private global::System.Data.DataColumn columnDeliveryChargeException;
            
            private global::System.Data.DataColumn columnMinimumOrderAmount;
            
            private global::System.Data.DataColumn columnMinimumOrderAmountException;
            
            private global::System.Data.DataColumn columnDivision;
            
            private global::System.Data.DataColumn columnTerritory;
            
            private global::System.Data.DataColumn columnMercuryTerminal;
            
            private global::System.Data.DataColumn columnCALBETECOnly;
            
            private global::System.Data.DataColumn columnAllHolidayProductFlag;
            
            private global::System.Data.DataColumn columnSundayDeliverySupplement;
            
            private global::System.Data.DataColumn columnFleurinCode;
            
            private global::System.Data.DataColumn columnFlowersAllHours;
            
            private global::System.Data.DataColumn columnSendOnlyIndicator;
            
            private global::System.Data.DataColumn columnListingRedInkIndicator;
            
            private global::System.Data.DataColumn columnListingAdRedInkIndicator;
            
            private global::System.Data.DataColumn columnListAd;
            
            private global::System.Data.DataColumn columnOpenAndDeliveringSundays;
            
            private global::System.Data.DataColumn columnTollFreeMercury;
            
            private global::System.Data.DataColumn columnDeliveryConfirmation;
            
            private global::System.Data.DataColumn columnOrderLifeCycle;
            
            private global::System.Data.DataColumn columnMasterFloristProgram;
            
            private global::System.Data.DataColumn columnPremierFloristProgram;
            
            private global::System.Data.DataColumn columnFeaturedFloristProgram;
            
            private global::System.Data.DataColumn columnLocalFuneralHomeDelivery;
            
            private global::System.Data.DataColumn columnLocalHospitalDelivery;
            
            private global::System.Data.DataColumn columnLocalNursingHomeDelivery;
            
            /// <summary>
            /// QualityStar column, the first of the rating values that the Share columns further
            /// down are named after.
            /// </summary>
            private global::System.Data.DataColumn columnQualityStar;
            
            /// <summary>
            /// QualityRatingPercent. Its Share counterpart is named ShareQualityRating, without
            /// Percent, so pairing value and Share columns by adding a prefix does not work for
            /// this one.
            /// </summary>
            private global::System.Data.DataColumn columnQualityRatingPercent;
            
            private global::System.Data.DataColumn columnDeliveryConfirmationRate;
            
            /// <summary>
            /// FirstChoiceCount. Its Share counterpart is ShareFirstChoice, without Count.
            /// </summary>
            private global::System.Data.DataColumn columnFirstChoiceCount;
            
            /// <summary>
            /// First of the Share columns, each named after a value column above.
            /// </summary>
            private global::System.Data.DataColumn columnShareQualityStar;
            
            private global::System.Data.DataColumn columnShareQualityRating;
            
            private global::System.Data.DataColumn columnShareDeliveryConfirmationRate;
            
            private global::System.Data.DataColumn columnShareFirstChoice;
            
            /// <summary>
            /// ShareMarketingPromotionalStatement is one column covering all six numbered statement
            /// columns.
            /// </summary>
            private global::System.Data.DataColumn columnShareMarketingPromotionalStatement;
            
            private global::System.Data.DataColumn columnShareUpgradeOffer;
            
            /// <summary>
            /// RecipAmount column; all three member tables here declare it.
            /// </summary>
            private global::System.Data.DataColumn columnRecipAmount;
            
            /// <summary>
            /// SpecialListing column, separate from the six SpecialListing-prefixed columns above.
            /// </summary>
            private global::System.Data.DataColumn columnSpecialListing;
            
            /// <summary>
            /// AlsoServeSpecialListing column.
            /// </summary>
            private global::System.Data.DataColumn columnAlsoServeSpecialListing;
            
            /// <summary>
            /// FloristLinkUser column, the last field in this table's list.
            /// </summary>
            private global::System.Data.DataColumn columnFloristLinkUser;
            
            /// <summary>
            /// Raised before a row change, with the typed handler, so subscribers receive a
            /// MemberDetailRowChangeEvent holding a MemberDetailRow instead of DataTable's untyped
            /// DataRowChangeEventArgs. DataTable's own RowChanging event still exists alongside it.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event MemberDetailRowChangeEventHandler MemberDetailRowChanging;
            
            /// <summary>
            /// Typed counterpart of DataTable.RowChanged, for after a change is applied.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event MemberDetailRowChangeEventHandler MemberDetailRowChanged;
            
            /// <summary>
            /// Typed event for a row about to be deleted.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event MemberDetailRowChangeEventHandler MemberDetailRowDeleting;
            
            /// <summary>
            /// Typed event for after deletion. The row stays in Rows in the Deleted state until
            /// changes are accepted, and its current values can no longer be read.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event MemberDetailRowChangeEventHandler MemberDetailRowDeleted;
            
            /// <summary>
            /// Public GetEnumerator lets foreach run over the table itself, by the C# enumerator
            /// pattern, and foreach casts each item to the declared loop type. Virtual, so a
            /// derived table can change how rows are enumerated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Delegates to the Rows collection, so deleted rows not yet accepted are
                // enumerated too. Reading their current values throws
                // DeletedRowInaccessibleException, so check RowState first.
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Typed handler for the four MemberDetail row events, so handlers get the typed row
        /// without casting.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void MemberDetailRowChangeEventHandler(object sender, MemberDetailRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MemberDetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning table, set once in the constructor so that column
            /// accessors need not cast Table on every call.
            /// </summary>
            private MemberDetailDataTable tableMemberDetail;
            
            /// <summary>
            /// Internal and built from a DataRowBuilder, which only DataTable supplies. Rows come
            /// from the table's own row creation and never from new in other code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal MemberDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // base(rb) has already attached the row, so Table is set here. The cast throws
                // InvalidCastException if this row type is created for any table other than a
                // MemberDetailDataTable.
                this.tableMemberDetail = ((MemberDetailDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class MemberDetailRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row the event concerns. It may already be in the Deleted state for a delete
            /// event.
            /// </summary>
            private MemberDetailRow eventRow;
            
            /// <summary>
            /// What happened to the row, as a DataRowAction such as Add, Change, Delete, Commit or
            /// Rollback. Handlers can branch on it, because the Changing and Changed events share
            /// this type.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Public, so other code can build one. Neither argument is validated, so a null row is
            /// stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public MemberDetailRowChangeEvent(MemberDetailRow row, global::System.Data.DataRowAction action) {
                // Stored as is; Row returns this same object.
                this.eventRow = row;
                // Kept unchanged for the Action property.
                this.eventAction = action;
            }
            
            /// <summary>
            /// The typed row, saving handlers the cast from DataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public MemberDetailRow Row {
                // Plain field read.
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action passed in at construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                // Plain field read.
                get {
                    return this.eventAction;
                }
            }
        }
        
        public partial class MemberListDataTable {
            
            /// <summary>
            /// MemberListDataTable's column fields. Most names match MemberDetailDataTable, and the
            /// differences are marked below.
            /// </summary>
            private global::System.Data.DataColumn columnMemberID;
            
            private global::System.Data.DataColumn columnCityStateNumber;
            
            private global::System.Data.DataColumn columnMemberCode;
            
            private global::System.Data.DataColumn columnListType;
            
            private global::System.Data.DataColumn columnShopName;
            
            private global::System.Data.DataColumn columnStreetAddress;
            
            private global::System.Data.DataColumn columnCityName;
            
            private global::System.Data.DataColumn columnStateCode;
            
            private global::System.Data.DataColumn columnCountryCode;
            
            private global::System.Data.DataColumn columnZIPCode;
            
            private global::System.Data.DataColumn columnLatitude;
            
            private global::System.Data.DataColumn columnLongitude;
            
            private global::System.Data.DataColumn columnOwnersName;
            
            private global::System.Data.DataColumn columnTelephone;
            
            private global::System.Data.DataColumn columnTelephoneNote;
            
            private global::System.Data.DataColumn columnPlatform;
            
            /// <summary>
            /// ClosingDay, the last of the address and contact block shared name for name with the
            /// detail table.
            /// </summary>
            private global::System.Data.DataColumn columnClosingDay;
            
            /// <summary>
            /// MemberNoteID is kept here, but the note text column further down is named Note
            /// rather than MemberNote.
            /// </summary>
            private global::System.Data.DataColumn columnMemberNoteID;
            
            private global::System.Data.DataColumn columnMemberStatusID;
            
            private global::System.Data.DataColumn columnSuspendDate;
            
            private global::System.Data.DataColumn columnResumeDate;
            
            private global::System.Data.DataColumn columnCustomMapMarker;
            
            private global::System.Data.DataColumn columnBookAdTypeID;
            
            private global::System.Data.DataColumn columnBookAdType;
            
            private global::System.Data.DataColumn columnDeliveryCharge;
            
            private global::System.Data.DataColumn columnDeliveryChargeException;
            
            private global::System.Data.DataColumn columnMinimumOrderAmount;
            
            private global::System.Data.DataColumn columnMinimumOrderAmountException;
            
            private global::System.Data.DataColumn columnDivision;
            
            private global::System.Data.DataColumn columnTerritory;
            
            private global::System.Data.DataColumn columnMercuryTerminal;
            
            private global::System.Data.DataColumn columnCALBETECOnly;
            
            private global::System.Data.DataColumn columnAllHolidayProductFlag;
            
            private global::System.Data.DataColumn columnSundayDeliverySupplement;
            
            private global::System.Data.DataColumn columnFleurinCode;
            
            private global::System.Data.DataColumn columnFlowersAllHours;
            
            private global::System.Data.DataColumn columnSendOnlyIndicator;
            
            private global::System.Data.DataColumn columnListingRedInkIndicator;
            
            private global::System.Data.DataColumn columnListingAdRedInkIndicator;
            
            private global::System.Data.DataColumn columnListAd;
            
            private global::System.Data.DataColumn columnOpenAndDeliveringSundays;
            
            private global::System.Data.DataColumn columnTollFreeMercury;
            
            private global::System.Data.DataColumn columnDeliveryConfirmation;
            
            private global::System.Data.DataColumn columnOrderLifeCycle;
            
            private global::System.Data.DataColumn columnMasterFloristProgram;
            
            private global::System.Data.DataColumn columnPremierFloristProgram;
            
            private global::System.Data.DataColumn columnFeaturedFloristProgram;
            
            private global::System.Data.DataColumn columnLocalFuneralHomeDelivery;
            
            private global::System.Data.DataColumn columnLocalHospitalDelivery;
            
            private global::System.Data.DataColumn columnLocalNursingHomeDelivery;
            
            private global::System.Data.DataColumn columnQualityStar;
            
            private global::System.Data.DataColumn columnQualityRatingPercent;
            
            private global::System.Data.DataColumn columnDeliveryConfirmationRate;
            
            /// <summary>
            /// The Share columns appear here too. The value columns they are named after sit above,
            /// except FirstChoiceCount, which comes later in this list.
            /// </summary>
            private global::System.Data.DataColumn columnShareQualityStar;
            
            private global::System.Data.DataColumn columnShareQualityRating;
            
            private global::System.Data.DataColumn columnShareDeliveryConfirmationRate;
            
            private global::System.Data.DataColumn columnShareFirstChoice;
            
            private global::System.Data.DataColumn columnShareMarketingPromotionalStatement;
            
            private global::System.Data.DataColumn columnShareUpgradeOffer;
            
            /// <summary>
            /// Distance column, not among MemberDetailDataTable's fields.
            /// </summary>
            private global::System.Data.DataColumn columnDistance;
            
            /// <summary>
            /// RecipAmount column, placed between Distance and TotalRecordCount in this list.
            /// </summary>
            private global::System.Data.DataColumn columnRecipAmount;
            
            /// <summary>
            /// TotalRecordCount column. A count held on every row is repeated on each one, so
            /// reading it from any single row, such as the first, gives the same field.
            /// </summary>
            private global::System.Data.DataColumn columnTotalRecordCount;
            
            /// <summary>
            /// TF through PQ carry the short names. The detail tables spell the same suffixes with
            /// a SpecialListing prefix.
            /// </summary>
            private global::System.Data.DataColumn columnTF;
            
            private global::System.Data.DataColumn columnFX;
            
            private global::System.Data.DataColumn columnHR;
            
            private global::System.Data.DataColumn columnDS;
            
            private global::System.Data.DataColumn columnPR;
            
            private global::System.Data.DataColumn columnPQ;
            
            /// <summary>
            /// UpgradeOffer and the six numbered statements, under the same names as in
            /// MemberDetailDataTable, so those columns can be matched by name.
            /// </summary>
            private global::System.Data.DataColumn columnUpgradeOffer;
            
            private global::System.Data.DataColumn columnMarketingPromotionalStatement1;
            
            private global::System.Data.DataColumn columnMarketingPromotionalStatement2;
            
            private global::System.Data.DataColumn columnMarketingPromotionalStatement3;
            
            private global::System.Data.DataColumn columnMarketingPromotionalStatement4;
            
            private global::System.Data.DataColumn columnMarketingPromotionalStatement5;
            
            private global::System.Data.DataColumn columnMarketingPromotionalStatement6;
            
            /// <summary>
            /// Note column, the list table's name for the note text.
            /// </summary>
            private global::System.Data.DataColumn columnNote;
            
            /// <summary>
            /// FirstChoiceCount column.
            /// </summary>
            private global::System.Data.DataColumn columnFirstChoiceCount;
            
            /// <summary>
            /// SpecialListing column; the detail table's AlsoServeSpecialListing does not appear
            /// among these fields.
            /// </summary>
            private global::System.Data.DataColumn columnSpecialListing;
            
            /// <summary>
            /// Online, CallForwarding and AcceptFutureDeliveryDateOrders close this list and do not
            /// appear in MemberDetailDataTable's fields.
            /// </summary>
            private global::System.Data.DataColumn columnOnline;
            
            private global::System.Data.DataColumn columnCallForwarding;
            
            private global::System.Data.DataColumn columnAcceptFutureDeliveryDateOrders;
            
            /// <summary>
            /// Typed changing event for list rows, carrying a MemberListRowChangeEvent.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event MemberListRowChangeEventHandler MemberListRowChanging;
            
            /// <summary>
            /// Typed changed event, raised after the change.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event MemberListRowChangeEventHandler MemberListRowChanged;
            
            /// <summary>
            /// Typed deleting event.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event MemberListRowChangeEventHandler MemberListRowDeleting;
            
            /// <summary>
            /// Typed deleted event; the row's current values are unreadable from this point.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event MemberListRowChangeEventHandler MemberListRowDeleted;
            
            /// <summary>
            /// Lets foreach walk MemberListRow items directly, with the cast done by the loop
            /// variable's type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Enumerates Rows, deleted but unaccepted rows included.
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Handler signature for the MemberList row events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void MemberListRowChangeEventHandler(object sender, MemberListRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MemberListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, typed, set once at construction.
            /// </summary>
            private MemberListDataTable tableMemberList;
            
            /// <summary>
            /// Only the table's row creation can call this, through the DataRowBuilder it supplies.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal MemberListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Fails with InvalidCastException unless the owning table is a
                // MemberListDataTable.
                this.tableMemberList = ((MemberListDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class MemberListRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row whose change is being reported.
            /// </summary>
            private MemberListRow eventRow;
            
            /// <summary>
            /// DataRowAction for the change, shared by changing, changed and delete events.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both arguments without checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public MemberListRowChangeEvent(MemberListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public MemberListRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public partial class MemberDetail_OLDDataTable {
            
            /// <summary>
            /// MemberDetail_OLDDataTable's column fields. They follow MemberDetailDataTable's names
            /// and order closely, including the SpecialListing-prefixed columns.
            /// </summary>
            private global::System.Data.DataColumn columnMemberID;
            
            private global::System.Data.DataColumn columnCityStateNumber;
            
            private global::System.Data.DataColumn columnMemberCode;
            
            private global::System.Data.DataColumn columnListType;
            
            private global::System.Data.DataColumn columnShopName;
            
            private global::System.Data.DataColumn columnStreetAddress;
            
            private global::System.Data.DataColumn columnCityName;
            
            private global::System.Data.DataColumn columnStateCode;
            
            private global::System.Data.DataColumn columnCountryCode;
            
            private global::System.Data.DataColumn columnZIPCode;
            
            private global::System.Data.DataColumn columnLatitude;
            
            private global::System.Data.DataColumn columnLongitude;
            
            private global::System.Data.DataColumn columnOwnersName;
            
            private global::System.Data.DataColumn columnTelephone;
            
            private global::System.Data.DataColumn columnTelephoneNote;
            
            private global::System.Data.DataColumn columnPlatform;
            
            private global::System.Data.DataColumn columnClosingDay;
            
            private global::System.Data.DataColumn columnMemberNoteID;
            
            /// <summary>
            /// MemberNote text column, named as in MemberDetailDataTable rather than Note.
            /// </summary>
            private global::System.Data.DataColumn columnMemberNote;
            
            private global::System.Data.DataColumn columnSpecialListingTF;
            
            private global::System.Data.DataColumn columnSpecialListingFX;
            
            private global::System.Data.DataColumn columnSpecialListingHR;
            
            private global::System.Data.DataColumn columnSpecialListingDS;
            
            private global::System.Data.DataColumn columnSpecialListingPR;
            
            private global::System.Data.DataColumn columnSpecialListingPQ;
            
            /// <summary>
            /// UpgradeOffer is followed directly by MemberStatusID. No numbered
            /// MarketingPromotionalStatement fields are declared between them, so code that reads
            /// those columns by name cannot treat this table like MemberDetailDataTable.
            /// </summary>
            private global::System.Data.DataColumn columnUpgradeOffer;
            
            private global::System.Data.DataColumn columnMemberStatusID;
            
            private global::System.Data.DataColumn columnSuspendDate;
            
            private global::System.Data.DataColumn columnResumeDate;
            
            private global::System.Data.DataColumn columnCustomMapMarker;
            
            private global::System.Data.DataColumn columnBookAdTypeID;
            
            private global::System.Data.DataColumn columnBookAdType;
            
            private global::System.Data.DataColumn columnDeliveryCharge;
            
            private global::System.Data.DataColumn columnDeliveryChargeException;
            
            private global::System.Data.DataColumn columnMinimumOrderAmount;
            
            private global::System.Data.DataColumn columnMinimumOrderAmountException;
            
            private global::System.Data.DataColumn columnDivision;
            
            private global::System.Data.DataColumn columnTerritory;
            
            private global::System.Data.DataColumn columnMercuryTerminal;
            
            private global::System.Data.DataColumn columnCALBETECOnly;
            
            private global::System.Data.DataColumn columnAllHolidayProductFlag;
            
            private global::System.Data.DataColumn columnSundayDeliverySupplement;
            
            private global::System.Data.DataColumn columnFleurinCode;
            
            private global::System.Data.DataColumn columnFlowersAllHours;
            
            private global::System.Data.DataColumn columnSendOnlyIndicator;
            
            private global::System.Data.DataColumn columnListingRedInkIndicator;
            
            private global::System.Data.DataColumn columnListingAdRedInkIndicator;
            
            private global::System.Data.DataColumn columnListAd;
            
            private global::System.Data.DataColumn columnOpenAndDeliveringSundays;
            
            private global::System.Data.DataColumn columnTollFreeMercury;
            
            private global::System.Data.DataColumn columnDeliveryConfirmation;
            
            private global::System.Data.DataColumn columnOrderLifeCycle;
            
            private global::System.Data.DataColumn columnMasterFloristProgram;
            
            private global::System.Data.DataColumn columnPremierFloristProgram;
            
            private global::System.Data.DataColumn columnFeaturedFloristProgram;
            
            private global::System.Data.DataColumn columnLocalFuneralHomeDelivery;
            
            private global::System.Data.DataColumn columnLocalHospitalDelivery;
            
            private global::System.Data.DataColumn columnLocalNursingHomeDelivery;
            
            private global::System.Data.DataColumn columnQualityStar;
            
            private global::System.Data.DataColumn columnQualityRatingPercent;
            
            private global::System.Data.DataColumn columnDeliveryConfirmationRate;
            
            /// <summary>
            /// FirstChoiceCount, then the Share columns, in the same order as in
            /// MemberDetailDataTable.
            /// </summary>
            private global::System.Data.DataColumn columnFirstChoiceCount;
            
            private global::System.Data.DataColumn columnShareQualityStar;
            
            private global::System.Data.DataColumn columnShareQualityRating;
            
            private global::System.Data.DataColumn columnShareDeliveryConfirmationRate;
            
            private global::System.Data.DataColumn columnShareFirstChoice;
            
            private global::System.Data.DataColumn columnShareMarketingPromotionalStatement;
            
            private global::System.Data.DataColumn columnShareUpgradeOffer;
            
            /// <summary>
            /// RecipAmount is the last field in this table's list.
            /// </summary>
            private global::System.Data.DataColumn columnRecipAmount;
            
            /// <summary>
            /// Typed changing event for this table's rows.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event MemberDetail_OLDRowChangeEventHandler MemberDetail_OLDRowChanging;
            
            /// <summary>
            /// Typed changed event.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event MemberDetail_OLDRowChangeEventHandler MemberDetail_OLDRowChanged;
            
            /// <summary>
            /// Typed deleted event.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event MemberDetail_OLDRowChangeEventHandler MemberDetail_OLDRowDeleted;
        }
        
        /// <summary>
        /// Handler type for this table's row events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void MemberDetail_OLDRowChangeEventHandler(object sender, MemberDetail_OLDRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MemberDetail_OLDRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table, cached at construction.
            /// </summary>
            private MemberDetail_OLDDataTable tableMemberDetail_OLD;
            
            /// <summary>
            /// Internal row constructor; rows come only from the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal MemberDetail_OLDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the row's table is not a
                // MemberDetail_OLDDataTable.
                this.tableMemberDetail_OLD = ((MemberDetail_OLDDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class MemberDetail_OLDRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The affected row.
            /// </summary>
            private MemberDetail_OLDRow eventRow;
            
            /// <summary>
            /// What happened to it, as a DataRowAction.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores row and action without checks; null is kept as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public MemberDetail_OLDRowChangeEvent(MemberDetail_OLDRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public MemberDetail_OLDRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
