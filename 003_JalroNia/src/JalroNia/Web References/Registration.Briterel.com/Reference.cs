// Client proxy of the registration web service (RegWebService.asmx): the licence client's proxy
// (part 005), with the operations the program itself calls. The address is the licence client's
// setting ProductRegistrations_Registration_Briterel_com_RegWebService.
namespace JalroNia.Registration.Briterel.com {
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBinding(Name="RegWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class RegWebService : global::ProductRegistrations.Registration.Briterel.com.RegWebService {
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/GetAMCExpiryDate")]
        public DataSet GetAMCExpiryDate(string ProductSerial) {
            // Invoke makes a synchronous SOAP call and blocks until the reply arrives. Element 0
            // of the array it returns is the operation's result, which is cast here to the
            // declared DataSet.
            return (DataSet)this.Invoke("GetAMCExpiryDate", new object[] { ProductSerial })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/InsertAdddonDemo")]
        public DataTable InsertAdddonDemo(string ProductSerial, string TempSerial, string AddonCode, string BillingName) {
            // The name passed to Invoke must match this method's name, because the SOAP metadata
            // is looked up by that name. The argument array must also keep the parameter order.
            return (DataTable)this.Invoke("InsertAdddonDemo", new object[] { ProductSerial, TempSerial, AddonCode, BillingName })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/SelectAddonUsingProductserial")]
        public DataTable SelectAddonUsingProductserial(string ProductSerial) {
            // If the reply is of another type, the cast throws InvalidCastException. A null result
            // passes through as null.
            return (DataTable)this.Invoke("SelectAddonUsingProductserial", new object[] { ProductSerial })[0];
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/GetLiveTexts")]
        public string GetLiveTexts(string TextCode) {
            // The text code is sent as it is, and the string result is returned unchanged.
            return (string)this.Invoke("GetLiveTexts", new object[] { TextCode })[0];
        }
    }
}
