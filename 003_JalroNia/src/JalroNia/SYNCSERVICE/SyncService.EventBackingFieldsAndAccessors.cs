namespace JalroNia.SYNCSERVICE {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SyncServiceSoap", Namespace="http://tempuri.org/")]
    public partial class SyncService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Insert_PrivilegeCardsCompletedEventHandler Insert_PrivilegeCardsCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_ConnectedDBCompletedEventHandler Get_ConnectedDBCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Test1CompletedEventHandler Test1CompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_ServerTimeCompletedEventHandler Get_ServerTimeCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private GetPrivilageCardMaxIDCompletedEventHandler GetPrivilageCardMaxIDCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private GetSyncSystemCodeCompletedEventHandler GetSyncSystemCodeCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_BranchListCompletedEventHandler Get_BranchListCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private LoadLastProductDbChangeIdsCompletedEventHandler LoadLastProductDbChangeIdsCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private LoadLastProductModifiedDatesCompletedEventHandler LoadLastProductModifiedDatesCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private GetSyncStatusCheckDataCompletedEventHandler GetSyncStatusCheckDataCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private GetAllBranchProductStockCompletedEventHandler GetAllBranchProductStockCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_ProductsCompletedEventHandler Get_ProductsCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_PrivilageCardsCompletedEventHandler Get_PrivilageCardsCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_ProductBatchCompletedEventHandler Get_ProductBatchCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_ModifiedProductsCompletedEventHandler Get_ModifiedProductsCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_ModifiedProducts_v8CompletedEventHandler Get_ModifiedProducts_v8CompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_ModifiedProductBatchesCompletedEventHandler Get_ModifiedProductBatchesCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_ModifiedProductBatches_v8CompletedEventHandler Get_ModifiedProductBatches_v8CompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_ModifiedPartiesCompletedEventHandler Get_ModifiedPartiesCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_ModifiedAccLedgersCompletedEventHandler Get_ModifiedAccLedgersCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Insert_ProductBatchessCompletedEventHandler Insert_ProductBatchessCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Get_ProductBatchesCompletedEventHandler Get_ProductBatchesCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Insert_ProductGroupsCompletedEventHandler Insert_ProductGroupsCompletedEvent;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Insert_SectionsCompletedEventHandler Insert_SectionsCompletedEvent;
        
        /// <remarks/>
        public event Insert_PrivilegeCardsCompletedEventHandler Insert_PrivilegeCardsCompleted {
            add {
                Insert_PrivilegeCardsCompletedEventHandler Insert_PrivilegeCardsCompletedEventHandler = this.Insert_PrivilegeCardsCompletedEvent;
                Insert_PrivilegeCardsCompletedEventHandler Insert_PrivilegeCardsCompletedEventHandler2;
                do {
                    Insert_PrivilegeCardsCompletedEventHandler2 = Insert_PrivilegeCardsCompletedEventHandler;
                    Insert_PrivilegeCardsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Insert_PrivilegeCardsCompletedEvent, ((Insert_PrivilegeCardsCompletedEventHandler)(System.Delegate.Combine(Insert_PrivilegeCardsCompletedEventHandler2, value))), Insert_PrivilegeCardsCompletedEventHandler2);
                }
                while (((object)Insert_PrivilegeCardsCompletedEventHandler != (object)Insert_PrivilegeCardsCompletedEventHandler2));
            }
            remove {
                Insert_PrivilegeCardsCompletedEventHandler Insert_PrivilegeCardsCompletedEventHandler = this.Insert_PrivilegeCardsCompletedEvent;
                Insert_PrivilegeCardsCompletedEventHandler Insert_PrivilegeCardsCompletedEventHandler2;
                do {
                    Insert_PrivilegeCardsCompletedEventHandler2 = Insert_PrivilegeCardsCompletedEventHandler;
                    Insert_PrivilegeCardsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Insert_PrivilegeCardsCompletedEvent, ((Insert_PrivilegeCardsCompletedEventHandler)(System.Delegate.Remove(Insert_PrivilegeCardsCompletedEventHandler2, value))), Insert_PrivilegeCardsCompletedEventHandler2);
                }
                while (((object)Insert_PrivilegeCardsCompletedEventHandler != (object)Insert_PrivilegeCardsCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_ConnectedDBCompletedEventHandler Get_ConnectedDBCompleted {
            add {
                Get_ConnectedDBCompletedEventHandler Get_ConnectedDBCompletedEventHandler = this.Get_ConnectedDBCompletedEvent;
                Get_ConnectedDBCompletedEventHandler Get_ConnectedDBCompletedEventHandler2;
                do {
                    Get_ConnectedDBCompletedEventHandler2 = Get_ConnectedDBCompletedEventHandler;
                    Get_ConnectedDBCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ConnectedDBCompletedEvent, ((Get_ConnectedDBCompletedEventHandler)(System.Delegate.Combine(Get_ConnectedDBCompletedEventHandler2, value))), Get_ConnectedDBCompletedEventHandler2);
                }
                while (((object)Get_ConnectedDBCompletedEventHandler != (object)Get_ConnectedDBCompletedEventHandler2));
            }
            remove {
                Get_ConnectedDBCompletedEventHandler Get_ConnectedDBCompletedEventHandler = this.Get_ConnectedDBCompletedEvent;
                Get_ConnectedDBCompletedEventHandler Get_ConnectedDBCompletedEventHandler2;
                do {
                    Get_ConnectedDBCompletedEventHandler2 = Get_ConnectedDBCompletedEventHandler;
                    Get_ConnectedDBCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ConnectedDBCompletedEvent, ((Get_ConnectedDBCompletedEventHandler)(System.Delegate.Remove(Get_ConnectedDBCompletedEventHandler2, value))), Get_ConnectedDBCompletedEventHandler2);
                }
                while (((object)Get_ConnectedDBCompletedEventHandler != (object)Get_ConnectedDBCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Test1CompletedEventHandler Test1Completed {
            add {
                Test1CompletedEventHandler Test1CompletedEventHandler = this.Test1CompletedEvent;
                Test1CompletedEventHandler Test1CompletedEventHandler2;
                do {
                    Test1CompletedEventHandler2 = Test1CompletedEventHandler;
                    Test1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Test1CompletedEvent, ((Test1CompletedEventHandler)(System.Delegate.Combine(Test1CompletedEventHandler2, value))), Test1CompletedEventHandler2);
                }
                while (((object)Test1CompletedEventHandler != (object)Test1CompletedEventHandler2));
            }
            remove {
                Test1CompletedEventHandler Test1CompletedEventHandler = this.Test1CompletedEvent;
                Test1CompletedEventHandler Test1CompletedEventHandler2;
                do {
                    Test1CompletedEventHandler2 = Test1CompletedEventHandler;
                    Test1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Test1CompletedEvent, ((Test1CompletedEventHandler)(System.Delegate.Remove(Test1CompletedEventHandler2, value))), Test1CompletedEventHandler2);
                }
                while (((object)Test1CompletedEventHandler != (object)Test1CompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_ServerTimeCompletedEventHandler Get_ServerTimeCompleted {
            add {
                Get_ServerTimeCompletedEventHandler Get_ServerTimeCompletedEventHandler = this.Get_ServerTimeCompletedEvent;
                Get_ServerTimeCompletedEventHandler Get_ServerTimeCompletedEventHandler2;
                do {
                    Get_ServerTimeCompletedEventHandler2 = Get_ServerTimeCompletedEventHandler;
                    Get_ServerTimeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ServerTimeCompletedEvent, ((Get_ServerTimeCompletedEventHandler)(System.Delegate.Combine(Get_ServerTimeCompletedEventHandler2, value))), Get_ServerTimeCompletedEventHandler2);
                }
                while (((object)Get_ServerTimeCompletedEventHandler != (object)Get_ServerTimeCompletedEventHandler2));
            }
            remove {
                Get_ServerTimeCompletedEventHandler Get_ServerTimeCompletedEventHandler = this.Get_ServerTimeCompletedEvent;
                Get_ServerTimeCompletedEventHandler Get_ServerTimeCompletedEventHandler2;
                do {
                    Get_ServerTimeCompletedEventHandler2 = Get_ServerTimeCompletedEventHandler;
                    Get_ServerTimeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ServerTimeCompletedEvent, ((Get_ServerTimeCompletedEventHandler)(System.Delegate.Remove(Get_ServerTimeCompletedEventHandler2, value))), Get_ServerTimeCompletedEventHandler2);
                }
                while (((object)Get_ServerTimeCompletedEventHandler != (object)Get_ServerTimeCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event GetPrivilageCardMaxIDCompletedEventHandler GetPrivilageCardMaxIDCompleted {
            add {
                GetPrivilageCardMaxIDCompletedEventHandler GetPrivilageCardMaxIDCompletedEventHandler = this.GetPrivilageCardMaxIDCompletedEvent;
                GetPrivilageCardMaxIDCompletedEventHandler GetPrivilageCardMaxIDCompletedEventHandler2;
                do {
                    GetPrivilageCardMaxIDCompletedEventHandler2 = GetPrivilageCardMaxIDCompletedEventHandler;
                    GetPrivilageCardMaxIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.GetPrivilageCardMaxIDCompletedEvent, ((GetPrivilageCardMaxIDCompletedEventHandler)(System.Delegate.Combine(GetPrivilageCardMaxIDCompletedEventHandler2, value))), GetPrivilageCardMaxIDCompletedEventHandler2);
                }
                while (((object)GetPrivilageCardMaxIDCompletedEventHandler != (object)GetPrivilageCardMaxIDCompletedEventHandler2));
            }
            remove {
                GetPrivilageCardMaxIDCompletedEventHandler GetPrivilageCardMaxIDCompletedEventHandler = this.GetPrivilageCardMaxIDCompletedEvent;
                GetPrivilageCardMaxIDCompletedEventHandler GetPrivilageCardMaxIDCompletedEventHandler2;
                do {
                    GetPrivilageCardMaxIDCompletedEventHandler2 = GetPrivilageCardMaxIDCompletedEventHandler;
                    GetPrivilageCardMaxIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.GetPrivilageCardMaxIDCompletedEvent, ((GetPrivilageCardMaxIDCompletedEventHandler)(System.Delegate.Remove(GetPrivilageCardMaxIDCompletedEventHandler2, value))), GetPrivilageCardMaxIDCompletedEventHandler2);
                }
                while (((object)GetPrivilageCardMaxIDCompletedEventHandler != (object)GetPrivilageCardMaxIDCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event GetSyncSystemCodeCompletedEventHandler GetSyncSystemCodeCompleted {
            add {
                GetSyncSystemCodeCompletedEventHandler GetSyncSystemCodeCompletedEventHandler = this.GetSyncSystemCodeCompletedEvent;
                GetSyncSystemCodeCompletedEventHandler GetSyncSystemCodeCompletedEventHandler2;
                do {
                    GetSyncSystemCodeCompletedEventHandler2 = GetSyncSystemCodeCompletedEventHandler;
                    GetSyncSystemCodeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.GetSyncSystemCodeCompletedEvent, ((GetSyncSystemCodeCompletedEventHandler)(System.Delegate.Combine(GetSyncSystemCodeCompletedEventHandler2, value))), GetSyncSystemCodeCompletedEventHandler2);
                }
                while (((object)GetSyncSystemCodeCompletedEventHandler != (object)GetSyncSystemCodeCompletedEventHandler2));
            }
            remove {
                GetSyncSystemCodeCompletedEventHandler GetSyncSystemCodeCompletedEventHandler = this.GetSyncSystemCodeCompletedEvent;
                GetSyncSystemCodeCompletedEventHandler GetSyncSystemCodeCompletedEventHandler2;
                do {
                    GetSyncSystemCodeCompletedEventHandler2 = GetSyncSystemCodeCompletedEventHandler;
                    GetSyncSystemCodeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.GetSyncSystemCodeCompletedEvent, ((GetSyncSystemCodeCompletedEventHandler)(System.Delegate.Remove(GetSyncSystemCodeCompletedEventHandler2, value))), GetSyncSystemCodeCompletedEventHandler2);
                }
                while (((object)GetSyncSystemCodeCompletedEventHandler != (object)GetSyncSystemCodeCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_BranchListCompletedEventHandler Get_BranchListCompleted {
            add {
                Get_BranchListCompletedEventHandler Get_BranchListCompletedEventHandler = this.Get_BranchListCompletedEvent;
                Get_BranchListCompletedEventHandler Get_BranchListCompletedEventHandler2;
                do {
                    Get_BranchListCompletedEventHandler2 = Get_BranchListCompletedEventHandler;
                    Get_BranchListCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_BranchListCompletedEvent, ((Get_BranchListCompletedEventHandler)(System.Delegate.Combine(Get_BranchListCompletedEventHandler2, value))), Get_BranchListCompletedEventHandler2);
                }
                while (((object)Get_BranchListCompletedEventHandler != (object)Get_BranchListCompletedEventHandler2));
            }
            remove {
                Get_BranchListCompletedEventHandler Get_BranchListCompletedEventHandler = this.Get_BranchListCompletedEvent;
                Get_BranchListCompletedEventHandler Get_BranchListCompletedEventHandler2;
                do {
                    Get_BranchListCompletedEventHandler2 = Get_BranchListCompletedEventHandler;
                    Get_BranchListCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_BranchListCompletedEvent, ((Get_BranchListCompletedEventHandler)(System.Delegate.Remove(Get_BranchListCompletedEventHandler2, value))), Get_BranchListCompletedEventHandler2);
                }
                while (((object)Get_BranchListCompletedEventHandler != (object)Get_BranchListCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event LoadLastProductDbChangeIdsCompletedEventHandler LoadLastProductDbChangeIdsCompleted {
            add {
                LoadLastProductDbChangeIdsCompletedEventHandler LoadLastProductDbChangeIdsCompletedEventHandler = this.LoadLastProductDbChangeIdsCompletedEvent;
                LoadLastProductDbChangeIdsCompletedEventHandler LoadLastProductDbChangeIdsCompletedEventHandler2;
                do {
                    LoadLastProductDbChangeIdsCompletedEventHandler2 = LoadLastProductDbChangeIdsCompletedEventHandler;
                    LoadLastProductDbChangeIdsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.LoadLastProductDbChangeIdsCompletedEvent, ((LoadLastProductDbChangeIdsCompletedEventHandler)(System.Delegate.Combine(LoadLastProductDbChangeIdsCompletedEventHandler2, value))), LoadLastProductDbChangeIdsCompletedEventHandler2);
                }
                while (((object)LoadLastProductDbChangeIdsCompletedEventHandler != (object)LoadLastProductDbChangeIdsCompletedEventHandler2));
            }
            remove {
                LoadLastProductDbChangeIdsCompletedEventHandler LoadLastProductDbChangeIdsCompletedEventHandler = this.LoadLastProductDbChangeIdsCompletedEvent;
                LoadLastProductDbChangeIdsCompletedEventHandler LoadLastProductDbChangeIdsCompletedEventHandler2;
                do {
                    LoadLastProductDbChangeIdsCompletedEventHandler2 = LoadLastProductDbChangeIdsCompletedEventHandler;
                    LoadLastProductDbChangeIdsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.LoadLastProductDbChangeIdsCompletedEvent, ((LoadLastProductDbChangeIdsCompletedEventHandler)(System.Delegate.Remove(LoadLastProductDbChangeIdsCompletedEventHandler2, value))), LoadLastProductDbChangeIdsCompletedEventHandler2);
                }
                while (((object)LoadLastProductDbChangeIdsCompletedEventHandler != (object)LoadLastProductDbChangeIdsCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event LoadLastProductModifiedDatesCompletedEventHandler LoadLastProductModifiedDatesCompleted {
            add {
                LoadLastProductModifiedDatesCompletedEventHandler LoadLastProductModifiedDatesCompletedEventHandler = this.LoadLastProductModifiedDatesCompletedEvent;
                LoadLastProductModifiedDatesCompletedEventHandler LoadLastProductModifiedDatesCompletedEventHandler2;
                do {
                    LoadLastProductModifiedDatesCompletedEventHandler2 = LoadLastProductModifiedDatesCompletedEventHandler;
                    LoadLastProductModifiedDatesCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.LoadLastProductModifiedDatesCompletedEvent, ((LoadLastProductModifiedDatesCompletedEventHandler)(System.Delegate.Combine(LoadLastProductModifiedDatesCompletedEventHandler2, value))), LoadLastProductModifiedDatesCompletedEventHandler2);
                }
                while (((object)LoadLastProductModifiedDatesCompletedEventHandler != (object)LoadLastProductModifiedDatesCompletedEventHandler2));
            }
            remove {
                LoadLastProductModifiedDatesCompletedEventHandler LoadLastProductModifiedDatesCompletedEventHandler = this.LoadLastProductModifiedDatesCompletedEvent;
                LoadLastProductModifiedDatesCompletedEventHandler LoadLastProductModifiedDatesCompletedEventHandler2;
                do {
                    LoadLastProductModifiedDatesCompletedEventHandler2 = LoadLastProductModifiedDatesCompletedEventHandler;
                    LoadLastProductModifiedDatesCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.LoadLastProductModifiedDatesCompletedEvent, ((LoadLastProductModifiedDatesCompletedEventHandler)(System.Delegate.Remove(LoadLastProductModifiedDatesCompletedEventHandler2, value))), LoadLastProductModifiedDatesCompletedEventHandler2);
                }
                while (((object)LoadLastProductModifiedDatesCompletedEventHandler != (object)LoadLastProductModifiedDatesCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event GetSyncStatusCheckDataCompletedEventHandler GetSyncStatusCheckDataCompleted {
            add {
                GetSyncStatusCheckDataCompletedEventHandler GetSyncStatusCheckDataCompletedEventHandler = this.GetSyncStatusCheckDataCompletedEvent;
                GetSyncStatusCheckDataCompletedEventHandler GetSyncStatusCheckDataCompletedEventHandler2;
                do {
                    GetSyncStatusCheckDataCompletedEventHandler2 = GetSyncStatusCheckDataCompletedEventHandler;
                    GetSyncStatusCheckDataCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.GetSyncStatusCheckDataCompletedEvent, ((GetSyncStatusCheckDataCompletedEventHandler)(System.Delegate.Combine(GetSyncStatusCheckDataCompletedEventHandler2, value))), GetSyncStatusCheckDataCompletedEventHandler2);
                }
                while (((object)GetSyncStatusCheckDataCompletedEventHandler != (object)GetSyncStatusCheckDataCompletedEventHandler2));
            }
            remove {
                GetSyncStatusCheckDataCompletedEventHandler GetSyncStatusCheckDataCompletedEventHandler = this.GetSyncStatusCheckDataCompletedEvent;
                GetSyncStatusCheckDataCompletedEventHandler GetSyncStatusCheckDataCompletedEventHandler2;
                do {
                    GetSyncStatusCheckDataCompletedEventHandler2 = GetSyncStatusCheckDataCompletedEventHandler;
                    GetSyncStatusCheckDataCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.GetSyncStatusCheckDataCompletedEvent, ((GetSyncStatusCheckDataCompletedEventHandler)(System.Delegate.Remove(GetSyncStatusCheckDataCompletedEventHandler2, value))), GetSyncStatusCheckDataCompletedEventHandler2);
                }
                while (((object)GetSyncStatusCheckDataCompletedEventHandler != (object)GetSyncStatusCheckDataCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event GetAllBranchProductStockCompletedEventHandler GetAllBranchProductStockCompleted {
            add {
                GetAllBranchProductStockCompletedEventHandler GetAllBranchProductStockCompletedEventHandler = this.GetAllBranchProductStockCompletedEvent;
                GetAllBranchProductStockCompletedEventHandler GetAllBranchProductStockCompletedEventHandler2;
                do {
                    GetAllBranchProductStockCompletedEventHandler2 = GetAllBranchProductStockCompletedEventHandler;
                    GetAllBranchProductStockCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.GetAllBranchProductStockCompletedEvent, ((GetAllBranchProductStockCompletedEventHandler)(System.Delegate.Combine(GetAllBranchProductStockCompletedEventHandler2, value))), GetAllBranchProductStockCompletedEventHandler2);
                }
                while (((object)GetAllBranchProductStockCompletedEventHandler != (object)GetAllBranchProductStockCompletedEventHandler2));
            }
            remove {
                GetAllBranchProductStockCompletedEventHandler GetAllBranchProductStockCompletedEventHandler = this.GetAllBranchProductStockCompletedEvent;
                GetAllBranchProductStockCompletedEventHandler GetAllBranchProductStockCompletedEventHandler2;
                do {
                    GetAllBranchProductStockCompletedEventHandler2 = GetAllBranchProductStockCompletedEventHandler;
                    GetAllBranchProductStockCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.GetAllBranchProductStockCompletedEvent, ((GetAllBranchProductStockCompletedEventHandler)(System.Delegate.Remove(GetAllBranchProductStockCompletedEventHandler2, value))), GetAllBranchProductStockCompletedEventHandler2);
                }
                while (((object)GetAllBranchProductStockCompletedEventHandler != (object)GetAllBranchProductStockCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_ProductsCompletedEventHandler Get_ProductsCompleted {
            add {
                Get_ProductsCompletedEventHandler Get_ProductsCompletedEventHandler = this.Get_ProductsCompletedEvent;
                Get_ProductsCompletedEventHandler Get_ProductsCompletedEventHandler2;
                do {
                    Get_ProductsCompletedEventHandler2 = Get_ProductsCompletedEventHandler;
                    Get_ProductsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ProductsCompletedEvent, ((Get_ProductsCompletedEventHandler)(System.Delegate.Combine(Get_ProductsCompletedEventHandler2, value))), Get_ProductsCompletedEventHandler2);
                }
                while (((object)Get_ProductsCompletedEventHandler != (object)Get_ProductsCompletedEventHandler2));
            }
            remove {
                Get_ProductsCompletedEventHandler Get_ProductsCompletedEventHandler = this.Get_ProductsCompletedEvent;
                Get_ProductsCompletedEventHandler Get_ProductsCompletedEventHandler2;
                do {
                    Get_ProductsCompletedEventHandler2 = Get_ProductsCompletedEventHandler;
                    Get_ProductsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ProductsCompletedEvent, ((Get_ProductsCompletedEventHandler)(System.Delegate.Remove(Get_ProductsCompletedEventHandler2, value))), Get_ProductsCompletedEventHandler2);
                }
                while (((object)Get_ProductsCompletedEventHandler != (object)Get_ProductsCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_PrivilageCardsCompletedEventHandler Get_PrivilageCardsCompleted {
            add {
                Get_PrivilageCardsCompletedEventHandler Get_PrivilageCardsCompletedEventHandler = this.Get_PrivilageCardsCompletedEvent;
                Get_PrivilageCardsCompletedEventHandler Get_PrivilageCardsCompletedEventHandler2;
                do {
                    Get_PrivilageCardsCompletedEventHandler2 = Get_PrivilageCardsCompletedEventHandler;
                    Get_PrivilageCardsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_PrivilageCardsCompletedEvent, ((Get_PrivilageCardsCompletedEventHandler)(System.Delegate.Combine(Get_PrivilageCardsCompletedEventHandler2, value))), Get_PrivilageCardsCompletedEventHandler2);
                }
                while (((object)Get_PrivilageCardsCompletedEventHandler != (object)Get_PrivilageCardsCompletedEventHandler2));
            }
            remove {
                Get_PrivilageCardsCompletedEventHandler Get_PrivilageCardsCompletedEventHandler = this.Get_PrivilageCardsCompletedEvent;
                Get_PrivilageCardsCompletedEventHandler Get_PrivilageCardsCompletedEventHandler2;
                do {
                    Get_PrivilageCardsCompletedEventHandler2 = Get_PrivilageCardsCompletedEventHandler;
                    Get_PrivilageCardsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_PrivilageCardsCompletedEvent, ((Get_PrivilageCardsCompletedEventHandler)(System.Delegate.Remove(Get_PrivilageCardsCompletedEventHandler2, value))), Get_PrivilageCardsCompletedEventHandler2);
                }
                while (((object)Get_PrivilageCardsCompletedEventHandler != (object)Get_PrivilageCardsCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_ProductBatchCompletedEventHandler Get_ProductBatchCompleted {
            add {
                Get_ProductBatchCompletedEventHandler Get_ProductBatchCompletedEventHandler = this.Get_ProductBatchCompletedEvent;
                Get_ProductBatchCompletedEventHandler Get_ProductBatchCompletedEventHandler2;
                do {
                    Get_ProductBatchCompletedEventHandler2 = Get_ProductBatchCompletedEventHandler;
                    Get_ProductBatchCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ProductBatchCompletedEvent, ((Get_ProductBatchCompletedEventHandler)(System.Delegate.Combine(Get_ProductBatchCompletedEventHandler2, value))), Get_ProductBatchCompletedEventHandler2);
                }
                while (((object)Get_ProductBatchCompletedEventHandler != (object)Get_ProductBatchCompletedEventHandler2));
            }
            remove {
                Get_ProductBatchCompletedEventHandler Get_ProductBatchCompletedEventHandler = this.Get_ProductBatchCompletedEvent;
                Get_ProductBatchCompletedEventHandler Get_ProductBatchCompletedEventHandler2;
                do {
                    Get_ProductBatchCompletedEventHandler2 = Get_ProductBatchCompletedEventHandler;
                    Get_ProductBatchCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ProductBatchCompletedEvent, ((Get_ProductBatchCompletedEventHandler)(System.Delegate.Remove(Get_ProductBatchCompletedEventHandler2, value))), Get_ProductBatchCompletedEventHandler2);
                }
                while (((object)Get_ProductBatchCompletedEventHandler != (object)Get_ProductBatchCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_ModifiedProductsCompletedEventHandler Get_ModifiedProductsCompleted {
            add {
                Get_ModifiedProductsCompletedEventHandler Get_ModifiedProductsCompletedEventHandler = this.Get_ModifiedProductsCompletedEvent;
                Get_ModifiedProductsCompletedEventHandler Get_ModifiedProductsCompletedEventHandler2;
                do {
                    Get_ModifiedProductsCompletedEventHandler2 = Get_ModifiedProductsCompletedEventHandler;
                    Get_ModifiedProductsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ModifiedProductsCompletedEvent, ((Get_ModifiedProductsCompletedEventHandler)(System.Delegate.Combine(Get_ModifiedProductsCompletedEventHandler2, value))), Get_ModifiedProductsCompletedEventHandler2);
                }
                while (((object)Get_ModifiedProductsCompletedEventHandler != (object)Get_ModifiedProductsCompletedEventHandler2));
            }
            remove {
                Get_ModifiedProductsCompletedEventHandler Get_ModifiedProductsCompletedEventHandler = this.Get_ModifiedProductsCompletedEvent;
                Get_ModifiedProductsCompletedEventHandler Get_ModifiedProductsCompletedEventHandler2;
                do {
                    Get_ModifiedProductsCompletedEventHandler2 = Get_ModifiedProductsCompletedEventHandler;
                    Get_ModifiedProductsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ModifiedProductsCompletedEvent, ((Get_ModifiedProductsCompletedEventHandler)(System.Delegate.Remove(Get_ModifiedProductsCompletedEventHandler2, value))), Get_ModifiedProductsCompletedEventHandler2);
                }
                while (((object)Get_ModifiedProductsCompletedEventHandler != (object)Get_ModifiedProductsCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_ModifiedProducts_v8CompletedEventHandler Get_ModifiedProducts_v8Completed {
            add {
                Get_ModifiedProducts_v8CompletedEventHandler Get_ModifiedProducts_v8CompletedEventHandler = this.Get_ModifiedProducts_v8CompletedEvent;
                Get_ModifiedProducts_v8CompletedEventHandler Get_ModifiedProducts_v8CompletedEventHandler2;
                do {
                    Get_ModifiedProducts_v8CompletedEventHandler2 = Get_ModifiedProducts_v8CompletedEventHandler;
                    Get_ModifiedProducts_v8CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ModifiedProducts_v8CompletedEvent, ((Get_ModifiedProducts_v8CompletedEventHandler)(System.Delegate.Combine(Get_ModifiedProducts_v8CompletedEventHandler2, value))), Get_ModifiedProducts_v8CompletedEventHandler2);
                }
                while (((object)Get_ModifiedProducts_v8CompletedEventHandler != (object)Get_ModifiedProducts_v8CompletedEventHandler2));
            }
            remove {
                Get_ModifiedProducts_v8CompletedEventHandler Get_ModifiedProducts_v8CompletedEventHandler = this.Get_ModifiedProducts_v8CompletedEvent;
                Get_ModifiedProducts_v8CompletedEventHandler Get_ModifiedProducts_v8CompletedEventHandler2;
                do {
                    Get_ModifiedProducts_v8CompletedEventHandler2 = Get_ModifiedProducts_v8CompletedEventHandler;
                    Get_ModifiedProducts_v8CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ModifiedProducts_v8CompletedEvent, ((Get_ModifiedProducts_v8CompletedEventHandler)(System.Delegate.Remove(Get_ModifiedProducts_v8CompletedEventHandler2, value))), Get_ModifiedProducts_v8CompletedEventHandler2);
                }
                while (((object)Get_ModifiedProducts_v8CompletedEventHandler != (object)Get_ModifiedProducts_v8CompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_ModifiedProductBatchesCompletedEventHandler Get_ModifiedProductBatchesCompleted {
            add {
                Get_ModifiedProductBatchesCompletedEventHandler Get_ModifiedProductBatchesCompletedEventHandler = this.Get_ModifiedProductBatchesCompletedEvent;
                Get_ModifiedProductBatchesCompletedEventHandler Get_ModifiedProductBatchesCompletedEventHandler2;
                do {
                    Get_ModifiedProductBatchesCompletedEventHandler2 = Get_ModifiedProductBatchesCompletedEventHandler;
                    Get_ModifiedProductBatchesCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ModifiedProductBatchesCompletedEvent, ((Get_ModifiedProductBatchesCompletedEventHandler)(System.Delegate.Combine(Get_ModifiedProductBatchesCompletedEventHandler2, value))), Get_ModifiedProductBatchesCompletedEventHandler2);
                }
                while (((object)Get_ModifiedProductBatchesCompletedEventHandler != (object)Get_ModifiedProductBatchesCompletedEventHandler2));
            }
            remove {
                Get_ModifiedProductBatchesCompletedEventHandler Get_ModifiedProductBatchesCompletedEventHandler = this.Get_ModifiedProductBatchesCompletedEvent;
                Get_ModifiedProductBatchesCompletedEventHandler Get_ModifiedProductBatchesCompletedEventHandler2;
                do {
                    Get_ModifiedProductBatchesCompletedEventHandler2 = Get_ModifiedProductBatchesCompletedEventHandler;
                    Get_ModifiedProductBatchesCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ModifiedProductBatchesCompletedEvent, ((Get_ModifiedProductBatchesCompletedEventHandler)(System.Delegate.Remove(Get_ModifiedProductBatchesCompletedEventHandler2, value))), Get_ModifiedProductBatchesCompletedEventHandler2);
                }
                while (((object)Get_ModifiedProductBatchesCompletedEventHandler != (object)Get_ModifiedProductBatchesCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_ModifiedProductBatches_v8CompletedEventHandler Get_ModifiedProductBatches_v8Completed {
            add {
                Get_ModifiedProductBatches_v8CompletedEventHandler Get_ModifiedProductBatches_v8CompletedEventHandler = this.Get_ModifiedProductBatches_v8CompletedEvent;
                Get_ModifiedProductBatches_v8CompletedEventHandler Get_ModifiedProductBatches_v8CompletedEventHandler2;
                do {
                    Get_ModifiedProductBatches_v8CompletedEventHandler2 = Get_ModifiedProductBatches_v8CompletedEventHandler;
                    Get_ModifiedProductBatches_v8CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ModifiedProductBatches_v8CompletedEvent, ((Get_ModifiedProductBatches_v8CompletedEventHandler)(System.Delegate.Combine(Get_ModifiedProductBatches_v8CompletedEventHandler2, value))), Get_ModifiedProductBatches_v8CompletedEventHandler2);
                }
                while (((object)Get_ModifiedProductBatches_v8CompletedEventHandler != (object)Get_ModifiedProductBatches_v8CompletedEventHandler2));
            }
            remove {
                Get_ModifiedProductBatches_v8CompletedEventHandler Get_ModifiedProductBatches_v8CompletedEventHandler = this.Get_ModifiedProductBatches_v8CompletedEvent;
                Get_ModifiedProductBatches_v8CompletedEventHandler Get_ModifiedProductBatches_v8CompletedEventHandler2;
                do {
                    Get_ModifiedProductBatches_v8CompletedEventHandler2 = Get_ModifiedProductBatches_v8CompletedEventHandler;
                    Get_ModifiedProductBatches_v8CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ModifiedProductBatches_v8CompletedEvent, ((Get_ModifiedProductBatches_v8CompletedEventHandler)(System.Delegate.Remove(Get_ModifiedProductBatches_v8CompletedEventHandler2, value))), Get_ModifiedProductBatches_v8CompletedEventHandler2);
                }
                while (((object)Get_ModifiedProductBatches_v8CompletedEventHandler != (object)Get_ModifiedProductBatches_v8CompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_ModifiedPartiesCompletedEventHandler Get_ModifiedPartiesCompleted {
            add {
                Get_ModifiedPartiesCompletedEventHandler Get_ModifiedPartiesCompletedEventHandler = this.Get_ModifiedPartiesCompletedEvent;
                Get_ModifiedPartiesCompletedEventHandler Get_ModifiedPartiesCompletedEventHandler2;
                do {
                    Get_ModifiedPartiesCompletedEventHandler2 = Get_ModifiedPartiesCompletedEventHandler;
                    Get_ModifiedPartiesCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ModifiedPartiesCompletedEvent, ((Get_ModifiedPartiesCompletedEventHandler)(System.Delegate.Combine(Get_ModifiedPartiesCompletedEventHandler2, value))), Get_ModifiedPartiesCompletedEventHandler2);
                }
                while (((object)Get_ModifiedPartiesCompletedEventHandler != (object)Get_ModifiedPartiesCompletedEventHandler2));
            }
            remove {
                Get_ModifiedPartiesCompletedEventHandler Get_ModifiedPartiesCompletedEventHandler = this.Get_ModifiedPartiesCompletedEvent;
                Get_ModifiedPartiesCompletedEventHandler Get_ModifiedPartiesCompletedEventHandler2;
                do {
                    Get_ModifiedPartiesCompletedEventHandler2 = Get_ModifiedPartiesCompletedEventHandler;
                    Get_ModifiedPartiesCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ModifiedPartiesCompletedEvent, ((Get_ModifiedPartiesCompletedEventHandler)(System.Delegate.Remove(Get_ModifiedPartiesCompletedEventHandler2, value))), Get_ModifiedPartiesCompletedEventHandler2);
                }
                while (((object)Get_ModifiedPartiesCompletedEventHandler != (object)Get_ModifiedPartiesCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_ModifiedAccLedgersCompletedEventHandler Get_ModifiedAccLedgersCompleted {
            add {
                Get_ModifiedAccLedgersCompletedEventHandler Get_ModifiedAccLedgersCompletedEventHandler = this.Get_ModifiedAccLedgersCompletedEvent;
                Get_ModifiedAccLedgersCompletedEventHandler Get_ModifiedAccLedgersCompletedEventHandler2;
                do {
                    Get_ModifiedAccLedgersCompletedEventHandler2 = Get_ModifiedAccLedgersCompletedEventHandler;
                    Get_ModifiedAccLedgersCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ModifiedAccLedgersCompletedEvent, ((Get_ModifiedAccLedgersCompletedEventHandler)(System.Delegate.Combine(Get_ModifiedAccLedgersCompletedEventHandler2, value))), Get_ModifiedAccLedgersCompletedEventHandler2);
                }
                while (((object)Get_ModifiedAccLedgersCompletedEventHandler != (object)Get_ModifiedAccLedgersCompletedEventHandler2));
            }
            remove {
                Get_ModifiedAccLedgersCompletedEventHandler Get_ModifiedAccLedgersCompletedEventHandler = this.Get_ModifiedAccLedgersCompletedEvent;
                Get_ModifiedAccLedgersCompletedEventHandler Get_ModifiedAccLedgersCompletedEventHandler2;
                do {
                    Get_ModifiedAccLedgersCompletedEventHandler2 = Get_ModifiedAccLedgersCompletedEventHandler;
                    Get_ModifiedAccLedgersCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ModifiedAccLedgersCompletedEvent, ((Get_ModifiedAccLedgersCompletedEventHandler)(System.Delegate.Remove(Get_ModifiedAccLedgersCompletedEventHandler2, value))), Get_ModifiedAccLedgersCompletedEventHandler2);
                }
                while (((object)Get_ModifiedAccLedgersCompletedEventHandler != (object)Get_ModifiedAccLedgersCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Insert_ProductBatchessCompletedEventHandler Insert_ProductBatchessCompleted {
            add {
                Insert_ProductBatchessCompletedEventHandler Insert_ProductBatchessCompletedEventHandler = this.Insert_ProductBatchessCompletedEvent;
                Insert_ProductBatchessCompletedEventHandler Insert_ProductBatchessCompletedEventHandler2;
                do {
                    Insert_ProductBatchessCompletedEventHandler2 = Insert_ProductBatchessCompletedEventHandler;
                    Insert_ProductBatchessCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Insert_ProductBatchessCompletedEvent, ((Insert_ProductBatchessCompletedEventHandler)(System.Delegate.Combine(Insert_ProductBatchessCompletedEventHandler2, value))), Insert_ProductBatchessCompletedEventHandler2);
                }
                while (((object)Insert_ProductBatchessCompletedEventHandler != (object)Insert_ProductBatchessCompletedEventHandler2));
            }
            remove {
                Insert_ProductBatchessCompletedEventHandler Insert_ProductBatchessCompletedEventHandler = this.Insert_ProductBatchessCompletedEvent;
                Insert_ProductBatchessCompletedEventHandler Insert_ProductBatchessCompletedEventHandler2;
                do {
                    Insert_ProductBatchessCompletedEventHandler2 = Insert_ProductBatchessCompletedEventHandler;
                    Insert_ProductBatchessCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Insert_ProductBatchessCompletedEvent, ((Insert_ProductBatchessCompletedEventHandler)(System.Delegate.Remove(Insert_ProductBatchessCompletedEventHandler2, value))), Insert_ProductBatchessCompletedEventHandler2);
                }
                while (((object)Insert_ProductBatchessCompletedEventHandler != (object)Insert_ProductBatchessCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Get_ProductBatchesCompletedEventHandler Get_ProductBatchesCompleted {
            add {
                Get_ProductBatchesCompletedEventHandler Get_ProductBatchesCompletedEventHandler = this.Get_ProductBatchesCompletedEvent;
                Get_ProductBatchesCompletedEventHandler Get_ProductBatchesCompletedEventHandler2;
                do {
                    Get_ProductBatchesCompletedEventHandler2 = Get_ProductBatchesCompletedEventHandler;
                    Get_ProductBatchesCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ProductBatchesCompletedEvent, ((Get_ProductBatchesCompletedEventHandler)(System.Delegate.Combine(Get_ProductBatchesCompletedEventHandler2, value))), Get_ProductBatchesCompletedEventHandler2);
                }
                while (((object)Get_ProductBatchesCompletedEventHandler != (object)Get_ProductBatchesCompletedEventHandler2));
            }
            remove {
                Get_ProductBatchesCompletedEventHandler Get_ProductBatchesCompletedEventHandler = this.Get_ProductBatchesCompletedEvent;
                Get_ProductBatchesCompletedEventHandler Get_ProductBatchesCompletedEventHandler2;
                do {
                    Get_ProductBatchesCompletedEventHandler2 = Get_ProductBatchesCompletedEventHandler;
                    Get_ProductBatchesCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Get_ProductBatchesCompletedEvent, ((Get_ProductBatchesCompletedEventHandler)(System.Delegate.Remove(Get_ProductBatchesCompletedEventHandler2, value))), Get_ProductBatchesCompletedEventHandler2);
                }
                while (((object)Get_ProductBatchesCompletedEventHandler != (object)Get_ProductBatchesCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Insert_ProductGroupsCompletedEventHandler Insert_ProductGroupsCompleted {
            add {
                Insert_ProductGroupsCompletedEventHandler Insert_ProductGroupsCompletedEventHandler = this.Insert_ProductGroupsCompletedEvent;
                Insert_ProductGroupsCompletedEventHandler Insert_ProductGroupsCompletedEventHandler2;
                do {
                    Insert_ProductGroupsCompletedEventHandler2 = Insert_ProductGroupsCompletedEventHandler;
                    Insert_ProductGroupsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Insert_ProductGroupsCompletedEvent, ((Insert_ProductGroupsCompletedEventHandler)(System.Delegate.Combine(Insert_ProductGroupsCompletedEventHandler2, value))), Insert_ProductGroupsCompletedEventHandler2);
                }
                while (((object)Insert_ProductGroupsCompletedEventHandler != (object)Insert_ProductGroupsCompletedEventHandler2));
            }
            remove {
                Insert_ProductGroupsCompletedEventHandler Insert_ProductGroupsCompletedEventHandler = this.Insert_ProductGroupsCompletedEvent;
                Insert_ProductGroupsCompletedEventHandler Insert_ProductGroupsCompletedEventHandler2;
                do {
                    Insert_ProductGroupsCompletedEventHandler2 = Insert_ProductGroupsCompletedEventHandler;
                    Insert_ProductGroupsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Insert_ProductGroupsCompletedEvent, ((Insert_ProductGroupsCompletedEventHandler)(System.Delegate.Remove(Insert_ProductGroupsCompletedEventHandler2, value))), Insert_ProductGroupsCompletedEventHandler2);
                }
                while (((object)Insert_ProductGroupsCompletedEventHandler != (object)Insert_ProductGroupsCompletedEventHandler2));
            }
        }
        
        /// <remarks/>
        public event Insert_SectionsCompletedEventHandler Insert_SectionsCompleted {
            add {
                Insert_SectionsCompletedEventHandler Insert_SectionsCompletedEventHandler = this.Insert_SectionsCompletedEvent;
                Insert_SectionsCompletedEventHandler Insert_SectionsCompletedEventHandler2;
                do {
                    Insert_SectionsCompletedEventHandler2 = Insert_SectionsCompletedEventHandler;
                    Insert_SectionsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Insert_SectionsCompletedEvent, ((Insert_SectionsCompletedEventHandler)(System.Delegate.Combine(Insert_SectionsCompletedEventHandler2, value))), Insert_SectionsCompletedEventHandler2);
                }
                while (((object)Insert_SectionsCompletedEventHandler != (object)Insert_SectionsCompletedEventHandler2));
            }
            remove {
                Insert_SectionsCompletedEventHandler Insert_SectionsCompletedEventHandler = this.Insert_SectionsCompletedEvent;
                Insert_SectionsCompletedEventHandler Insert_SectionsCompletedEventHandler2;
                do {
                    Insert_SectionsCompletedEventHandler2 = Insert_SectionsCompletedEventHandler;
                    Insert_SectionsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.Insert_SectionsCompletedEvent, ((Insert_SectionsCompletedEventHandler)(System.Delegate.Remove(Insert_SectionsCompletedEventHandler2, value))), Insert_SectionsCompletedEventHandler2);
                }
                while (((object)Insert_SectionsCompletedEventHandler != (object)Insert_SectionsCompletedEventHandler2));
            }
        }
    }
}
