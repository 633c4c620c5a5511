// Client proxy of the language dictionary web service (langsyncservice.asmx), with the operation
// MultiLang calls. The address is the setting
// Briterel_ERP_7_5_com_briterel_language_dictionary_LangSyncService.
namespace JalroNia.com.briterel.language_dictionary {
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBinding(Name="LangSyncServiceSoap", Namespace="http://tempuri.org/")]
    public partial class LangSyncService : SoapHttpClientProtocol {
        
        /// <remarks/>
        public LangSyncService() {
            this.Url = global::JalroNia.Properties.Settings.Default.Briterel_ERP_7_5_com_briterel_language_dictionary_LangSyncService;
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://tempuri.org/GetWordList")]
        public DataSet GetWordList(long ChangeID) {
            return (DataSet)this.Invoke("GetWordList", new object[] { ChangeID })[0];
        }
    }
}
