/*
 * Declares completion events on a SOAP client class that inherits its HTTP transport and XML
 * serialization from SoapHttpClientProtocol, covering Get_ and Insert_ operations for
 * transactions, employees, products, price categories, warehouses, financial years, billwise
 * records and accounting groups and ledgers. Each event has its own delegate type, so a handler
 * must match that operation's signature. An event with no subscribers holds null until a handler
 * is added with +=.
 */
namespace JalroNia.SYNCSERVICE {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SyncService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// As a field-like event, its delegate calls handlers in the order they were added, and a
        /// handler added twice runs twice; this operation has no matching Get_ event among these
        /// declarations.
        /// </summary>
        public event Insert_InvTransactionMoreDetailsCompletedEventHandler Insert_InvTransactionMoreDetailsCompleted;
        
        public event Get_TransactionAcceptRejectCompletedEventHandler Get_TransactionAcceptRejectCompleted;
        
        public event Insert_TransactionAcceptRejectCompletedEventHandler Insert_TransactionAcceptRejectCompleted;
        
        public event Get_EmployeesCompletedEventHandler Get_EmployeesCompleted;
        
        public event Insert_EmployeesCompletedEventHandler Insert_EmployeesCompleted;
        
        public event Get_ProductUnitsCompletedEventHandler Get_ProductUnitsCompleted;
        
        /// <summary>
        /// The matching Insert event is named Insert_ProductPricesCompleted, without the
        /// MultiPrices wording.
        /// </summary>
        public event Get_ProductMultiPricesCompletedEventHandler Get_ProductMultiPricesCompleted;
        
        public event Get_ProductBarcodesCompletedEventHandler Get_ProductBarcodesCompleted;
        
        public event Insert_ProductUnitsCompletedEventHandler Insert_ProductUnitsCompleted;
        
        public event Insert_ProductPricesCompletedEventHandler Insert_ProductPricesCompleted;
        
        public event Insert_ProductBarcodesCompletedEventHandler Insert_ProductBarcodesCompleted;
        
        public event Get_PriceCategoryCompletedEventHandler Get_PriceCategoryCompleted;
        
        public event Insert_PriceCategoryCompletedEventHandler Insert_PriceCategoryCompleted;
        
        public event Get_WarehousesCompletedEventHandler Get_WarehousesCompleted;
        
        public event Insert_WarehousesCompletedEventHandler Insert_WarehousesCompleted;
        
        public event Get_FinancialYearsCompletedEventHandler Get_FinancialYearsCompleted;
        
        public event Insert_FinancialYearsCompletedEventHandler Insert_FinancialYearsCompleted;
        
        public event Insert_BillwiseMasterCompletedEventHandler Insert_BillwiseMasterCompleted;
        
        public event Get_BillwiseMasterCompletedEventHandler Get_BillwiseMasterCompleted;
        
        public event Insert_BillwiseDetailsCompletedEventHandler Insert_BillwiseDetailsCompleted;
        
        public event Get_BillwiseDetailsCompletedEventHandler Get_BillwiseDetailsCompleted;
        
        public event Get_AccGroupsCompletedEventHandler Get_AccGroupsCompleted;
        
        public event Insert_AccGroupsCompletedEventHandler Insert_AccGroupsCompleted;
        
        /// <summary>
        /// Among these declarations, only this Get_ event and Get_ProductMultiPrices have no Insert
        /// event with the same name.
        /// </summary>
        public event Get_AccLedgersCompletedEventHandler Get_AccLedgersCompleted;
    }
}
