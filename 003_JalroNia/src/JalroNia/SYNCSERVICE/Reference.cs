/*
 * Carries the outcome of asynchronous SYNCSERVICE calls to their completion handlers. Each class
 * takes the raw object[] of return values plus the error, cancel flag and caller token. It passes
 * the last three to AsyncCompletedEventArgs and keeps the array for a typed Result property. Get_
 * classes expose element 0 as a DataSet, and Insert_ classes expose it as a bool. Every Result
 * getter calls RaiseExceptionIfNecessary before touching the array, so a handler that must not
 * throw should check Error and Cancelled first; the internal constructors mean only code in this
 * assembly creates these objects.
 */
namespace JalroNia.SYNCSERVICE
{
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_InvTransactionMasterForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the call's return values as the same array reference it was given. Only index 0 is
        /// read here, so any extra elements are ignored.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The error, cancel flag and userState go to the base class, which exposes them as Error,
        /// Cancelled and UserState. UserState comes back unchanged, so a handler can tell apart
        /// overlapping Get_InvTransactionMasterForDownload calls.
        /// </summary>
        internal Get_InvTransactionMasterForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                // Throws before the array is read. A non-null Error is rethrown wrapped in a
                // TargetInvocationException with the failure as InnerException; otherwise a
                // cancelled call throws InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // This is a reference cast, so a null element yields a null DataSet. An element of
                // another type throws InvalidCastException, an empty array throws
                // IndexOutOfRangeException, and a null array throws NullReferenceException.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_InvTransactionMaster2ForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// The layout matches the class above. Result reads results[0] on every access instead of
        /// caching it, so two reads return the same DataSet object while the array is left
        /// unchanged.
        /// </summary>
        private object[] results;
        
        internal Get_InvTransactionMaster2ForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                // The check runs on every read of Result, so a failed
                // Get_InvTransactionMaster2ForDownload call throws each time Result is read, not
                // only the first time.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_InvTransactionMaster3ForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// The array is kept as object[] so the same shape serves every call type. Element 0 is
        /// narrowed to DataSet only inside Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Because this constructor is internal, only this assembly creates instances. Handlers
        /// receive them but cannot build their own.
        /// </summary>
        internal Get_InvTransactionMaster3ForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                // Error is checked before Cancelled. With Cancelled true and Error null, Result
                // throws InvalidOperationException; with Error set, the wrapped error is thrown
                // even if Cancelled is also true.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_InvTransactionMasterEInvoiceForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the raw reply of Get_InvTransactionMasterEInvoiceForDownload, and index 0 is the
        /// only slot Result uses.
        /// </summary>
        private object[] results;
        
        internal Get_InvTransactionMasterEInvoiceForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // If the call succeeded but returned nothing, element 0 is null and so is Result.
                // A handler must null-check before reading Tables.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_InvTransactionTaxableDetailsForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// The stored reference is shared with whoever built the array, so a later change to that
        /// array would change what Result returns.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base(...) call runs before this body, so Error, Cancelled and UserState are fixed
        /// before results is stored. The base class offers them only as read-only properties.
        /// </summary>
        internal Get_InvTransactionTaxableDetailsForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The cast alone does no copying, so the handler receives the DataSet object that
                // sits in element 0.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_InvTransactionCouponDetailsForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the returned values for Get_InvTransactionCouponDetailsForDownload. Index 0 is
        /// expected to hold a DataSet or null.
        /// </summary>
        private object[] results;
        
        internal Get_InvTransactionCouponDetailsForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                // Reading Error or Cancelled directly never throws. Reading Result on a failed
                // call does, so handlers that log failures should test Error before this getter
                // runs.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_InvTransAccountsForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Like the other Get_ classes, the typed value lives at index 0 of this array.
        /// </summary>
        private object[] results;
        
        internal Get_InvTransAccountsForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                // Example: a call that faulted with a SoapException leaves Error set to it.
                // Reading Result then throws TargetInvocationException, and its InnerException is
                // that SoapException.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_ServiceTransactionMasterForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the reply of Get_ServiceTransactionMasterForDownload for Result to unwrap later.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The results argument is stored even when exception is non-null. Result simply never
        /// reaches it in that case because the check throws first.
        /// </summary>
        internal Get_ServiceTransactionMasterForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_InvTransactionDetailsForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the values returned by Get_InvTransactionDetailsForDownload.
        /// </summary>
        private object[] results;
        
        internal Get_InvTransactionDetailsForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // A successful call whose element 0 is a DataSet with zero tables still returns
                // that object, not null. Empty and missing results look different to the handler.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_InvTransactionMoreDetailsForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the reply of Get_InvTransactionMoreDetailsForDownload. It stays untyped until
        /// Result casts it.
        /// </summary>
        private object[] results;
        
        internal Get_InvTransactionMoreDetailsForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                // A cancelled call throws here even if the array already holds a DataSet, so
                // partial data from a cancelled call cannot be reached through Result.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_InvTransactionDetails2ForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the values returned by Get_InvTransactionDetails2ForDownload. Only the first slot
        /// is used.
        /// </summary>
        private object[] results;
        
        internal Get_InvTransactionDetails2ForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The cast is checked at run time: an element that is not a DataSet (or null)
                // throws InvalidCastException here instead of when it is used later.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_InvTransactionSerialForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the reply of Get_InvTransactionSerialForDownload, read by index in Result.
        /// </summary>
        private object[] results;
        
        internal Get_InvTransactionSerialForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                // The check happens before the index, so a faulted call with a null results array
                // still reports its real error instead of a NullReferenceException.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_InvTransactionSerialCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// For this Insert_ call, element 0 must hold a boxed bool. The array is not validated on
        /// construction, so a bad shape shows up only when Result is read.
        /// </summary>
        private object[] results;
        
        internal Insert_InvTransactionSerialCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // This is an unboxing cast. A boxed true or false comes back as is, but a null
                // element throws NullReferenceException, and a boxed value of another type, even
                // an int, throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_InvTransactionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the reply of Insert_InvTransactionDetails, whose first element is read as a bool.
        /// </summary>
        private object[] results;
        
        internal Insert_InvTransactionDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                // Result is false only when the call completed and the returned value was false.
                // Errors and cancellation throw here instead of producing false.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_InvTransactionDetails2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the reply of Insert_InvTransactionDetails2, and only index 0 matters.
        /// </summary>
        private object[] results;
        
        internal Insert_InvTransactionDetails2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The bool is a copy taken from the box, so changing the returned value never
                // affects the stored array.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_InvTransactionMoreDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the boxed return value of Insert_InvTransactionMoreDetails.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The userState given here is passed to the base unchanged and can be any object or null.
        /// This class never reads it.
        /// </summary>
        internal Insert_InvTransactionMoreDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_TransactionAcceptRejectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Unlike its Insert_ counterpart below, this reply is read as a DataSet.
        /// </summary>
        private object[] results;
        
        internal Get_TransactionAcceptRejectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // A null element gives a null Result, so callers cannot tell an empty reply from a
                // missing one without checking.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_TransactionAcceptRejectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the reply of Insert_TransactionAcceptReject, read as a bool at index 0.
        /// </summary>
        private object[] results;
        
        internal Insert_TransactionAcceptRejectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                // Example: with Error null, Cancelled false and results {true}, Result returns
                // true; with results {null}, it throws NullReferenceException at the unboxing
                // cast.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_EmployeesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the reply of Get_Employees. Index 0 is read as a DataSet.
        /// </summary>
        private object[] results;
        
        internal Get_EmployeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                // Every Get_ Result uses the same order: check first, then cast. Reversing it
                // would let a faulted call fail on the index instead of reporting its real error.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_EmployeesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the boxed bool returned by Insert_Employees.
        /// </summary>
        private object[] results;
        
        internal Insert_EmployeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // There is no fallback value: a missing or wrong-typed element throws instead of
                // defaulting to false.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_ProductUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the reply of Get_ProductUnits for Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Construction does not look inside the array, so any null or empty results value is
        /// accepted here.
        /// </summary>
        internal Get_ProductUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_ProductMultiPricesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the reply of Get_ProductMultiPrices, read as a DataSet at index 0.
        /// </summary>
        private object[] results;
        
        internal Get_ProductMultiPricesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                // This getter has no side effects apart from the possible throw, so reading Result
                // twice on a successful call is harmless.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_ProductBarcodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the reply of Get_ProductBarcodes.
        /// </summary>
        private object[] results;
        
        internal Get_ProductBarcodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Element 0 may be a DataSet or null; anything else makes this cast throw.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_ProductUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the boxed bool from Insert_ProductUnits.
        /// </summary>
        private object[] results;
        
        internal Insert_ProductUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                // A handler that needs to survive failures should branch on Error and Cancelled
                // before reaching this call.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_ProductPricesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the return value of Insert_ProductPrices. Index 0 is read as a bool.
        /// </summary>
        private object[] results;
        
        internal Insert_ProductPricesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Only a boxed bool unboxes cleanly here. A boxed string such as "true" throws
                // InvalidCastException rather than being parsed.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_ProductBarcodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the reply of Insert_ProductBarcodes.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor only stores its arguments; nothing is validated until Result is read.
        /// </summary>
        internal Insert_ProductBarcodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_PriceCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the reply of Get_PriceCategory, read as a DataSet.
        /// </summary>
        private object[] results;
        
        internal Get_PriceCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                // If both Error and Cancelled are set, the error is the one thrown because it is
                // tested first.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_PriceCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the boxed bool returned by Insert_PriceCategory.
        /// </summary>
        private object[] results;
        
        internal Insert_PriceCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The unboxed bool is returned directly, with no check on its meaning;
                // interpreting true or false is left to the handler.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_WarehousesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the reply of Get_Warehouses at index 0.
        /// </summary>
        private object[] results;
        
        internal Get_WarehousesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The returned DataSet is the object held in the array, not a copy, so edits made
                // by one reader are visible to the next.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_WarehousesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the return value of Insert_Warehouses as a boxed bool.
        /// </summary>
        private object[] results;
        
        internal Insert_WarehousesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                // For a cancelled Insert_Warehouses call, Result throws InvalidOperationException
                // even if the array holds a value.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_FinancialYearsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the reply of Get_FinancialYears for Result.
        /// </summary>
        private object[] results;
        
        internal Get_FinancialYearsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // A cast to DataSet, so a typed DataSet subclass in element 0 is returned through
                // the base type without error.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_FinancialYearsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the boxed bool from Insert_FinancialYears.
        /// </summary>
        private object[] results;
        
        internal Insert_FinancialYearsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // An unboxing cast must match exactly: a boxed bool passes, while a nullable bool
                // box is the same as bool and null throws.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_BillwiseMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the reply of Insert_BillwiseMaster, whose index 0 must be a boxed bool.
        /// </summary>
        private object[] results;
        
        internal Insert_BillwiseMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                // Faulted and cancelled calls never reach the unboxing below, so their arrays may
                // be null without harm.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_BillwiseMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the reply of Get_BillwiseMaster, read as a DataSet.
        /// </summary>
        private object[] results;
        
        internal Get_BillwiseMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // An empty results array would throw IndexOutOfRangeException here, but only after
                // the error and cancel checks pass.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_BillwiseDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the boxed bool from Insert_BillwiseDetails.
        /// </summary>
        private object[] results;
        
        internal Insert_BillwiseDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Example: results {false} with no error returns false; results {} throws
                // IndexOutOfRangeException before any cast.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_BillwiseDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the reply of Get_BillwiseDetails at index 0.
        /// </summary>
        private object[] results;
        
        internal Get_BillwiseDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                // The base class makes this check, so its exception types and order are the same
                // for every class here.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_AccGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the reply of Get_AccGroups, read as a DataSet.
        /// </summary>
        private object[] results;
        
        internal Get_AccGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The only transformation is the cast; rows and tables are returned exactly as
                // they sit in element 0.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Insert_AccGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the return value of Insert_AccGroups as a boxed bool.
        /// </summary>
        private object[] results;
        
        internal Insert_AccGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The value is unboxed on each read, which is cheap and gives the same answer
                // while the array is unchanged.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_AccLedgersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the reply of Get_AccLedgers; there is no matching Insert_ class for this name in
        /// this namespace.
        /// </summary>
        private object[] results;
        
        internal Get_AccLedgersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Element 0 is returned as a DataSet or null after the error and cancel checks
                // pass.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_CostCentresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the reply of Get_CostCentres at index 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// As with every class here, the constructor is internal and forwards the error, cancel
        /// flag and token to AsyncCompletedEventArgs.
        /// </summary>
        internal Get_CostCentresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // A null element gives a null Result; a non-DataSet element throws
                // InvalidCastException on every read.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
    }
}
