/*
 * Wraps the stored-procedure calls for service jobs: creating and editing the intake record,
 * looking up job numbers and prices, filling a service combo, recording work and agent despatch,
 * closing jobs, and reports and search. Each method builds a name/value parameter array and passes
 * it to ExecuteScalar_SP for writes, which return a long, or to ExecuteQuery_SP for reads, which
 * return a DataSet. Most calls add the current branch ID from the global settings. The only
 * instance state is InvTransMasterID, which UpdateServices reads, so a caller must set it before
 * that call.
 */
using System;
using System.Data;
using FrameworkDB = ZenbeVia.DB;
using FrameWordGeneral = ZenbeVia.General;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions.Class
{
    class ServiceTransaction
    {
        public long InvTransMasterID;

        // The service type is saved as the IsWarranty flag.
        public static class ServiceType
        {
            /// <summary>
            /// These strings go to Save and Update as IsWarranty, and UpdateServices has a matching
            /// IsWarrantyService parameter, so callers should pass one of these two values.
            /// </summary>
            public const string NormalService = "0";
            public const string WarrantyService = "1";
        }

        // A job that has just come in stands in the warehouse as pending.
        public static class InwardStatus
        {
            /// <summary>
            /// Status is a free string in Save, Update and UpdateServices, so this constant is only
            /// matched if a caller passes it.
            /// </summary>
            public const string InWarehouseInwardStatus = "Pending";
        }

        /// <summary>
        /// Inserts a new job and returns the procedure's scalar as a long. Branch, financial year
        /// and entry user come from the globals, not from parameters. Nothing is caught here, so a
        /// database error reaches the caller.
        /// </summary>
        public long Save(long JobNo, DateTime OrderDate, long LedgerID, String CustomerName, String Address1, String Address2, String Phone,
            String Mobile, long ServiceID, String ProductRemarks, String SerialNo, String RecievedItems, String Complaints, String Status, DateTime ExpectedDeliveryDate,
             double UnitRate, double AdvAmt, string IsWarranty)
        {
            object[,] Params ={{"@BranchID", FrameWordGeneral.BRANCHID}, {"@FinancialYearID", FrameWordGeneral.FINANCIALYEARID},{"@JobNo",JobNo},
                              {"@OrderDate",OrderDate},{"@LedgerID",LedgerID},{"@CustomerName",CustomerName},{"@Address1",Address1},{"@Address2",Address2},
                              {"@Phone",Phone},{"@Mobile",Mobile},{"@ServiceID",ServiceID},{"@ProductRemarks",ProductRemarks},{"@SerialNo",SerialNo},
                              {"@RecievedItems",RecievedItems},{"@Complaints",Complaints},{"@Status",Status},{"@ExpectedDeliveryDate",ExpectedDeliveryDate},
                              {"@EntryUserID",FrameWordGeneral.USERID},{"@UnitRate",UnitRate},{"@AdvAmt",AdvAmt}, {"@IsServicePendingAUREmailSend",0},
                              {"@IsWarranty",IsWarranty}
                              };

            // Convert.ToInt64 throws if the scalar is DBNull, and returns 0 if it is null.
            return Convert.ToInt64(FrameworkDB.ExecuteScalar_SP(ProcedureNames.ServiceMaster_Insert, Params));

        }

        /// <summary>
        /// Sends the same fields as Save plus ServiceTransID, which identifies the row. EntryUserID
        /// is again taken from the current user. Exceptions are not caught here.
        /// </summary>
        public long Update(long ServiceTransID, long JobNo, DateTime OrderDate, long LedgerID, String CustomerName, String Address1, String Address2, String Phone,
            String Mobile, long ServiceID, String ProductRemarks, String SerialNo, String RecievedItems, String Complaints, String Status, DateTime ExpectedDeliveryDate,
            double UnitRate, double AdvAmt, string IsWarranty)
        {
            object[,] Params ={{"@ServiceTransID",ServiceTransID},
                              {"@BranchID", FrameWordGeneral.BRANCHID}, {"@FinancialYearID", FrameWordGeneral.FINANCIALYEARID},{"@JobNo",JobNo},
                              {"@OrderDate",OrderDate},{"@LedgerID",LedgerID},{"@CustomerName",CustomerName},{"@Address1",Address1},{"@Address2",Address2},
                              {"@Phone",Phone},{"@Mobile",Mobile},{"@ServiceID",ServiceID},{"@ProductRemarks",ProductRemarks},{"@SerialNo",SerialNo},
                              {"@RecievedItems",RecievedItems},{"@Complaints",Complaints},{"@Status",Status},{"@ExpectedDeliveryDate",ExpectedDeliveryDate},
                              {"@EntryUserID",FrameWordGeneral.USERID},{"@UnitRate",UnitRate},{"@AdvAmt",AdvAmt},{"@IsWarranty",IsWarranty}};

            return Convert.ToInt64(FrameworkDB.ExecuteScalar_SP(ProcedureNames.ServiceMaster_Update, Params));

        }
        /// <summary>
        /// If the procedure returns no rows, the combo's DataSource is left as it was, not cleared.
        /// </summary>
        public void LoadServiceCombo(ref ComboBox cb)
        {
            Object[,] Params = { { "@BranchID", FrameWordGeneral.BRANCHID } };

            DataSet ds = new DataSet();

            ds = FrameworkDB.ExecuteQuery_SP(ProcedureNames.ServiceMaster_SelectAllEnabled, Params);

            if (ds.Tables[0].Rows.Count > 0)
            {
                cb.DataSource = ds.Tables[0];
                // These column names must match the procedure's result set, or binding fails when
                // the combo reads them.
                cb.ValueMember = "ServiceID";
                cb.DisplayMember = "Name";
            }
        }

        /// <summary>
        /// Returns the first cell of the first table as a double. Any failure returns 0, so a
        /// caller cannot tell a failed lookup from a real zero price. Examples are no table, no
        /// rows, or a value that does not parse.
        /// </summary>
        public double SelectStdSalesPrice(long ProductBatchID)
        {
            try
            {
                Object[,] Params = {{"@ProductBatchID", ProductBatchID},
                                    {"@BranchID", FrameWordGeneral.BRANCHID}
                                   };
                DataSet ds = new DataSet();
                ds = FrameworkDB.ExecuteQuery_SP("sp_ProductMaster_SelectServiceIdentificationFromSalesPrice", Params);

                // The value is turned into text and then parsed, so its format must parse under
                // the current culture.
                return Convert.ToDouble(ds.Tables[0].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the raw DataSet with no checks. Callers must test for tables and rows
        /// themselves.
        /// </summary>
        public DataSet SelectServiceTransByJobNo(long JobNo)
        {
            Object[,] Params = { { "@JobNo", JobNo } , {"@BranchID", FrameWordGeneral.BRANCHID }
                               };

            DataSet ds = new DataSet();

            ds = FrameworkDB.ExecuteQuery_SP(ProcedureNames.ServiceMaster_SelectByJobNo, Params);

            return ds;
        }

        /// <summary>
        /// Returns the first cell of the procedure's result unchanged. Any exception gives 0, so a
        /// caller that receives 0 cannot tell it from a real result.
        /// </summary>
        public long NextJobNo()
        {
            try
            {
                Object[,] Params = { { "@BranchID", FrameWordGeneral.BRANCHID } };

                DataSet ds = new DataSet();

                ds = FrameworkDB.ExecuteQuery_SP(ProcedureNames.ServiceMaster_SelectMaxNo, Params);

                return Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Records the work done on a job found by job number and branch. Besides its parameters,
        /// it sends the instance field InvTransMasterID together with PrevInvTransMasterID. Any
        /// exception is swallowed and 0 is returned.
        /// </summary>
        public long UpdateServices(long JobNO, String Status, DateTime ServiceDoneDate, double UnitRate, double ConsumedQtyAmount, long AgentID, DateTime DespatchDate, DateTime DespathReturnDate,
            double AgentRate, string IsWarrantyService, long PrevInvTransMasterID)
        {
            try
            {
                Object[,] Params = {{"@BranchID", FrameWordGeneral.BRANCHID},{"@JobNo",JobNO}, {"@Status",Status},
                                 {"@ServiceDoneDate", ServiceDoneDate },{"@UnitRate",UnitRate },{"@ConsumedQtyAmount",ConsumedQtyAmount},{"@AgentID ",AgentID},
                                 {"@DespatchDate",DespatchDate},{"@DespathReturnDate",DespathReturnDate},{"@AgentRate",AgentRate},{"@InvTransMasterID",InvTransMasterID},
                                {"@PrevInvTransMasterID",PrevInvTransMasterID},{"@IsWarrantyService",IsWarrantyService}
                               };

                return Convert.ToInt64(FrameworkDB.ExecuteScalar_SP(ProcedureNames.ServiceMaster_ServicesUpdate, Params));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Updates only the agent, despatch dates and agent rate for a job. Any exception returns
        /// 0.
        /// </summary>
        public long UpdateServicesForAgentTransfer(long JobNO, long AgentID, DateTime DespatchDate, DateTime DespathReturnDate, double AgentRate)
        {
            try
            {
                Object[,] Params = {{"@BranchID", FrameWordGeneral.BRANCHID },
                                    {"@JobNo",JobNO }, {"@AgentID ",AgentID}, {"@DespatchDate",DespatchDate },
                                    {"@DespathReturnDate",DespathReturnDate},{"@AgentRate",AgentRate}
                                   };

                return Convert.ToInt64(FrameworkDB.ExecuteScalar_SP(ProcedureNames.ServiceMaster_UpdateForAgentTransfer, Params));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Marks a job closed and stores billing data: invoice date, billed rate, ledger and two
        /// remark fields. Any exception returns 0.
        /// </summary>
        public long UpdateToClosed(long JobNO, string ClosingRemarks, double BilledRate, DateTime InvoiceDate, int LedgerID,string InvoiceRemarks,string InvoiceRemarks2)
        {
            try
            {
                Object[,] Params = { {"@BranchID", FrameWordGeneral.BRANCHID },{"@InvoiceDate",InvoiceDate},
                                    {"@JobNo",JobNO }, {"@ClosingRemarks",ClosingRemarks }, {"@BilledRate",BilledRate},
                                    {"@LedgerID",LedgerID },{"@InvoiceRemarks",InvoiceRemarks},{"@InvoiceRemarks2",InvoiceRemarks2}
                                   };

                return Convert.ToInt64(FrameworkDB.ExecuteScalar_SP(ProcedureNames.ServiceMaster_UpdateToClosed, Params));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the report rows for one status between the two dates, scoped to the branch.
        /// Whether the dates are inclusive is decided by the procedure. Exceptions propagate.
        /// </summary>
        public DataSet LoadReports(string Status, DateTime FromDate, DateTime ToDate)
        {

            Object[,] Params = { { "@BranchID", FrameWordGeneral.BRANCHID },
                                 { "@Status",Status},
                                 { "@FromDate",FromDate},
                                 { "@ToDate",ToDate}
                               };
            DataSet ds = new DataSet();
            ds = FrameworkDB.ExecuteQuery_SP(ProcedureNames.ServiceMaster_Report, Params);
            return ds;
        }
        /// <summary>
        /// SearchIn and SearchString pass to the procedure unchanged. How they are matched is
        /// decided there. Exceptions propagate.
        /// </summary>
        public DataSet Search(string SearchIn, string SearchString)
        {
            Object[,] Params = { { "@BranchID", FrameWordGeneral.BRANCHID },
                                 { "@SearchIn",SearchIn},
                                 { "@SearchString",SearchString}
                               };
            DataSet ds = new DataSet();
            ds = FrameworkDB.ExecuteQuery_SP(ProcedureNames.ServiceMaster_Search, Params);
            return ds;
        }

        /// <summary>
        /// Sends only the serial number, whereas the other lookups in this class also send the
        /// branch ID. Exceptions propagate.
        /// </summary>
        public DataSet SelectServiceTransBySerialNo(string SerialNumber)
        {
            DataSet ds = new DataSet();

            Object[,] Params = { { "@SerialNumber ",SerialNumber}
                                 };
            ds = FrameworkDB.ExecuteQuery_SP(ProcedureNames.ServiceMaster_SelectBySerialNo, Params);

            return ds;
        }
    }
}
