// The web methods of the branch sync client that SyncFramework calls, and the handler types of the
// completion events declared in SyncService.cs. Each method posts one SOAP request to Url (set by
// SyncFramework from SyncServer.txt) and returns the service's answer.
namespace JalroNia.SYNCSERVICE {
    using System.Data;
    using System.Web.Services.Protocols;
    
    
    public partial class SyncService {
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/GetAllBranchProductStock")]
        public DataSet GetAllBranchProductStock(string Barcode, string ProductCode) {
            // Sends Barcode then ProductCode, in the same order as the parameters. The array is an
            // untyped object[], so swapping the two would still compile and only the service would
            // see the mix-up. The string passed to Invoke is this method's own name, which the
            // SOAP client uses to find the SoapDocumentMethod attribute above, so the two must be
            // renamed together. Element 0 of the result array is cast to DataSet. A null answer
            // passes that cast as null, so callers should check for it before reading its tables.
            return (DataSet)this.Invoke("GetAllBranchProductStock", new object[] { Barcode, ProductCode })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/GetPrivilageCardMaxID")]
        public long GetPrivilageCardMaxID(int BranchID) {
            // Element 0 is unboxed as long, and unboxing needs the boxed value to be exactly a
            // long. A null answer throws NullReferenceException, a boxed int throws
            // InvalidCastException, and nothing here catches either. BranchID is an int in this
            // method, while most others in the file take a long, so a caller holding a long branch
            // ID must cast it down first.
            return (long)this.Invoke("GetPrivilageCardMaxID", new object[] { BranchID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/GetSyncStatusCheckData")]
        public DataSet GetSyncStatusCheckData(long BranchID, System.DateTime FromDate, System.DateTime ToDate) {
            // BranchID, FromDate and ToDate go out in that order. The XML serializer writes each
            // date according to its Kind: a Local value carries its offset, a Utc value ends in Z,
            // and an Unspecified value has no zone. Passing dates of mixed kinds can therefore
            // move the range the service reads.
            return (DataSet)this.Invoke("GetSyncStatusCheckData", new object[] { BranchID, FromDate, ToDate })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/GetSyncSystemCode")]
        public string GetSyncSystemCode(int BranchID, string SystemCode) {
            // The cast to string lets a null answer through as null rather than throwing, so a
            // caller comparing the result must allow for it. An answer that is not a string throws
            // InvalidCastException.
            return (string)this.Invoke("GetSyncSystemCode", new object[] { BranchID, SystemCode })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/GetTimeZone")]
        public string GetTimeZone() {
            // With no parameters, an empty object array is still passed to match the empty
            // parameter list. Element 0 is the string answer, or null through the cast.
            return (string)this.Invoke("GetTimeZone", new object[0])[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_AccGroups")]
        public DataSet Get_AccGroups(long BranchID, long MaxID) {
            // BranchID and MaxID are sent as two longs in that order, the shape most Get_ readers
            // below share. For example, Get_AccGroups(3, 250) sends {3L, 250L}. The service
            // decides which rows that pair selects, and the DataSet comes back as the service
            // built it.
            return (DataSet)this.Invoke("Get_AccGroups", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_AccLedgers")]
        public DataSet Get_AccLedgers(long BranchID, long MaxID) {
            // Same two-long request as Get_AccGroups. Because both arguments are long, passing
            // them in the wrong order compiles and runs without error and simply asks the service
            // for different rows.
            return (DataSet)this.Invoke("Get_AccLedgers", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_AccTransactionDetails")]
        public DataSet Get_AccTransactionDetails(long BranchID, long MaxID) {
            // Same BranchID, MaxID request. The whole answer arrives in one response and is held
            // in memory as a DataSet, so its size grows with the number of rows the service
            // returns for the given MaxID.
            return (DataSet)this.Invoke("Get_AccTransactionDetails", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_AccTransactionMaster")]
        public DataSet Get_AccTransactionMaster(long BranchID, long MaxID) {
            // Same BranchID, MaxID request as the other transaction readers. The call blocks the
            // calling thread until the response is read or the request fails.
            return (DataSet)this.Invoke("Get_AccTransactionMaster", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_BillwiseDetails")]
        public DataSet Get_BillwiseDetails(long BranchID, long MaxID) {
            // Same two-long request. Nothing here catches exceptions, so whatever Invoke throws,
            // for a SOAP fault or a transport error, reaches the caller unchanged.
            return (DataSet)this.Invoke("Get_BillwiseDetails", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_BillwiseMaster")]
        public DataSet Get_BillwiseMaster(long BranchID, long MaxID) {
            // Same two-long request. A null DataSet from the service is returned as null, not as
            // an empty set.
            return (DataSet)this.Invoke("Get_BillwiseMaster", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_BranchList")]
        public DataSet Get_BranchList() {
            // Takes no arguments, so unlike the branch readers this request is not scoped by
            // BranchID, and whatever list the service holds comes back in one DataSet.
            return (DataSet)this.Invoke("Get_BranchList", new object[0])[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_Brands")]
        public DataSet Get_Brands(long BranchID, long MaxID) {
            // Same BranchID, MaxID request. The name is plural here and singular in Insert_Brand.
            // Each string must stay as written, because it serves both as the Invoke name and as
            // the end of the SOAP action above.
            return (DataSet)this.Invoke("Get_Brands", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ConnectedDB")]
        public string Get_ConnectedDB() {
            // Returns the service's string answer as is; a null answer comes back as null through
            // the string cast.
            return (string)this.Invoke("Get_ConnectedDB", new object[0])[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ConvertedTransactions")]
        public DataSet Get_ConvertedTransactions(long BranchID) {
            // Takes only BranchID, with no MaxID, so nothing in the request narrows the result
            // beyond the branch.
            return (DataSet)this.Invoke("Get_ConvertedTransactions", new object[] { BranchID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_CostCentres")]
        public DataSet Get_CostCentres(long BranchID, long MaxID) {
            // Same BranchID, MaxID request as the other readers, returning the DataSet held in
            // element 0 of the response array.
            return (DataSet)this.Invoke("Get_CostCentres", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_Counter")]
        public DataSet Get_Counter(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_Counter", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_EmpDesignations")]
        public DataSet Get_EmpDesignations(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_EmpDesignations", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_Employees")]
        public DataSet Get_Employees(long BranchID, long MaxID) {
            // The object array is built fresh for every call, so nothing in this method carries
            // state from one request to the next.
            return (DataSet)this.Invoke("Get_Employees", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_FinancialYears")]
        public DataSet Get_FinancialYears(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_FinancialYears", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_GridDesignDetails")]
        public DataSet Get_GridDesignDetails(long BranchID, int MaxID) {
            // MaxID is an int here, not a long, so it is boxed and serialized as an int. A caller
            // holding a long ID must cast it. An unchecked cast of 3000000000 gives -1294967296
            // (3000000000 minus 4294967296), which would reach the service as a negative ID.
            return (DataSet)this.Invoke("Get_GridDesignDetails", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_GridDesignMaster")]
        public DataSet Get_GridDesignMaster(long BranchID, int MaxID) {
            // Like Get_GridDesignDetails, MaxID is an int, so changing it to long would change the
            // type written into the request, not just the C# signature.
            return (DataSet)this.Invoke("Get_GridDesignMaster", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_GroupCategory")]
        public DataSet Get_GroupCategory(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_GroupCategory", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_InvTransAccountsForDownload")]
        public DataSet Get_InvTransAccountsForDownload(long BranchID, long MaxID) {
            // Same two-long request. The ForDownload readers from here to
            // Get_InvTransactionTaxableDetailsForDownload all share it and differ only in the
            // operation name.
            return (DataSet)this.Invoke("Get_InvTransAccountsForDownload", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_InvTransactionCouponDetailsForDownload")]
        public DataSet Get_InvTransactionCouponDetailsForDownload(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_InvTransactionCouponDetailsForDownload", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_InvTransactionDetails2ForDownload")]
        public DataSet Get_InvTransactionDetails2ForDownload(long BranchID, long MaxID) {
            // Details2 and Details are separate operations with identical request shapes. Only the
            // name string tells them apart, so a slip in that string would call the wrong
            // operation with no compile error.
            return (DataSet)this.Invoke("Get_InvTransactionDetails2ForDownload", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_InvTransactionDetailsForDownload")]
        public DataSet Get_InvTransactionDetailsForDownload(long BranchID, long MaxID) {
            // Same request. Each ForDownload reader is a separate round trip, so fetching several
            // tables takes one blocking request per table.
            return (DataSet)this.Invoke("Get_InvTransactionDetailsForDownload", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_InvTransactionMaster2ForDownload")]
        public DataSet Get_InvTransactionMaster2ForDownload(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_InvTransactionMaster2ForDownload", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_InvTransactionMaster3ForDownload")]
        public DataSet Get_InvTransactionMaster3ForDownload(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_InvTransactionMaster3ForDownload", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_InvTransactionMasterEInvoiceForDownload")]
        public DataSet Get_InvTransactionMasterEInvoiceForDownload(long BranchID, long MaxID) {
            // EInvoice reader with the same BranchID, MaxID request; the writer
            // Insert_InvTransactionMasterEInvoice sends a DataSet the other way.
            return (DataSet)this.Invoke("Get_InvTransactionMasterEInvoiceForDownload", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_InvTransactionMasterForDownload")]
        public DataSet Get_InvTransactionMasterForDownload(long BranchID, long MaxID) {
            // Same two-long request. Element 0 is cast to DataSet, so an answer of another type
            // throws InvalidCastException here rather than later in the caller.
            return (DataSet)this.Invoke("Get_InvTransactionMasterForDownload", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_InvTransactionMoreDetailsForDownload")]
        public DataSet Get_InvTransactionMoreDetailsForDownload(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_InvTransactionMoreDetailsForDownload", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_InvTransactionSerialForDownload")]
        public DataSet Get_InvTransactionSerialForDownload(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_InvTransactionSerialForDownload", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_InvTransactionTaxableDetailsForDownload")]
        public DataSet Get_InvTransactionTaxableDetailsForDownload(long BranchID, long MaxID) {
            // Last of the ForDownload readers, with the same BranchID, MaxID pair and DataSet
            // answer as the rest.
            return (DataSet)this.Invoke("Get_InvTransactionTaxableDetailsForDownload", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_MaxIDs")]
        public DataSet Get_MaxIDs(long BranchID) {
            // Takes only BranchID and returns a DataSet rather than a typed result, so callers
            // read whatever IDs it holds out of its tables.
            return (DataSet)this.Invoke("Get_MaxIDs", new object[] { BranchID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ModifiedAccLedgers")]
        public DataSet Get_ModifiedAccLedgers(long BranchID, int LastID, long MaxID, System.DateTime ModifiedDate) {
            // Sends four values in order: BranchID (long), LastID (int), MaxID (long) and
            // ModifiedDate. The array is an untyped object[], so the compiler cannot catch LastID
            // and MaxID placed in each other's positions.
            return (DataSet)this.Invoke("Get_ModifiedAccLedgers", new object[] { BranchID, LastID, MaxID, ModifiedDate })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ModifiedParties")]
        public DataSet Get_ModifiedParties(long BranchID, int LastID, long MaxID, System.DateTime ModifiedDate) {
            // Same four-value request as Get_ModifiedAccLedgers. ModifiedDate is written according
            // to its Kind, so a date of a different Kind goes out with a different zone marking.
            return (DataSet)this.Invoke("Get_ModifiedParties", new object[] { BranchID, LastID, MaxID, ModifiedDate })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ModifiedPrivilageCards")]
        public DataSet Get_ModifiedPrivilageCards(int BranchID, int LastID, long MaxID, System.DateTime ModifiedDate) {
            // Same four-value shape, but BranchID is an int here, as in Get_PrivilageCards and
            // GetPrivilageCardMaxID. So the card methods need an int where the other modified
            // readers take a long.
            return (DataSet)this.Invoke("Get_ModifiedPrivilageCards", new object[] { BranchID, LastID, MaxID, ModifiedDate })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ModifiedProductBatches")]
        public DataSet Get_ModifiedProductBatches(long BranchID, int LastID, long MaxID, System.DateTime ModifiedDate) {
            // Same four-value request as Get_ModifiedProducts, without the DBChangeID that the _v8
            // form adds.
            return (DataSet)this.Invoke("Get_ModifiedProductBatches", new object[] { BranchID, LastID, MaxID, ModifiedDate })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ModifiedProductBatches_v8")]
        public DataSet Get_ModifiedProductBatches_v8(long BranchID, int LastID, long MaxID, System.DateTime ModifiedDate, long DBChangeID) {
            // Adds DBChangeID as a fifth value after ModifiedDate. The _v8 suffix is part of the
            // operation name, so this method and Get_ModifiedProductBatches are two separate
            // service operations, and a caller picks one by name.
            return (DataSet)this.Invoke("Get_ModifiedProductBatches_v8", new object[] { BranchID, LastID, MaxID, ModifiedDate, DBChangeID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ModifiedProducts")]
        public DataSet Get_ModifiedProducts(long BranchID, int LastID, long MaxID, System.DateTime ModifiedDate) {
            return (DataSet)this.Invoke("Get_ModifiedProducts", new object[] { BranchID, LastID, MaxID, ModifiedDate })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ModifiedProducts_v8")]
        public DataSet Get_ModifiedProducts_v8(long BranchID, int LastID, long MaxID, System.DateTime ModifiedDate, long DBChangeID) {
            // Five values as in Get_ModifiedProductBatches_v8, with DBChangeID last; that extra
            // long is the only request difference from Get_ModifiedProducts.
            return (DataSet)this.Invoke("Get_ModifiedProducts_v8", new object[] { BranchID, LastID, MaxID, ModifiedDate, DBChangeID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_NonActiveAccTransactionMaster")]
        public DataSet Get_NonActiveAccTransactionMaster(long BranchID, System.DateTime ModifiedDate) {
            // Takes BranchID and ModifiedDate with no MaxID, so the date is the only value besides
            // the branch that shapes the request.
            return (DataSet)this.Invoke("Get_NonActiveAccTransactionMaster", new object[] { BranchID, ModifiedDate })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_NonActiveInvTransactionMaster")]
        public DataSet Get_NonActiveInvTransactionMaster(long BranchID, System.DateTime ModifiedDate) {
            // Same BranchID, ModifiedDate pair as Get_NonActiveAccTransactionMaster; its
            // counterpart writer Update_NonActiveInvTransactionMaster returns nothing.
            return (DataSet)this.Invoke("Get_NonActiveInvTransactionMaster", new object[] { BranchID, ModifiedDate })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_PDCStatus")]
        public DataSet Get_PDCStatus(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_PDCStatus", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_Parties")]
        public DataSet Get_Parties(long BranchID, long MaxID) {
            // Same two-long request; Get_ModifiedParties above differs by adding LastID and
            // ModifiedDate.
            return (DataSet)this.Invoke("Get_Parties", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_PriceCategory")]
        public DataSet Get_PriceCategory(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_PriceCategory", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_PrivilageCards")]
        public DataSet Get_PrivilageCards(int BranchID, long MaxID) {
            // BranchID is an int and MaxID a long here. For example, Get_PrivilageCards(7, 1000)
            // sends {7, 1000L}, an int and a long boxed as different types.
            return (DataSet)this.Invoke("Get_PrivilageCards", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ProductBarcodes")]
        public DataSet Get_ProductBarcodes(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_ProductBarcodes", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ProductBatches")]
        public DataSet Get_ProductBatches(long BranchID, long MaxID) {
            // Same two-long reader. Batch data can also be read through Get_ModifiedProductBatches
            // and its _v8 form above, which take the four- and five-value requests instead.
            return (DataSet)this.Invoke("Get_ProductBatches", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ProductCategory")]
        public DataSet Get_ProductCategory(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_ProductCategory", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ProductGroups")]
        public DataSet Get_ProductGroups(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_ProductGroups", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ProductMultiPrices")]
        public DataSet Get_ProductMultiPrices(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_ProductMultiPrices", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ProductUnits")]
        public DataSet Get_ProductUnits(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_ProductUnits", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_Products")]
        public DataSet Get_Products(long BranchID, long MaxID) {
            // Same two-long request. Get_Products, Get_ProductUnits, Get_ProductMultiPrices and
            // Get_ProductBarcodes are separate calls, each returning its own DataSet.
            return (DataSet)this.Invoke("Get_Products", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_SQLCommandMaxIDs")]
        public long Get_SQLCommandMaxIDs(long BranchID) {
            // Unboxes element 0 as long, so the service must answer with a long. A null answer
            // throws NullReferenceException, and any other numeric type throws
            // InvalidCastException.
            return (long)this.Invoke("Get_SQLCommandMaxIDs", new object[] { BranchID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_SalesManRoute")]
        public DataSet Get_SalesManRoute(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_SalesManRoute", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_SalesRoutes")]
        public DataSet Get_SalesRoutes(long BranchID, long MaxID) {
            // Get_SalesRoutes and Get_SalesManRoute share the two-long request; their writers are
            // Insert_SalesRoute and Insert_SalesManRoute.
            return (DataSet)this.Invoke("Get_SalesRoutes", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_Sections")]
        public DataSet Get_Sections(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_Sections", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ServerTime")]
        public System.DateTime Get_ServerTime() {
            // Unboxes element 0 as DateTime; a null answer throws NullReferenceException. The
            // value's Kind depends on how the server's text was written and read, so comparing it
            // with local DateTime.Now needs the kinds to agree.
            return (System.DateTime)this.Invoke("Get_ServerTime", new object[0])[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_ServiceTransactionMasterForDownload")]
        public DataSet Get_ServiceTransactionMasterForDownload(long BranchID, long MaxID) {
            // Same two-long request, though the name lacks the Inv prefix of the other ForDownload
            // readers. The string must match the method name exactly, case included.
            return (DataSet)this.Invoke("Get_ServiceTransactionMasterForDownload", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_SupplierProducts")]
        public DataSet Get_SupplierProducts(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_SupplierProducts", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_TaxCategory")]
        public DataSet Get_TaxCategory(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_TaxCategory", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_TransactionAcceptReject")]
        public DataSet Get_TransactionAcceptReject(long BranchID, long MaxID) {
            // Same BranchID, MaxID reader. Its writer, Insert_TransactionAcceptReject, is the one
            // Insert_ method here that also takes a branch ID, and takes it as a string.
            return (DataSet)this.Invoke("Get_TransactionAcceptReject", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_UnitOfMeasures")]
        public DataSet Get_UnitOfMeasures(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_UnitOfMeasures", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_UpdateTransMasters")]
        public DataSet Get_UpdateTransMasters(long BranchID) {
            // Takes only BranchID. Update_UpdatedTransMasters and Update_UpdatedTransMastersStatus
            // below take DataSets, the second with BranchID after it.
            return (DataSet)this.Invoke("Get_UpdateTransMasters", new object[] { BranchID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_UserRights")]
        public DataSet Get_UserRights(long BranchID, int MaxID) {
            // MaxID is an int here, as in the two grid design readers, while BranchID stays a
            // long.
            return (DataSet)this.Invoke("Get_UserRights", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_Users")]
        public DataSet Get_Users(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_Users", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_Vehicles")]
        public DataSet Get_Vehicles(long BranchID, long MaxID) {
            return (DataSet)this.Invoke("Get_Vehicles", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Get_Warehouses")]
        public DataSet Get_Warehouses(long BranchID, long MaxID) {
            // Last of the two-long readers in the file; like the rest, it returns whatever DataSet
            // element 0 holds.
            return (DataSet)this.Invoke("Get_Warehouses", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_AccGroups")]
        public bool Insert_AccGroups(DataSet ds) {
            // Sends one DataSet as the only value. The serializer writes its whole contents into
            // the request body, so the message grows with every row and table the caller put in
            // it. The bool answer is unboxed from element 0. A null answer throws
            // NullReferenceException, and false comes back only when the service itself answered
            // false.
            return (bool)this.Invoke("Insert_AccGroups", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_AccLedgers")]
        public bool Insert_AccLedgers(DataSet ds) {
            // Same DataSet-in, bool-out shape as Insert_AccGroups. Exceptions from the request are
            // not turned into false here, so a caller checking only the bool misses transport
            // failures.
            return (bool)this.Invoke("Insert_AccLedgers", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_AccTransactionDetails")]
        public bool Insert_AccTransactionDetails(DataSet ds) {
            return (bool)this.Invoke("Insert_AccTransactionDetails", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_AccTransactionMaster")]
        public bool Insert_AccTransactionMaster(DataSet ds) {
            // Same single-DataSet request. The bool is read only after the whole response has
            // arrived, since Invoke returns the parsed answer array.
            return (bool)this.Invoke("Insert_AccTransactionMaster", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_BillwiseDetails")]
        public bool Insert_BillwiseDetails(DataSet ds) {
            return (bool)this.Invoke("Insert_BillwiseDetails", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_BillwiseMaster")]
        public bool Insert_BillwiseMaster(DataSet ds) {
            return (bool)this.Invoke("Insert_BillwiseMaster", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_Brand")]
        public bool Insert_Brand(DataSet ds) {
            // Singular name, unlike Get_Brands; the Invoke string and the end of the SOAP action
            // must both stay Insert_Brand.
            return (bool)this.Invoke("Insert_Brand", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_CostCentres")]
        public bool Insert_CostCentres(DataSet ds) {
            return (bool)this.Invoke("Insert_CostCentres", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_Counter")]
        public bool Insert_Counter(DataSet ds) {
            return (bool)this.Invoke("Insert_Counter", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_EmpDesignation")]
        public bool Insert_EmpDesignation(DataSet ds) {
            // Also singular, beside the plural Get_EmpDesignations; the two names are independent
            // operations.
            return (bool)this.Invoke("Insert_EmpDesignation", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_Employees")]
        public bool Insert_Employees(DataSet ds) {
            // Same shape. A DataSet with no rows is still sent as a DataSet, and what the service
            // answers for it is up to the service.
            return (bool)this.Invoke("Insert_Employees", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_FinancialYears")]
        public bool Insert_FinancialYears(DataSet ds) {
            return (bool)this.Invoke("Insert_FinancialYears", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_GroupCategory")]
        public bool Insert_GroupCategory(DataSet ds) {
            return (bool)this.Invoke("Insert_GroupCategory", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_InvServiceTransactionMaster")]
        public bool Insert_InvServiceTransactionMaster(DataSet ds) {
            // Sends one DataSet. The name reads InvService while the matching reader is
            // Get_ServiceTransactionMasterForDownload, so the pair cannot be found by swapping the
            // prefix alone.
            return (bool)this.Invoke("Insert_InvServiceTransactionMaster", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_InvTransAccounts")]
        public bool Insert_InvTransAccounts(DataSet ds) {
            return (bool)this.Invoke("Insert_InvTransAccounts", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_InvTransactionCouponDetails")]
        public bool Insert_InvTransactionCouponDetails(DataSet ds) {
            return (bool)this.Invoke("Insert_InvTransactionCouponDetails", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_InvTransactionDetails")]
        public bool Insert_InvTransactionDetails(DataSet ds) {
            return (bool)this.Invoke("Insert_InvTransactionDetails", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_InvTransactionDetails2")]
        public bool Insert_InvTransactionDetails2(DataSet ds) {
            return (bool)this.Invoke("Insert_InvTransactionDetails2", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_InvTransactionMaster")]
        public bool Insert_InvTransactionMaster(DataSet ds) {
            // Same DataSet-in, bool-out shape. The Master, Master2, Master3 and EInvoice writers
            // are separate requests, each returning its own bool.
            return (bool)this.Invoke("Insert_InvTransactionMaster", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_InvTransactionMaster2")]
        public bool Insert_InvTransactionMaster2(DataSet ds) {
            return (bool)this.Invoke("Insert_InvTransactionMaster2", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_InvTransactionMaster3")]
        public bool Insert_InvTransactionMaster3(DataSet ds) {
            return (bool)this.Invoke("Insert_InvTransactionMaster3", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_InvTransactionMasterEInvoice")]
        public bool Insert_InvTransactionMasterEInvoice(DataSet ds) {
            return (bool)this.Invoke("Insert_InvTransactionMasterEInvoice", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_InvTransactionMoreDetails")]
        public bool Insert_InvTransactionMoreDetails(DataSet ds) {
            return (bool)this.Invoke("Insert_InvTransactionMoreDetails", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_InvTransactionSerial")]
        public bool Insert_InvTransactionSerial(DataSet ds) {
            return (bool)this.Invoke("Insert_InvTransactionSerial", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_InvTransactionTaxableDetails")]
        public bool Insert_InvTransactionTaxableDetails(DataSet ds) {
            return (bool)this.Invoke("Insert_InvTransactionTaxableDetails", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_PDCStatus")]
        public bool Insert_PDCStatus(DataSet ds) {
            return (bool)this.Invoke("Insert_PDCStatus", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_Parties")]
        public bool Insert_Parties(DataSet ds) {
            return (bool)this.Invoke("Insert_Parties", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_PriceCategory")]
        public bool Insert_PriceCategory(DataSet ds) {
            return (bool)this.Invoke("Insert_PriceCategory", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_PrivilegeCards")]
        public bool Insert_PrivilegeCards(DataSet ds) {
            return (bool)this.Invoke("Insert_PrivilegeCards", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_ProductBarcodes")]
        public bool Insert_ProductBarcodes(DataSet ds) {
            return (bool)this.Invoke("Insert_ProductBarcodes", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_ProductBatchess")]
        public bool Insert_ProductBatchess(DataSet ds) {
            return (bool)this.Invoke("Insert_ProductBatchess", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_ProductCategory")]
        public bool Insert_ProductCategory(DataSet ds) {
            return (bool)this.Invoke("Insert_ProductCategory", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_ProductGroups")]
        public bool Insert_ProductGroups(DataSet ds) {
            return (bool)this.Invoke("Insert_ProductGroups", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_ProductPrices")]
        public bool Insert_ProductPrices(DataSet ds) {
            return (bool)this.Invoke("Insert_ProductPrices", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_ProductUnits")]
        public bool Insert_ProductUnits(DataSet ds) {
            return (bool)this.Invoke("Insert_ProductUnits", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_Products")]
        public bool Insert_Products(DataSet ds) {
            return (bool)this.Invoke("Insert_Products", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_SalesManRoute")]
        public bool Insert_SalesManRoute(DataSet ds) {
            return (bool)this.Invoke("Insert_SalesManRoute", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_SalesRoute")]
        public bool Insert_SalesRoute(DataSet ds) {
            return (bool)this.Invoke("Insert_SalesRoute", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_Sections")]
        public bool Insert_Sections(DataSet ds) {
            return (bool)this.Invoke("Insert_Sections", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_TaxCategoryType")]
        public bool Insert_TaxCategoryType(DataSet ds) {
            // Sends one DataSet like the other writers and unboxes a bool from element 0.
            return (bool)this.Invoke("Insert_TaxCategoryType", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_TransactionAcceptReject")]
        public bool Insert_TransactionAcceptReject(DataSet ds, string BranchID) {
            // The only Insert_ method with a second value. BranchID follows the DataSet and is a
            // string, so a numeric ID such as 12 must be turned into "12" before the call.
            return (bool)this.Invoke("Insert_TransactionAcceptReject", new object[] { ds, BranchID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_UnitOfMeasures")]
        public bool Insert_UnitOfMeasures(DataSet ds) {
            return (bool)this.Invoke("Insert_UnitOfMeasures", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_Users")]
        public bool Insert_Users(DataSet ds) {
            return (bool)this.Invoke("Insert_Users", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_Vehicle")]
        public bool Insert_Vehicle(DataSet ds) {
            // Singular Insert_Vehicle sits beside the plural Get_Vehicles; each name is its own
            // operation.
            return (bool)this.Invoke("Insert_Vehicle", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Insert_Warehouses")]
        public bool Insert_Warehouses(DataSet ds) {
            // Last of the Insert_ writers, with the same single DataSet and bool answer.
            return (bool)this.Invoke("Insert_Warehouses", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/IsServerConnected")]
        public bool IsServerConnected() {
            // Returns the service's bool. If the request itself fails, Invoke's exception
            // propagates instead of a false result, so a caller probing connectivity must catch
            // exceptions as well as test the value.
            return (bool)this.Invoke("IsServerConnected", new object[0])[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/LoadLastProductDbChangeIds")]
        public DataSet LoadLastProductDbChangeIds(long BranchID) {
            return (DataSet)this.Invoke("LoadLastProductDbChangeIds", new object[] { BranchID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/LoadLastProductModifiedDates")]
        public DataSet LoadLastProductModifiedDates(long BranchID) {
            // Takes only BranchID. Like LoadLastProductDbChangeIds, it returns the DataSet in
            // element 0, and the two are separate requests.
            return (DataSet)this.Invoke("LoadLastProductModifiedDates", new object[] { BranchID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/RefreshStocks")]
        public void RefreshStocks(long BranchID, long FinancialYearID) {
            // Returns void, so element 0 of Invoke's result is ignored. The call still waits for
            // the response, and a failure still surfaces as an exception. BranchID and
            // FinancialYearID go out as two longs in that order.
            this.Invoke("RefreshStocks", new object[] { BranchID, FinancialYearID });
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/SelectCommandsToBranch")]
        public DataSet SelectCommandsToBranch(long BranchID, long MaxID) {
            // Same two-long BranchID, MaxID request as the Get_ readers, though named without the
            // Get_ prefix.
            return (DataSet)this.Invoke("SelectCommandsToBranch", new object[] { BranchID, MaxID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/SelectProductByProductDescription")]
        public DataSet SelectProductByProductDescription(string Description) {
            // Takes one string and no branch ID, so the request is not scoped by branch.
            return (DataSet)this.Invoke("SelectProductByProductDescription", new object[] { Description })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/UpdateBillwiseAmount")]
        public void UpdateBillwiseAmount(long BranchID) {
            // Void like RefreshStocks. BranchID is the only value, and the answer array is
            // discarded once the response arrives.
            this.Invoke("UpdateBillwiseAmount", new object[] { BranchID });
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/UpdateLastVoucherNumbers")]
        public void UpdateLastVoucherNumbers(long BranchID, long FinancialYearID) {
            // Same BranchID, FinancialYearID pair as RefreshStocks. Order matters: both are long,
            // so a swap would still compile.
            this.Invoke("UpdateLastVoucherNumbers", new object[] { BranchID, FinancialYearID });
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Update_ConvertedTransactionStatus")]
        public void Update_ConvertedTransactionStatus(DataSet ds, long BranchID) {
            // Sends the DataSet first and BranchID, a long here, second; the result array is
            // discarded.
            this.Invoke("Update_ConvertedTransactionStatus", new object[] { ds, BranchID });
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Update_ConvertedTransactions")]
        public bool Update_ConvertedTransactions(DataSet ds) {
            // Unlike Update_ConvertedTransactionStatus, this returns the service's bool, unboxed
            // from element 0, so a null answer throws NullReferenceException.
            return (bool)this.Invoke("Update_ConvertedTransactions", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Update_NonActiveAccTransactionMaster")]
        public void Update_NonActiveAccTransactionMaster(DataSet ds) {
            // Void, and sends only the DataSet, so the request carries no separate branch ID.
            this.Invoke("Update_NonActiveAccTransactionMaster", new object[] { ds });
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Update_NonActiveInvTransactionMaster")]
        public void Update_NonActiveInvTransactionMaster(DataSet ds) {
            // Same single-DataSet, void shape as Update_NonActiveAccTransactionMaster.
            this.Invoke("Update_NonActiveInvTransactionMaster", new object[] { ds });
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Update_UpdatedTransMasters")]
        public bool Update_UpdatedTransMasters(DataSet ds) {
            // Returns a bool like Update_ConvertedTransactions, while its Status companion below
            // returns nothing.
            return (bool)this.Invoke("Update_UpdatedTransMasters", new object[] { ds })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/Update_UpdatedTransMastersStatus")]
        public void Update_UpdatedTransMastersStatus(DataSet ds, long BranchID) {
            // Sends the DataSet then BranchID as a long, matching
            // Update_ConvertedTransactionStatus, and discards the result array.
            this.Invoke("Update_UpdatedTransMastersStatus", new object[] { ds, BranchID });
        }
    }
    
    /// <summary>
    /// These completion-handler types pass a System.ComponentModel.AsyncCompletedEventArgs, which
    /// carries Error, Cancelled and UserState but no result value. A method attached through one of
    /// them must take exactly (object, AsyncCompletedEventArgs).
    /// </summary>
    public delegate void Update_UpdatedTransMastersStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Get_UpdateTransMasters returns a DataSet, yet this handler type passes the base
    /// AsyncCompletedEventArgs, so the handler itself gets no typed DataSet.
    /// </summary>
    public delegate void Get_UpdateTransMastersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Update_ConvertedTransactionStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Update_ConvertedTransactionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ConvertedTransactionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Same base arguments for Get_Counter, whose call returns a DataSet the handler does not
    /// receive through these arguments.
    /// </summary>
    public delegate void Get_CounterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_CounterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SelectProductByProductDescriptionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateLastVoucherNumbersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// RefreshStocks returns nothing, so the base arguments cover its outcome: Error is set when
    /// the call failed and Cancelled when it was cancelled.
    /// </summary>
    public delegate void RefreshStocksCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateBillwiseAmountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetTableListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetTimeZoneCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void TestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// IsServerConnected returns a bool, but this handler type gets no result value, so only Error
    /// and Cancelled describe the outcome.
    /// </summary>
    public delegate void IsServerConnectedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RefreshBranchDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_MaxIDsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_SQLCommandMaxIDsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SelectCommandsToBranchCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_BrandCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_BrandsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_RegserverCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ModifiedPrivilageCardsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_ProductsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_PrivilegeCardsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ConnectedDBCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Test1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Get_ServerTime returns a DateTime, which these base arguments do not carry.
    /// </summary>
    public delegate void Get_ServerTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetPrivilageCardMaxIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSyncSystemCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_BranchListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LoadLastProductDbChangeIdsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LoadLastProductModifiedDatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSyncStatusCheckDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetAllBranchProductStockCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ProductsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_PrivilageCardsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ProductBatchCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Get_ModifiedProducts and its _v8 form each have their own handler type, matching their
    /// separate operations.
    /// </summary>
    public delegate void Get_ModifiedProductsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ModifiedProducts_v8CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ModifiedProductBatchesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ModifiedProductBatches_v8CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ModifiedPartiesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ModifiedAccLedgersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_ProductBatchessCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ProductBatchesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_ProductGroupsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_SectionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_GroupCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ProductGroupsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_PDCStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_PDCStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_GroupCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_SectionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_ProductCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_ProductCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_TaxCategoryTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_TaxCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_UnitOfMeasuresCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_UnitOfMeasuresCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_AccTransactionMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Update_NonActiveAccTransactionMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Update_NonActiveInvTransactionMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_NonActiveInvTransactionMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_NonActiveAccTransactionMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_AccTransactionMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_AccTransactionDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_AccTransactionDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_InvTransactionMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_InvTransactionMaster2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_InvTransactionMaster3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_InvTransactionMasterEInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_InvTransactionTaxableDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_InvTransactionCouponDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_InvTransAccountsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_InvServiceTransactionMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_InvTransactionMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// From here on, the handler types take argument types named after each operation rather than
    /// the base AsyncCompletedEventArgs. A handler must declare that exact type as its second
    /// parameter, and delegates with different argument types cannot be swapped.
    /// </summary>
    public delegate void Get_InvTransactionMasterForDownloadCompletedEventHandler(object sender, Get_InvTransactionMasterForDownloadCompletedEventArgs e);
    public delegate void Get_InvTransactionMaster2ForDownloadCompletedEventHandler(object sender, Get_InvTransactionMaster2ForDownloadCompletedEventArgs e);
    public delegate void Get_InvTransactionMaster3ForDownloadCompletedEventHandler(object sender, Get_InvTransactionMaster3ForDownloadCompletedEventArgs e);
    public delegate void Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler(object sender, Get_InvTransactionMasterEInvoiceForDownloadCompletedEventArgs e);
    public delegate void Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler(object sender, Get_InvTransactionTaxableDetailsForDownloadCompletedEventArgs e);
    public delegate void Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler(object sender, Get_InvTransactionCouponDetailsForDownloadCompletedEventArgs e);
    public delegate void Get_InvTransAccountsForDownloadCompletedEventHandler(object sender, Get_InvTransAccountsForDownloadCompletedEventArgs e);
    public delegate void Get_ServiceTransactionMasterForDownloadCompletedEventHandler(object sender, Get_ServiceTransactionMasterForDownloadCompletedEventArgs e);
    public delegate void Get_InvTransactionDetailsForDownloadCompletedEventHandler(object sender, Get_InvTransactionDetailsForDownloadCompletedEventArgs e);
    public delegate void Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler(object sender, Get_InvTransactionMoreDetailsForDownloadCompletedEventArgs e);
    public delegate void Get_InvTransactionDetails2ForDownloadCompletedEventHandler(object sender, Get_InvTransactionDetails2ForDownloadCompletedEventArgs e);
    public delegate void Get_InvTransactionSerialForDownloadCompletedEventHandler(object sender, Get_InvTransactionSerialForDownloadCompletedEventArgs e);
    /// <summary>
    /// Some Insert_ handlers in this group also use their own argument types.
    /// Insert_InvTransactionSerial therefore takes a different handler signature from
    /// Insert_InvTransactionMaster above, which uses the base type.
    /// </summary>
    public delegate void Insert_InvTransactionSerialCompletedEventHandler(object sender, Insert_InvTransactionSerialCompletedEventArgs e);
    public delegate void Insert_InvTransactionDetailsCompletedEventHandler(object sender, Insert_InvTransactionDetailsCompletedEventArgs e);
    public delegate void Insert_InvTransactionDetails2CompletedEventHandler(object sender, Insert_InvTransactionDetails2CompletedEventArgs e);
    public delegate void Insert_InvTransactionMoreDetailsCompletedEventHandler(object sender, Insert_InvTransactionMoreDetailsCompletedEventArgs e);
    public delegate void Get_TransactionAcceptRejectCompletedEventHandler(object sender, Get_TransactionAcceptRejectCompletedEventArgs e);
    public delegate void Insert_TransactionAcceptRejectCompletedEventHandler(object sender, Insert_TransactionAcceptRejectCompletedEventArgs e);
    public delegate void Get_EmployeesCompletedEventHandler(object sender, Get_EmployeesCompletedEventArgs e);
    public delegate void Insert_EmployeesCompletedEventHandler(object sender, Insert_EmployeesCompletedEventArgs e);
    public delegate void Get_ProductUnitsCompletedEventHandler(object sender, Get_ProductUnitsCompletedEventArgs e);
    public delegate void Get_ProductMultiPricesCompletedEventHandler(object sender, Get_ProductMultiPricesCompletedEventArgs e);
    public delegate void Get_ProductBarcodesCompletedEventHandler(object sender, Get_ProductBarcodesCompletedEventArgs e);
    public delegate void Insert_ProductUnitsCompletedEventHandler(object sender, Insert_ProductUnitsCompletedEventArgs e);
    public delegate void Insert_ProductPricesCompletedEventHandler(object sender, Insert_ProductPricesCompletedEventArgs e);
    public delegate void Insert_ProductBarcodesCompletedEventHandler(object sender, Insert_ProductBarcodesCompletedEventArgs e);
    public delegate void Get_PriceCategoryCompletedEventHandler(object sender, Get_PriceCategoryCompletedEventArgs e);
    public delegate void Insert_PriceCategoryCompletedEventHandler(object sender, Insert_PriceCategoryCompletedEventArgs e);
    public delegate void Get_WarehousesCompletedEventHandler(object sender, Get_WarehousesCompletedEventArgs e);
    public delegate void Insert_WarehousesCompletedEventHandler(object sender, Insert_WarehousesCompletedEventArgs e);
    public delegate void Get_FinancialYearsCompletedEventHandler(object sender, Get_FinancialYearsCompletedEventArgs e);
    public delegate void Insert_FinancialYearsCompletedEventHandler(object sender, Insert_FinancialYearsCompletedEventArgs e);
    public delegate void Insert_BillwiseMasterCompletedEventHandler(object sender, Insert_BillwiseMasterCompletedEventArgs e);
    public delegate void Get_BillwiseMasterCompletedEventHandler(object sender, Get_BillwiseMasterCompletedEventArgs e);
    public delegate void Insert_BillwiseDetailsCompletedEventHandler(object sender, Insert_BillwiseDetailsCompletedEventArgs e);
    public delegate void Get_BillwiseDetailsCompletedEventHandler(object sender, Get_BillwiseDetailsCompletedEventArgs e);
    /// <summary>
    /// Get_AccGroups and Insert_AccGroups each have their own argument type. Get_AccLedgers just
    /// below does too, but Insert_AccLedgers further down uses the base type.
    /// </summary>
    public delegate void Get_AccGroupsCompletedEventHandler(object sender, Get_AccGroupsCompletedEventArgs e);
    public delegate void Insert_AccGroupsCompletedEventHandler(object sender, Insert_AccGroupsCompletedEventArgs e);
    public delegate void Get_AccLedgersCompletedEventHandler(object sender, Get_AccLedgersCompletedEventArgs e);
    /// <summary>
    /// Get_CostCentres is the last handler with its own argument type; from the next line on, they
    /// return to AsyncCompletedEventArgs.
    /// </summary>
    public delegate void Get_CostCentresCompletedEventHandler(object sender, Get_CostCentresCompletedEventArgs e);
    /// <summary>
    /// Get_SupplierProducts returns a DataSet, yet its handler type passes only the base arguments.
    /// </summary>
    public delegate void Get_SupplierProductsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_CostCentresCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_AccLedgersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_PartiesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_PartiesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_SalesRoutesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_SalesRouteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_SalesManRouteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_SalesManRouteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_VehiclesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_VehicleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_EmpDesignationsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_EmpDesignationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_UsersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Insert_UsersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_UserRightsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_GridDesignDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_GridDesignMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Update_UpdatedTransMasters returns a bool, but like the others in this last group, its
    /// handler type passes only completion state, not that bool.
    /// </summary>
    public delegate void Update_UpdatedTransMastersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
