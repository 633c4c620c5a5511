// Client proxy of the registration web service (RegWebService.asmx); its address is the setting
// ProductRegistrations_Registration_Briterel_com_RegWebService.
namespace ProductRegistrations.Registration.Briterel.com {
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBinding(Name="RegWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class RegWebService : SoapHttpClientProtocol {
        
        /// <remarks/>
        public RegWebService() {
            // The address is read from the application-scoped setting each time a proxy is built,
            // so each instance can still change its own Url before calling.
            this.Url = global::ProductRegistrations.Properties.Settings.Default.ProductRegistrations_Registration_Briterel_com_RegWebService;
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/SaveServer")]
        public string SaveServer(string ProductSerial, string SystemCode) {
            // Invoke sends a SOAP request named by its first argument, with the array values as
            // parameters in declaration order, and returns the response values. Element 0 is the
            // method's result, cast back here. Network and SOAP faults come back as exceptions,
            // not as return values.
            return (string)this.Invoke("SaveServer", new object[] { ProductSerial, SystemCode })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/SelectProductSerialLinkedBranches")]
        public DataTable SelectProductSerialLinkedBranches(string ProductSerial) {
            // The table is deserialized from the response, and a null result passes through the
            // cast as null.
            return (DataTable)this.Invoke("SelectProductSerialLinkedBranches", new object[] { ProductSerial })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/SaveClient_new")]
        public string SaveClient_new(string ProductSerial, string SystemCode, string ProductCode, string BillingName, string ContactPerson, string Address1, string Address2, string City, string Dist, string State, string Country, string ContactPhone, string MobilePhone, string Email, string Fax, string PIN, string RegType, string BusinessCategory, string Website, int BranchID, string DemoCode) {
            // Differs from SaveClient only by the int BranchID placed before DemoCode. Values are
            // bound by position, so this array must follow the parameter list exactly.
            return (string)this.Invoke("SaveClient_new", new object[] { ProductSerial, SystemCode, ProductCode, BillingName, ContactPerson, Address1, Address2, City, Dist, State, Country, ContactPhone, MobilePhone, Email, Fax, PIN, RegType, BusinessCategory, Website, BranchID, DemoCode })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/SaveClient")]
        public string SaveClient(string ProductSerial, string SystemCode, string ProductCode, string BillingName, string ContactPerson, string Address1, string Address2, string City, string Dist, string State, string Country, string ContactPhone, string MobilePhone, string Email, string Fax, string PIN, string RegType, string BusinessCategory, string Website, string DemoCode) {
            // Same twenty string values as SaveClient_new, without a branch. Reordering this array
            // changes which field the server receives each value as.
            return (string)this.Invoke("SaveClient", new object[] { ProductSerial, SystemCode, ProductCode, BillingName, ContactPerson, Address1, Address2, City, Dist, State, Country, ContactPhone, MobilePhone, Email, Fax, PIN, RegType, BusinessCategory, Website, DemoCode })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/SaveDemoNew")]
        public string SaveDemoNew(string SystemCode, string DemoCode, string ProductCode, string BillingName, string ContactPerson, string Address1, string Address2, string City, string Dist, string State, string Country, string ContactPhone, string MobilePhone, string Email, string Fax, string PIN, string Website, int DemoDays) {
            // The system code and demo code go first, DemoDays goes last as an int, and no product
            // serial is sent.
            return (string)this.Invoke("SaveDemoNew", new object[] { SystemCode, DemoCode, ProductCode, BillingName, ContactPerson, Address1, Address2, City, Dist, State, Country, ContactPhone, MobilePhone, Email, Fax, PIN, Website, DemoDays })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/GetRegDetails")]
        public DataSet GetRegDetails(string ProductSerial) {
            // Returns a whole DataSet rather than one table, so the caller picks the table it
            // needs.
            return (DataSet)this.Invoke("GetRegDetails", new object[] { ProductSerial })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/IsBlockedSystem")]
        public bool IsBlockedSystem(string ProductSerial, string SystemCode) {
            // The bool cast unboxes the first response value, so a null result throws here instead
            // of giving false.
            return (bool)this.Invoke("IsBlockedSystem", new object[] { ProductSerial, SystemCode })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/SetLastOnlineSystemStatus_DBName")]
        public void SetLastOnlineSystemStatus_DBName(string ProductSerial, string SystemCode, string IPAddress, string SystemName, string Version, string DBName, int BranchID, string DBServerName) {
            // A void call: nothing is read from the response, so only an exception reports a
            // failure.
            this.Invoke("SetLastOnlineSystemStatus_DBName", new object[] { ProductSerial, SystemCode, IPAddress, SystemName, Version, DBName, BranchID, DBServerName });
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/IsWebserviceOk")]
        public bool IsWebserviceOk() {
            // Takes no parameters, hence the empty array. An unreachable server throws here
            // instead of returning false.
            return (bool)this.Invoke("IsWebserviceOk", new object[0])[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/SaveOnlinePaidServiceDetails")]
        public long SaveOnlinePaidServiceDetails(string ClientName, string Remarks, string Address, string Phone, string Email, string Version, string ProductSerial, string SystemCode, string GeneratedCode, string EmployeeName) {
            // The long cast unboxes the response value.
            // OnlinePaidServices.SaveOnlinePaidServiceDetails turns any failure of this call into
            // 0.
            return (long)this.Invoke("SaveOnlinePaidServiceDetails", new object[] { ClientName, Remarks, Address, Phone, Email, Version, ProductSerial, SystemCode, GeneratedCode, EmployeeName })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/SelectOnlinePaidServicesStatus")]
        public DataTable SelectOnlinePaidServicesStatus(string ProductSerial, string SystemCode) {
            // Takes the same serial and system code that SaveOnlinePaidServiceDetails sends. On
            // failure OnlinePaidServices returns an empty table instead.
            return (DataTable)this.Invoke("SelectOnlinePaidServicesStatus", new object[] { ProductSerial, SystemCode })[0];
        }
    }
}
