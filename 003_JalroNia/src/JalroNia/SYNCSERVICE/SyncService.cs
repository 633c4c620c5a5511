namespace JalroNia.SYNCSERVICE {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SyncServiceSoap", Namespace="http://tempuri.org/")]
    public partial class SyncService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback Update_UpdatedTransMastersStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_UpdateTransMastersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_ConvertedTransactionStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_ConvertedTransactionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ConvertedTransactionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_CounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_CounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectProductByProductDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLastVoucherNumbersOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshStocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBillwiseAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTableListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTimeZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsServerConnectedOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshBranchDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_MaxIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SQLCommandMaxIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCommandsToBranchOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_BrandOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BrandsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_RegserverOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedPrivilageCardsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_PrivilegeCardsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ConnectedDBOperationCompleted;
        
        private System.Threading.SendOrPostCallback Test1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ServerTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrivilageCardMaxIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSyncSystemCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BranchListOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadLastProductDbChangeIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadLastProductModifiedDatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSyncStatusCheckDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllBranchProductStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_PrivilageCardsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedProducts_v8OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedProductBatchesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedProductBatches_v8OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedPartiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedAccLedgersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductBatchessOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductBatchesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_SectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_GroupCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_PDCStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_PDCStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_GroupCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_TaxCategoryTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_TaxCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_UnitOfMeasuresOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_UnitOfMeasuresOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_AccTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_NonActiveAccTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_NonActiveInvTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_NonActiveInvTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_NonActiveAccTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AccTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_AccTransactionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AccTransactionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionMaster2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionMaster3OperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionMasterEInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionTaxableDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionCouponDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvServiceTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionMasterForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionMaster2ForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionMaster3ForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionMasterEInvoiceForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionTaxableDetailsForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionCouponDetailsForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransAccountsForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ServiceTransactionMasterForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionDetailsForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionMoreDetailsForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionDetails2ForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionSerialForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionSerialOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionDetails2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionMoreDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_TransactionAcceptRejectOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_TransactionAcceptRejectOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_EmployeesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_EmployeesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductMultiPricesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductBarcodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductPricesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductBarcodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_PriceCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_PriceCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_WarehousesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_WarehousesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_FinancialYearsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_FinancialYearsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_BillwiseMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BillwiseMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_BillwiseDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BillwiseDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AccGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_AccGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AccLedgersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_CostCentresOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SupplierProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_CostCentresOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_AccLedgersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_PartiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_PartiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SalesRoutesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_SalesRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SalesManRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_SalesManRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_VehiclesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_VehicleOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_EmpDesignationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_EmpDesignationOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_UsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_UsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_UserRightsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_GridDesignDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_GridDesignMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_UpdatedTransMastersOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public event Update_UpdatedTransMastersStatusCompletedEventHandler Update_UpdatedTransMastersStatusCompleted;

        
        /// <remarks/>
        public event Get_UpdateTransMastersCompletedEventHandler Get_UpdateTransMastersCompleted;

        
        /// <remarks/>
        public event Update_ConvertedTransactionStatusCompletedEventHandler Update_ConvertedTransactionStatusCompleted;

        
        /// <remarks/>
        public event Update_ConvertedTransactionsCompletedEventHandler Update_ConvertedTransactionsCompleted;

        
        /// <remarks/>
        public event Get_ConvertedTransactionsCompletedEventHandler Get_ConvertedTransactionsCompleted;

        
        /// <remarks/>
        public event Get_CounterCompletedEventHandler Get_CounterCompleted;

        
        /// <remarks/>
        public event Insert_CounterCompletedEventHandler Insert_CounterCompleted;

        
        /// <remarks/>
        public event SelectProductByProductDescriptionCompletedEventHandler SelectProductByProductDescriptionCompleted;

        
        /// <remarks/>
        public event UpdateLastVoucherNumbersCompletedEventHandler UpdateLastVoucherNumbersCompleted;

        
        /// <remarks/>
        public event RefreshStocksCompletedEventHandler RefreshStocksCompleted;

        
        /// <remarks/>
        public event UpdateBillwiseAmountCompletedEventHandler UpdateBillwiseAmountCompleted;

        
        /// <remarks/>
        public event GetTableListCompletedEventHandler GetTableListCompleted;

        
        /// <remarks/>
        public event GetTimeZoneCompletedEventHandler GetTimeZoneCompleted;

        
        /// <remarks/>
        public event TestCompletedEventHandler TestCompleted;

        
        /// <remarks/>
        public event IsServerConnectedCompletedEventHandler IsServerConnectedCompleted;

        
        /// <remarks/>
        public event RefreshBranchDataCompletedEventHandler RefreshBranchDataCompleted;

        
        /// <remarks/>
        public event Get_MaxIDsCompletedEventHandler Get_MaxIDsCompleted;

        
        /// <remarks/>
        public event Get_SQLCommandMaxIDsCompletedEventHandler Get_SQLCommandMaxIDsCompleted;

        
        /// <remarks/>
        public event SelectCommandsToBranchCompletedEventHandler SelectCommandsToBranchCompleted;

        
        /// <remarks/>
        public event Insert_BrandCompletedEventHandler Insert_BrandCompleted;

        
        /// <remarks/>
        public event Get_BrandsCompletedEventHandler Get_BrandsCompleted;

        
        /// <remarks/>
        public event Get_RegserverCompletedEventHandler Get_RegserverCompleted;

        
        /// <remarks/>
        public event Get_ModifiedPrivilageCardsCompletedEventHandler Get_ModifiedPrivilageCardsCompleted;

        
        /// <remarks/>
        public event Insert_ProductsCompletedEventHandler Insert_ProductsCompleted;

        
        /// <remarks/>
        public event Insert_PrivilegeCardsCompletedEventHandler Insert_PrivilegeCardsCompleted;

        
        /// <remarks/>
        public event Get_ConnectedDBCompletedEventHandler Get_ConnectedDBCompleted;

        
        /// <remarks/>
        public event Test1CompletedEventHandler Test1Completed;

        
        /// <remarks/>
        public event Get_ServerTimeCompletedEventHandler Get_ServerTimeCompleted;

        
        /// <remarks/>
        public event GetPrivilageCardMaxIDCompletedEventHandler GetPrivilageCardMaxIDCompleted;

        
        /// <remarks/>
        public event GetSyncSystemCodeCompletedEventHandler GetSyncSystemCodeCompleted;

        
        /// <remarks/>
        public event Get_BranchListCompletedEventHandler Get_BranchListCompleted;

        
        /// <remarks/>
        public event LoadLastProductDbChangeIdsCompletedEventHandler LoadLastProductDbChangeIdsCompleted;

        
        /// <remarks/>
        public event LoadLastProductModifiedDatesCompletedEventHandler LoadLastProductModifiedDatesCompleted;

        
        /// <remarks/>
        public event GetSyncStatusCheckDataCompletedEventHandler GetSyncStatusCheckDataCompleted;

        
        /// <remarks/>
        public event GetAllBranchProductStockCompletedEventHandler GetAllBranchProductStockCompleted;

        
        /// <remarks/>
        public event Get_ProductsCompletedEventHandler Get_ProductsCompleted;

        
        /// <remarks/>
        public event Get_PrivilageCardsCompletedEventHandler Get_PrivilageCardsCompleted;

        
        /// <remarks/>
        public event Get_ProductBatchCompletedEventHandler Get_ProductBatchCompleted;

        
        /// <remarks/>
        public event Get_ModifiedProductsCompletedEventHandler Get_ModifiedProductsCompleted;

        
        /// <remarks/>
        public event Get_ModifiedProducts_v8CompletedEventHandler Get_ModifiedProducts_v8Completed;

        
        /// <remarks/>
        public event Get_ModifiedProductBatchesCompletedEventHandler Get_ModifiedProductBatchesCompleted;

        
        /// <remarks/>
        public event Get_ModifiedProductBatches_v8CompletedEventHandler Get_ModifiedProductBatches_v8Completed;

        
        /// <remarks/>
        public event Get_ModifiedPartiesCompletedEventHandler Get_ModifiedPartiesCompleted;

        
        /// <remarks/>
        public event Get_ModifiedAccLedgersCompletedEventHandler Get_ModifiedAccLedgersCompleted;

        
        /// <remarks/>
        public event Insert_ProductBatchessCompletedEventHandler Insert_ProductBatchessCompleted;

        
        /// <remarks/>
        public event Get_ProductBatchesCompletedEventHandler Get_ProductBatchesCompleted;

        
        /// <remarks/>
        public event Insert_ProductGroupsCompletedEventHandler Insert_ProductGroupsCompleted;

        
        /// <remarks/>
        public event Insert_SectionsCompletedEventHandler Insert_SectionsCompleted;

        
        /// <remarks/>
        public event Insert_GroupCategoryCompletedEventHandler Insert_GroupCategoryCompleted;

        
        /// <remarks/>
        public event Get_ProductGroupsCompletedEventHandler Get_ProductGroupsCompleted;

        
        /// <remarks/>
        public event Get_PDCStatusCompletedEventHandler Get_PDCStatusCompleted;

        
        /// <remarks/>
        public event Insert_PDCStatusCompletedEventHandler Insert_PDCStatusCompleted;

        
        /// <remarks/>
        public event Get_GroupCategoryCompletedEventHandler Get_GroupCategoryCompleted;

        
        /// <remarks/>
        public event Get_SectionsCompletedEventHandler Get_SectionsCompleted;

        
        /// <remarks/>
        public event Insert_ProductCategoryCompletedEventHandler Insert_ProductCategoryCompleted;

        
        /// <remarks/>
        public event Get_ProductCategoryCompletedEventHandler Get_ProductCategoryCompleted;

        
        /// <remarks/>
        public event Insert_TaxCategoryTypeCompletedEventHandler Insert_TaxCategoryTypeCompleted;

        
        /// <remarks/>
        public event Get_TaxCategoryCompletedEventHandler Get_TaxCategoryCompleted;

        
        /// <remarks/>
        public event Get_UnitOfMeasuresCompletedEventHandler Get_UnitOfMeasuresCompleted;

        
        /// <remarks/>
        public event Insert_UnitOfMeasuresCompletedEventHandler Insert_UnitOfMeasuresCompleted;

        
        /// <remarks/>
        public event Insert_AccTransactionMasterCompletedEventHandler Insert_AccTransactionMasterCompleted;

        
        /// <remarks/>
        public event Update_NonActiveAccTransactionMasterCompletedEventHandler Update_NonActiveAccTransactionMasterCompleted;

        
        /// <remarks/>
        public event Update_NonActiveInvTransactionMasterCompletedEventHandler Update_NonActiveInvTransactionMasterCompleted;

        
        /// <remarks/>
        public event Get_NonActiveInvTransactionMasterCompletedEventHandler Get_NonActiveInvTransactionMasterCompleted;

        
        /// <remarks/>
        public event Get_NonActiveAccTransactionMasterCompletedEventHandler Get_NonActiveAccTransactionMasterCompleted;

        
        /// <remarks/>
        public event Get_AccTransactionMasterCompletedEventHandler Get_AccTransactionMasterCompleted;

        
        /// <remarks/>
        public event Insert_AccTransactionDetailsCompletedEventHandler Insert_AccTransactionDetailsCompleted;

        
        /// <remarks/>
        public event Get_AccTransactionDetailsCompletedEventHandler Get_AccTransactionDetailsCompleted;

        
        /// <remarks/>
        public event Insert_InvTransactionMasterCompletedEventHandler Insert_InvTransactionMasterCompleted;

        
        /// <remarks/>
        public event Insert_InvTransactionMaster2CompletedEventHandler Insert_InvTransactionMaster2Completed;

        
        /// <remarks/>
        public event Insert_InvTransactionMaster3CompletedEventHandler Insert_InvTransactionMaster3Completed;

        
        /// <remarks/>
        public event Insert_InvTransactionMasterEInvoiceCompletedEventHandler Insert_InvTransactionMasterEInvoiceCompleted;

        
        /// <remarks/>
        public event Insert_InvTransactionTaxableDetailsCompletedEventHandler Insert_InvTransactionTaxableDetailsCompleted;

        
        /// <remarks/>
        public event Insert_InvTransactionCouponDetailsCompletedEventHandler Insert_InvTransactionCouponDetailsCompleted;

        
        /// <remarks/>
        public event Insert_InvTransAccountsCompletedEventHandler Insert_InvTransAccountsCompleted;

        
        /// <remarks/>
        public event Insert_InvServiceTransactionMasterCompletedEventHandler Insert_InvServiceTransactionMasterCompleted;

        
        /// <remarks/>
        public event Get_InvTransactionMasterCompletedEventHandler Get_InvTransactionMasterCompleted;

        
        /// <remarks/>
        public event Get_InvTransactionMasterForDownloadCompletedEventHandler Get_InvTransactionMasterForDownloadCompleted;

        
        /// <remarks/>
        public event Get_InvTransactionMaster2ForDownloadCompletedEventHandler Get_InvTransactionMaster2ForDownloadCompleted;

        
        /// <remarks/>
        public event Get_InvTransactionMaster3ForDownloadCompletedEventHandler Get_InvTransactionMaster3ForDownloadCompleted;

        
        /// <remarks/>
        public event Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler Get_InvTransactionMasterEInvoiceForDownloadCompleted;

        
        /// <remarks/>
        public event Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler Get_InvTransactionTaxableDetailsForDownloadCompleted;

        
        /// <remarks/>
        public event Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler Get_InvTransactionCouponDetailsForDownloadCompleted;

        
        /// <remarks/>
        public event Get_InvTransAccountsForDownloadCompletedEventHandler Get_InvTransAccountsForDownloadCompleted;

        
        /// <remarks/>
        public event Get_ServiceTransactionMasterForDownloadCompletedEventHandler Get_ServiceTransactionMasterForDownloadCompleted;

        
        /// <remarks/>
        public event Get_InvTransactionDetailsForDownloadCompletedEventHandler Get_InvTransactionDetailsForDownloadCompleted;

        
        /// <remarks/>
        public event Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler Get_InvTransactionMoreDetailsForDownloadCompleted;

        
        /// <remarks/>
        public event Get_InvTransactionDetails2ForDownloadCompletedEventHandler Get_InvTransactionDetails2ForDownloadCompleted;

        
        /// <remarks/>
        public event Get_InvTransactionSerialForDownloadCompletedEventHandler Get_InvTransactionSerialForDownloadCompleted;

        
        /// <remarks/>
        public event Insert_InvTransactionSerialCompletedEventHandler Insert_InvTransactionSerialCompleted;

        
        /// <remarks/>
        public event Insert_InvTransactionDetailsCompletedEventHandler Insert_InvTransactionDetailsCompleted;

        
        /// <remarks/>
        public event Insert_InvTransactionDetails2CompletedEventHandler Insert_InvTransactionDetails2Completed;

        
        /// <remarks/>
        public event Insert_InvTransactionMoreDetailsCompletedEventHandler Insert_InvTransactionMoreDetailsCompleted;

        
        /// <remarks/>
        public event Get_TransactionAcceptRejectCompletedEventHandler Get_TransactionAcceptRejectCompleted;

        
        /// <remarks/>
        public event Insert_TransactionAcceptRejectCompletedEventHandler Insert_TransactionAcceptRejectCompleted;

        
        /// <remarks/>
        public event Get_EmployeesCompletedEventHandler Get_EmployeesCompleted;

        
        /// <remarks/>
        public event Insert_EmployeesCompletedEventHandler Insert_EmployeesCompleted;

        
        /// <remarks/>
        public event Get_ProductUnitsCompletedEventHandler Get_ProductUnitsCompleted;

        
        /// <remarks/>
        public event Get_ProductMultiPricesCompletedEventHandler Get_ProductMultiPricesCompleted;

        
        /// <remarks/>
        public event Get_ProductBarcodesCompletedEventHandler Get_ProductBarcodesCompleted;

        
        /// <remarks/>
        public event Insert_ProductUnitsCompletedEventHandler Insert_ProductUnitsCompleted;

        
        /// <remarks/>
        public event Insert_ProductPricesCompletedEventHandler Insert_ProductPricesCompleted;

        
        /// <remarks/>
        public event Insert_ProductBarcodesCompletedEventHandler Insert_ProductBarcodesCompleted;

        
        /// <remarks/>
        public event Get_PriceCategoryCompletedEventHandler Get_PriceCategoryCompleted;

        
        /// <remarks/>
        public event Insert_PriceCategoryCompletedEventHandler Insert_PriceCategoryCompleted;

        
        /// <remarks/>
        public event Get_WarehousesCompletedEventHandler Get_WarehousesCompleted;

        
        /// <remarks/>
        public event Insert_WarehousesCompletedEventHandler Insert_WarehousesCompleted;

        
        /// <remarks/>
        public event Get_FinancialYearsCompletedEventHandler Get_FinancialYearsCompleted;

        
        /// <remarks/>
        public event Insert_FinancialYearsCompletedEventHandler Insert_FinancialYearsCompleted;

        
        /// <remarks/>
        public event Insert_BillwiseMasterCompletedEventHandler Insert_BillwiseMasterCompleted;

        
        /// <remarks/>
        public event Get_BillwiseMasterCompletedEventHandler Get_BillwiseMasterCompleted;

        
        /// <remarks/>
        public event Insert_BillwiseDetailsCompletedEventHandler Insert_BillwiseDetailsCompleted;

        
        /// <remarks/>
        public event Get_BillwiseDetailsCompletedEventHandler Get_BillwiseDetailsCompleted;

        
        /// <remarks/>
        public event Get_AccGroupsCompletedEventHandler Get_AccGroupsCompleted;

        
        /// <remarks/>
        public event Insert_AccGroupsCompletedEventHandler Insert_AccGroupsCompleted;

        
        /// <remarks/>
        public event Get_AccLedgersCompletedEventHandler Get_AccLedgersCompleted;

        
        /// <remarks/>
        public event Get_CostCentresCompletedEventHandler Get_CostCentresCompleted;

        
        /// <remarks/>
        public event Get_SupplierProductsCompletedEventHandler Get_SupplierProductsCompleted;

        
        /// <remarks/>
        public event Insert_CostCentresCompletedEventHandler Insert_CostCentresCompleted;

        
        /// <remarks/>
        public event Insert_AccLedgersCompletedEventHandler Insert_AccLedgersCompleted;

        
        /// <remarks/>
        public event Get_PartiesCompletedEventHandler Get_PartiesCompleted;

        
        /// <remarks/>
        public event Insert_PartiesCompletedEventHandler Insert_PartiesCompleted;

        
        /// <remarks/>
        public event Get_SalesRoutesCompletedEventHandler Get_SalesRoutesCompleted;

        
        /// <remarks/>
        public event Insert_SalesRouteCompletedEventHandler Insert_SalesRouteCompleted;

        
        /// <remarks/>
        public event Get_SalesManRouteCompletedEventHandler Get_SalesManRouteCompleted;

        
        /// <remarks/>
        public event Insert_SalesManRouteCompletedEventHandler Insert_SalesManRouteCompleted;

        
        /// <remarks/>
        public event Get_VehiclesCompletedEventHandler Get_VehiclesCompleted;

        
        /// <remarks/>
        public event Insert_VehicleCompletedEventHandler Insert_VehicleCompleted;

        
        /// <remarks/>
        public event Get_EmpDesignationsCompletedEventHandler Get_EmpDesignationsCompleted;

        
        /// <remarks/>
        public event Insert_EmpDesignationCompletedEventHandler Insert_EmpDesignationCompleted;

        
        /// <remarks/>
        public event Get_UsersCompletedEventHandler Get_UsersCompleted;

        
        /// <remarks/>
        public event Insert_UsersCompletedEventHandler Insert_UsersCompleted;

        
        /// <remarks/>
        public event Get_UserRightsCompletedEventHandler Get_UserRightsCompleted;

        
        /// <remarks/>
        public event Get_GridDesignDetailsCompletedEventHandler Get_GridDesignDetailsCompleted;

        
        /// <remarks/>
        public event Get_GridDesignMasterCompletedEventHandler Get_GridDesignMasterCompleted;

        
        /// <remarks/>
        public event Update_UpdatedTransMastersCompletedEventHandler Update_UpdatedTransMastersCompleted;
    }
}
