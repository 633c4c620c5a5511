/*
 * Declares a SOAP-over-HTTP web service client class, built on the framework's
 * SoapHttpClientProtocol base, and gives it a set of public events that callers subscribe to. Each
 * event is typed by its own handler delegate. Because the class is partial, these members join
 * every other part of the same class when compiled. The file holds no methods and no state beyond
 * the events.
 */
namespace JalroNia.SYNCSERVICE {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    public partial class SyncService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each field-like event here stays null until a handler is attached, so code raising it
        /// must check for null first. Attaching the same handler twice makes it run twice, in order
        /// of attachment.
        /// </summary>
        public event Insert_GroupCategoryCompletedEventHandler Insert_GroupCategoryCompleted;

        public event Get_ProductGroupsCompletedEventHandler Get_ProductGroupsCompleted;

        public event Get_PDCStatusCompletedEventHandler Get_PDCStatusCompleted;

        public event Insert_PDCStatusCompletedEventHandler Insert_PDCStatusCompleted;

        public event Get_GroupCategoryCompletedEventHandler Get_GroupCategoryCompleted;

        public event Get_SectionsCompletedEventHandler Get_SectionsCompleted;

        public event Insert_ProductCategoryCompletedEventHandler Insert_ProductCategoryCompleted;

        public event Get_ProductCategoryCompletedEventHandler Get_ProductCategoryCompleted;

        public event Insert_TaxCategoryTypeCompletedEventHandler Insert_TaxCategoryTypeCompleted;

        public event Get_TaxCategoryCompletedEventHandler Get_TaxCategoryCompleted;

        public event Get_UnitOfMeasuresCompletedEventHandler Get_UnitOfMeasuresCompleted;

        public event Insert_UnitOfMeasuresCompletedEventHandler Insert_UnitOfMeasuresCompleted;

        public event Insert_AccTransactionMasterCompletedEventHandler Insert_AccTransactionMasterCompleted;

        /// <summary>
        /// Insert and Update_NonActive events are separate members, so a handler attached to one
        /// gets nothing raised on the other.
        /// </summary>
        public event Update_NonActiveAccTransactionMasterCompletedEventHandler Update_NonActiveAccTransactionMasterCompleted;

        public event Update_NonActiveInvTransactionMasterCompletedEventHandler Update_NonActiveInvTransactionMasterCompleted;

        public event Get_NonActiveInvTransactionMasterCompletedEventHandler Get_NonActiveInvTransactionMasterCompleted;

        public event Get_NonActiveAccTransactionMasterCompletedEventHandler Get_NonActiveAccTransactionMasterCompleted;

        public event Get_AccTransactionMasterCompletedEventHandler Get_AccTransactionMasterCompleted;

        public event Insert_AccTransactionDetailsCompletedEventHandler Insert_AccTransactionDetailsCompleted;

        public event Get_AccTransactionDetailsCompletedEventHandler Get_AccTransactionDetailsCompleted;

        public event Insert_InvTransactionMasterCompletedEventHandler Insert_InvTransactionMasterCompleted;

        /// <summary>
        /// Insert_InvTransactionMaster, Insert_InvTransactionMaster2 and
        /// Insert_InvTransactionMaster3 are distinct events with distinct delegate types, so each
        /// needs its own subscription.
        /// </summary>
        public event Insert_InvTransactionMaster2CompletedEventHandler Insert_InvTransactionMaster2Completed;

        public event Insert_InvTransactionMaster3CompletedEventHandler Insert_InvTransactionMaster3Completed;
    }
}
