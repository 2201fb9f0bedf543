/*
 * Defines one completion-argument class for each asynchronous web-service operation, and each
 * class carries that call's outcome to its handlers. The internal constructor keeps the raw
 * object[] results array and passes the error, cancel flag and user state to
 * AsyncCompletedEventArgs. Reading Result first calls RaiseExceptionIfNecessary, so a failed or
 * cancelled call throws instead of yielding data. Only after that check does it cast element 0 of
 * the array to the operation's return type. Every class here has this same shape, so a change to
 * how results are stored or read should be made in all of them.
 */
namespace ExpressDialer.UnityWebService {
    using System.Data;
    
    
    /// <summary>
    /// Completion arguments for Unity_GetMemberDetail. Result exposes the first returned value as
    /// the MemberDetailDataTable nested in UnityDataSet.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetMemberDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the call's return values by reference. Only index 0 is ever read, so any extra
        /// elements are ignored.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly can create an instance. exception, cancelled and
        /// userState go straight to the base class, and RaiseExceptionIfNecessary later inspects
        /// exactly that state.
        /// </summary>
        internal Unity_GetMemberDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.MemberDetailDataTable Result {
            get {
                // Must run before the array is touched, so that a failed call surfaces its own
                // error rather than an indexing or cast fault. It throws TargetInvocationException
                // wrapping the stored error, or InvalidOperationException when the call was
                // cancelled.
                this.RaiseExceptionIfNecessary();
                // A null element yields a null table. An element of any other type throws
                // InvalidCastException.
                return ((UnityDataSet.MemberDetailDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetClosestCity, with Result typed as
    /// ClosestCityListDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetClosestCityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetClosestCityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is kept as passed, not copied, so any later change to it by the code that
            // created this object shows through Result.
            this.results = results;
        }
        
        public UnityDataSet.ClosestCityListDataTable Result {
            get {
                // The check runs on every read, not once, so every access to Result after a
                // failure throws again.
                this.RaiseExceptionIfNecessary();
                return ((UnityDataSet.ClosestCityListDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_MemberSearchFeatured. Unlike its siblings, its Result is
    /// typed as a plain System.Data.DataTable, so callers get no typed column accessors and must
    /// read columns by name or index.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_MemberSearchFeaturedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_MemberSearchFeaturedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A cast to the base DataTable type succeeds for any DataTable subclass held in
                // element 0, including the typed tables of UnityDataSet.
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_MemberSearch. Its Result has the same MemberListDataTable
    /// type as Unity_MemberSecondarySearch, so code that processes the table can be shared between
    /// the two.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_MemberSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_MemberSearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.MemberListDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 holds the whole result table; no other element is consulted.
                return ((UnityDataSet.MemberListDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for AutoSelectMember, whose Result is an AutoSelectResponse object
    /// rather than a table.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AutoSelectMemberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal AutoSelectMemberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored as given. A null array is accepted here and fails only when Result reads
            // index 0 after a successful call, as a NullReferenceException.
            this.results = results;
        }
        
        public AutoSelectResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the same AutoSelectResponse instance on every read, because the getter
                // builds nothing new.
                return ((AutoSelectResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_MemberSecondarySearch, whose Result is a MemberListDataTable
    /// just like Unity_MemberSearch's.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_MemberSecondarySearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_MemberSecondarySearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.MemberListDataTable Result {
            get {
                // If the call was cancelled, this throws InvalidOperationException even when
                // results already holds a table.
                this.RaiseExceptionIfNecessary();
                return ((UnityDataSet.MemberListDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetGeoLatLong. Result is a GeoLatLongResponse object, a type
    /// distinct from the LatitudeLongitudeResponse used by the two latitude/longitude operations
    /// further down.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetGeoLatLongCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetGeoLatLongCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GeoLatLongResponse Result {
            get {
                // An error stored by the constructor surfaces here wrapped in
                // TargetInvocationException, and its InnerException holds the original exception.
                this.RaiseExceptionIfNecessary();
                return ((GeoLatLongResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetZIPCodes, returning a ZIPCodesDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetZIPCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetZIPCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the array reference. Result casts element 0 again on each read and does not
            // cache the cast value.
            this.results = results;
        }
        
        public UnityDataSet.ZIPCodesDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Once the error and cancel checks pass, an empty results array would throw
                // IndexOutOfRangeException here.
                return ((UnityDataSet.ZIPCodesDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetCityState, returning a CityStateDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetCityStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetCityStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.CityStateDataTable Result {
            get {
                // Because this throws on failure, a handler that wants to avoid exceptions should
                // test Error and Cancelled before reading Result.
                this.RaiseExceptionIfNecessary();
                return ((UnityDataSet.CityStateDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_UpdateMemberNote. Unlike the table-returning classes, its
    /// Result is a long value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_UpdateMemberNoteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_UpdateMemberNoteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes element 0 as long. A boxed int or any other numeric type throws
                // InvalidCastException, and a null element throws NullReferenceException rather
                // than returning 0.
                return ((long)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_SetMemberOptions, whose Result is a MemberOptionResponse
    /// object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_SetMemberOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_SetMemberOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // This class never modifies the array, but the creator still holds the same reference.
            this.results = results;
        }
        
        public MemberOptionResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This is a reference-type cast, so a null element comes back as null and callers
                // should check it before dereferencing.
                return ((MemberOptionResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetFSGCategories, returning an FSGCategoryDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetFSGCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetFSGCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.FSGCategoryDataTable Result {
            get {
                // The base-class check reads only the state given to the constructor and needs
                // nothing from the results array.
                this.RaiseExceptionIfNecessary();
                return ((UnityDataSet.FSGCategoryDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetFSGProductCodes, returning an FSGProductCodeDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetFSGProductCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetFSGProductCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.FSGProductCodeDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 must be an FSGProductCodeDataTable or a subclass of it. A sibling
                // table type such as FSGProductNameDataTable fails the cast.
                return ((UnityDataSet.FSGProductCodeDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetFSGProductNames, returning an FSGProductNameDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetFSGProductNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetFSGProductNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Runs after the base constructor has already recorded exception, cancelled and
            // userState.
            this.results = results;
        }
        
        public UnityDataSet.FSGProductNameDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A table of the wrong nested type in element 0 throws InvalidCastException here
                // rather than returning null.
                return ((UnityDataSet.FSGProductNameDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetFSGProductDetail. This is the only class here whose Result
    /// is the whole UnityDataSet rather than one of its tables, so callers pick the tables they
    /// need from the dataset.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetFSGProductDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetFSGProductDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts element 0 to the full dataset type, so a lone DataTable in that slot would
                // throw InvalidCastException.
                return ((UnityDataSet)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_FSGProductSearch, returning an FSGProductListDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_FSGProductSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_FSGProductSearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.FSGProductListDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the table object itself, so rows a handler edits are changed in the same
                // object the results array holds.
                return ((UnityDataSet.FSGProductListDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_InsertWorkQueueRequest, whose Result is a WorkQueueResponse
    /// object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_InsertWorkQueueRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_InsertWorkQueueRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // No validation happens here; any problem with the array shows up only when Result is
            // read.
            this.results = results;
        }
        
        public WorkQueueResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkQueueResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetWorkQueueRequestStatus, returning a
    /// WorkQueueRequestStatusDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetWorkQueueRequestStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetWorkQueueRequestStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.WorkQueueRequestStatusDataTable Result {
            get {
                // Throws for failed or cancelled calls before the array is reached, so the cast
                // below runs only for completed calls.
                this.RaiseExceptionIfNecessary();
                return ((UnityDataSet.WorkQueueRequestStatusDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetAccountMemberCodes. Its Result is a string array, not a
    /// table.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetAccountMemberCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetAccountMemberCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts to string[] without copying, so the caller and the results array share one
                // array. An object[] that merely holds strings would not pass this cast.
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_MaintFacilityList, returning a MaintFacilityListDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_MaintFacilityListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_MaintFacilityListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.MaintFacilityListDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null in element 0 comes back as a null table, while a mismatched type throws
                // InvalidCastException.
                return ((UnityDataSet.MaintFacilityListDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_MaintMemberProductList, returning a
    /// MaintMemberProductListDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_MaintMemberProductListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_MaintMemberProductListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.MaintMemberProductListDataTable Result {
            get {
                // Re-checks the stored error and cancel state on each access, before the cast
                // below.
                this.RaiseExceptionIfNecessary();
                return ((UnityDataSet.MaintMemberProductListDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_MaintMemberServiceAreaList, returning a
    /// MaintMemberServiceAreaListDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_MaintMemberServiceAreaListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_MaintMemberServiceAreaListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.MaintMemberServiceAreaListDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Each read casts the same stored element again, so repeated reads return the same
                // table instance.
                return ((UnityDataSet.MaintMemberServiceAreaListDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetMemberMarketingPromotionalStatements. Its Result table
    /// type, MarketingPromotionalStatementsDataTable, does not carry the GetMember part of the
    /// operation name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetMemberMarketingPromotionalStatementsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetMemberMarketingPromotionalStatementsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.MarketingPromotionalStatementsDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns whatever table object element 0 references, with no copy made.
                return ((UnityDataSet.MarketingPromotionalStatementsDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetMemberPreferredStatusCounts, returning a
    /// MemberPreferredStatusCountsDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetMemberPreferredStatusCountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetMemberPreferredStatusCountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.MemberPreferredStatusCountsDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // After the error and cancel checks pass, a missing or empty results array fails
                // here with an indexing or null-reference exception.
                return ((UnityDataSet.MemberPreferredStatusCountsDataTable)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_BatchMaintainMemberProducts, whose Result is a
    /// BatchMemberProductResponse object rather than a table.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_BatchMaintainMemberProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_BatchMaintainMemberProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BatchMemberProductResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reference-type cast, so a null element returns null instead of throwing.
                return ((BatchMemberProductResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_UpdateFloristLinkMarketing, whose Result is a bool.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_UpdateFloristLinkMarketingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_UpdateFloristLinkMarketingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes element 0 as bool. A null element throws NullReferenceException, so a
                // missing value never reads as false.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_UpdateMemberMapMarker, whose Result is a bool.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_UpdateMemberMapMarkerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_UpdateMemberMapMarkerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same unboxing rule as the other bool results: only a boxed bool in element 0
                // succeeds, and any other type throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_UpdateMemberDirectoryAd, whose Result is a bool.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_UpdateMemberDirectoryAdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_UpdateMemberDirectoryAdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A cancelled call throws before this unboxing, even if results already contains
                // true or false.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_UpdateMemberLatitudeLongitude. Its Result has the same
    /// LatitudeLongitudeResponse type as Unity_GetLatitudeLongitude's, so code that reads the
    /// response can be shared between the two.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_UpdateMemberLatitudeLongitudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_UpdateMemberLatitudeLongitudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LatitudeLongitudeResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the response object held in element 0, or null if that element is null.
                return ((LatitudeLongitudeResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetLatitudeLongitude, returning a LatitudeLongitudeResponse.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetLatitudeLongitudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetLatitudeLongitudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LatitudeLongitudeResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A GeoLatLongResponse in this slot would fail the cast, because the two response
                // types are separate classes.
                return ((LatitudeLongitudeResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for Unity_GetSlimCastTargetList, returning a
    /// SlimCastTargetListDataTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Unity_GetSlimCastTargetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal Unity_GetSlimCastTargetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UnityDataSet.SlimCastTargetListDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // As in every class here, only element 0 is used and the table is returned without
                // copying.
                return ((UnityDataSet.SlimCastTargetListDataTable)(this.results[0]));
            }
        }
    }
}
