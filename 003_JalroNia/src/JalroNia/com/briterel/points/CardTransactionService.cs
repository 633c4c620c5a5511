// Client proxy of the central loyalty card web service (cardtransactionservice.asmx), with the
// operations CentralizedLoyaltyCardServices calls. The address is the setting
// Briterel_ERP_7_5_com_briterel_points_CardTransactionService.
namespace JalroNia.com.briterel.points {
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBinding(Name="CardTransactionServiceSoap", Namespace="http://tempuri.org/")]
    public partial class CardTransactionService : SoapHttpClientProtocol {
        
        /// <remarks/>
        public CardTransactionService() {
            // The address is read once, when each instance is built. A changed setting therefore
            // affects only proxies created afterwards, though Url can still be set on an instance
            // before a call.
            this.Url = global::JalroNia.Properties.Settings.Default.Briterel_ERP_7_5_com_briterel_points_CardTransactionService;
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/GetClientMasterIdByClientMasterTokenNo")]
        public string GetClientMasterIdByClientMasterTokenNo(string TokenNo) {
            // Like every call here, Invoke blocks the calling thread until the service answers. A
            // SOAP fault reaches the caller as an exception.
            return (string)this.Invoke("GetClientMasterIdByClientMasterTokenNo", new object[] { TokenNo })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/UploadPrivilegeCards")]
        public long UploadPrivilegeCards(string CardNumber, string Customer, long ClientMasterID, long BranchID, string ExpiryDate, string Mobile, string Email, string Address, string DateOfBirth, string DateActivated, string CardBalance, string Phone) {
            // The twelve values are sent by position, so their order must match the parameters.
            // Dates and the card balance go as strings in whatever format the caller passes.
            // Unboxing to long throws if the service returns null.
            return (long)this.Invoke("UploadPrivilegeCards", new object[] { CardNumber, Customer, ClientMasterID, BranchID, ExpiryDate, Mobile, Email, Address, DateOfBirth, DateActivated, CardBalance, Phone })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/DownloadLoyaltyCard")]
        public DataSet DownloadLoyaltyCard(long ChangeID, string TokenNo) {
            // Element 0 of Invoke's result holds the returned DataSet. A null result is returned
            // as null rather than throwing.
            return (DataSet)this.Invoke("DownloadLoyaltyCard", new object[] { ChangeID, TokenNo })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/GetLastCardTransactionId")]
        public long GetLastCardTransactionId(long ClientMasterID, long BranchID) {
            // The client and branch ids are sent as they are. The result is unboxed to long, so a
            // null reply throws.
            return (long)this.Invoke("GetLastCardTransactionId", new object[] { ClientMasterID, BranchID })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/SaveCardTransaction")]
        public string SaveCardTransaction(long ClientMasterID, long BranchID, DataTable CardTransactions) {
            // The whole DataTable is serialized into the request, so its row count drives the
            // message size. The service's reply is returned as a string.
            return (string)this.Invoke("SaveCardTransaction", new object[] { ClientMasterID, BranchID, CardTransactions })[0];
        }
    }
}
