/*
 * Pushes privilege cards, products, product batches, groups, group categories, sections, product
 * categories, units of measure and PDC status rows through objSync in ID-ordered batches, and
 * pulls updated transaction master rows back into the local database. Most upload methods read a
 * start marker from dsServerMaxIDs and an end marker from dsMaxIDs, both shared tables filtered by
 * TABLENAME. They then loop: fetch a batch from the start marker, send it, and move the marker to
 * the last row's ID until it reaches the end marker. A failed send leaves the marker unchanged, so
 * the same batch is fetched again, and a second failure in the same run ends the method with
 * false. When ReloadProducts is set, the product, batch, group, group category and section uploads
 * zero their end marker and send nothing.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;


namespace ZenbeVia
{
    public partial class SyncFramework
    {
        #region COMMON FUNCTIONS

        /// <summary>
        /// Unlike the other table uploads, the start marker row here is picked by TABLENAME alone,
        /// and the end marker comes from the VALUE column rather than VALUE1. Any exception,
        /// including Rows[0] on a marker table that the filter left empty, makes the method return
        /// false.
        /// </summary>
        public bool UploadPrivilageCards()
        {
            try
            {
                SetProgressMessage("Uploading Privilage Cards");
                DataSet dsTemp = new DataSet();
                long BranchValue;
                long ServerValue;
                // DefaultView is the same object for every user of this table, so setting
                // RowFilter replaces whatever filter an earlier upload left on it. ToTable then
                // copies only the rows that pass the filter.
                DataView dvMaxID = dsServerMaxIDs.Tables[0].DefaultView;
                dvMaxID.RowFilter = "TABLENAME = 'PRIVILEGECARDISSUES'";
                // Prefixing "0" keeps the text numeric when the cell holds no digits, giving 0,
                // while a cell of 57 becomes "057" and still parses as 57.
                BranchValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["IDENTIFICATION"].ToString());

                dvMaxID = dsMaxIDs.Tables[0].DefaultView;
                // Only the first row left after filtering is read, so the row order of dsMaxIDs
                // decides which one is used when several rows have an IDENTIFICATION at or below
                // this branch ID.
                dvMaxID.RowFilter = "TABLENAME = 'PRIVILEGECARDISSUES' AND IDENTIFICATION <=" + General.BRANCHID + "";
                ServerValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["VALUE"].ToString());

                int RecCount = 0;
                int Loop = 1;
                int retVal = 0;
                // ServerValue never changes inside the loop, which ends once the last sent ID
                // reaches or passes it. With a start of 0, an end of 250 and batches whose last
                // IDs are 100, 200 and 300, three batches are sent and the third one stops the
                // loop.
                while (ServerValue > BranchValue)
                {
                    // Each batch is requested with the current BranchValue as its starting point,
                    // so a failed send, which leaves BranchValue as it was, fetches the same rows
                    // again.
                    dsTemp = Get_PrivilageCards(General.BRANCHID, BranchValue);
                    object[,] Params ={ { "@DATASET", dsTemp.Tables[0] } }; // Value Column Table in Local SQL; 

                    bool result = objSync.Insert_PrivilegeCards(dsTemp);

                    if (result)
                    {

                        // The marker takes the ID of the batch's last row, so it advances only as
                        // far as that row's ID.
                        RecCount = dsTemp.Tables[0].Rows.Count;
                        // If a batch comes back with no rows, RecCount - 1 is -1 and the indexer
                        // throws. The catch below turns that into a false return.
                        BranchValue = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[RecCount - 1]["ID"].ToString());
                        Loop = Loop + 1;
                        SetProgressMessage("Uploading Privilage Cards " + (Loop * RecCount).ToString());

                    }
                    else
                    {
                        // retVal counts failures over the whole run, not failures in a row. One
                        // failure allows the same batch to be retried, and a second failure at any
                        // later point returns false, even if successful batches came in between.
                        retVal =retVal+1;
                        if(retVal>1)
                        return false;
                    }
                }
            }
            catch(Exception e3x3x34x)
            {
                // The exception itself is discarded, and callers see only the false result.
                return false;
               
            }
            return true;
        }
        /// <summary>
        /// Same batch loop as UploadPrivilageCards, but the two markers come from
        /// GetPrivilageCardMaxID calls, one on objSync and one on General, instead of from the
        /// shared marker tables. This variant reports no progress messages.
        /// </summary>
        public bool UploadPrivilageCardsFromPOS()
        {
            try
            {
                DataSet dsTemp = new DataSet();
                long BranchValue = objSync.GetPrivilageCardMaxID((int)General.BRANCHID);
                long ServerValue = General.GetPrivilageCardMaxID((int)General.BRANCHID);
                int RecCount = 0;
                int Loop = 1;
                int retVal = 0;
                while (ServerValue > BranchValue)
                {
                    dsTemp = Get_PrivilageCards(General.BRANCHID, BranchValue);
                    object[,] Params ={ { "@DATASET", dsTemp.Tables[0] } }; // Value Column Table in Local SQL; 

                    bool result = objSync.Insert_PrivilegeCards(dsTemp);

                    if (result)
                    {

                        RecCount = dsTemp.Tables[0].Rows.Count;
                        // An empty batch makes this index -1. That exception is caught and the
                        // method returns false.
                        BranchValue = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[RecCount - 1]["ID"].ToString());
                        Loop = Loop + 1;

                    }
                    else
                    {
                        retVal = retVal + 1;
                        if (retVal > 1)
                            return false;
                    }
                }
            }
            catch (Exception e3x3x34x)
            {
                return false;

            }
            return true;
        }
        /// <summary>
        /// upload Products
        /// </summary>
        /// <returns></returns>
        private bool UploadProducts()
        {
            // The start marker is the first UPDATEPRODUCTS row in dsServerMaxIDs whose
            // IDENTIFICATION differs from this branch, and the end marker is VALUE1 of the first
            // dsMaxIDs row at or below it. Nothing in this method catches exceptions around the
            // markers or the batch, so an empty filtered marker table or an empty batch throws to
            // the caller.
            SetProgressMessage("Uploading Products ");
            DataSet dsTemp = new DataSet();
            long BranchValue;
            long ServerValue;

            // Each upload sets a fresh RowFilter before reading, so the filter the previous upload
            // left on the shared view has no effect here.
            DataView dvMaxID = dsServerMaxIDs.Tables[0].DefaultView;
            dvMaxID.RowFilter = "TABLENAME = 'UPDATEPRODUCTS' AND IDENTIFICATION <>" + General.BRANCHID + "";
            BranchValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["IDENTIFICATION"].ToString());

            dvMaxID = dsMaxIDs.Tables[0].DefaultView;
            dvMaxID.RowFilter = "TABLENAME = 'UPDATEPRODUCTS' AND IDENTIFICATION <=" + General.BRANCHID + "";
            ServerValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["VALUE1"].ToString());
            // Zeroing the end marker makes the loop condition false from the start, because the
            // start marker parses as zero or more. A reload therefore sends no products and
            // returns true.
            if (ReloadProducts)
                ServerValue = 0;

            int RecCount = 0;
            int Loop = 1;
            int i = 0;
            int retVal = 0;
            while (ServerValue > BranchValue)
            {
                dsTemp = Get_Products(General.BRANCHID, BranchValue);
                try
                {
                    // Four flag columns are forced to 0 on every row before sending. If an
                    // assignment throws, for example on a missing column, the empty catch stops
                    // the loop there, and the batch is still sent with the rows from that point on
                    // keeping their fetched values.
                    for (i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                    {
                        dsTemp.Tables[0].Rows[i]["ISUSECENTRALBARCODE"] = 0;
                        dsTemp.Tables[0].Rows[i]["ISDEFAULT"] = 0;
                        dsTemp.Tables[0].Rows[i]["ISCALCULATIVE"] = 0;
                        dsTemp.Tables[0].Rows[i]["ISNONSALEABLE"] = 0;
                    }
                }
                catch (Exception er3r31rxx)
                {

                }

                object[,] Params ={ { "@DATASET", dsTemp.Tables[0] } }; // Value Column Table in Local SQL; 

                bool result = objSync.Insert_Products(dsTemp);
                if (result)
                {

                    RecCount = dsTemp.Tables[0].Rows.Count;
                    // Unlike the privilege card uploads, an empty batch here makes RecCount - 1
                    // equal -1, and the resulting index exception is not caught inside this
                    // method.
                    BranchValue = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[RecCount - 1]["ID"].ToString());
                    Loop = Loop + 1;
                    SetProgressMessage("Uploading Products " + (Loop * RecCount).ToString());

                }
                else
                {
                    retVal = retVal + 1;
                    if (retVal > 1)
                        return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same flow, markers and reload rule as UploadProducts. In each row, CESSTYPE and the two
        /// AUTOALLOW columns are also reset to 0, with the same swallow-and-send behaviour if an
        /// assignment throws.
        /// </summary>
        private bool UploadProductBatches()
        {
            SetProgressMessage("Uploading Product Batches ");
            DataSet dsTemp = new DataSet();
            long BranchValue;
            long ServerValue;

            DataView dvMaxID = dsServerMaxIDs.Tables[0].DefaultView;
            dvMaxID.RowFilter = "TABLENAME = 'UPDATE_PRODUCTBATCHES' AND IDENTIFICATION <>" + General.BRANCHID + "";
            BranchValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["IDENTIFICATION"].ToString());

            dvMaxID = dsMaxIDs.Tables[0].DefaultView;
            dvMaxID.RowFilter = "TABLENAME = 'UPDATE_PRODUCTBATCHES' AND IDENTIFICATION <=" + General.BRANCHID + "";
            ServerValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["VALUE1"].ToString());
            if (ReloadProducts)
                ServerValue = 0;

            int RecCount = 0;
            int Loop = 1;
            int retVal = 0;
            int i = 0;
            while (ServerValue > BranchValue)
            {

                dsTemp = Get_ProductBatches(General.BRANCHID, BranchValue);
                try
                {
                    for (i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                    {
                        dsTemp.Tables[0].Rows[i]["ISUSECENTRALBARCODE"] = 0;
                        dsTemp.Tables[0].Rows[i]["ISDEFAULT"] = 0;
                        dsTemp.Tables[0].Rows[i]["ISCALCULATIVE"] = 0;
                        dsTemp.Tables[0].Rows[i]["ISNONSALEABLE"] = 0;
                        dsTemp.Tables[0].Rows[i]["CESSTYPE"] = 0;
                        dsTemp.Tables[0].Rows[i]["AUTOALLOWDAMAGEDSALE"] = 0;
                        dsTemp.Tables[0].Rows[i]["AUTOALLOWMRP"] = 0;
                    }
                }
                catch (Exception er3r31rxx)
                {

                }
                object[,] Params ={ { "@DATASET", dsTemp.Tables[0] } }; // Value Column Table in Local SQL; 

                bool result = objSync.Insert_ProductBatchess(dsTemp);
                if (result)
                {

                    RecCount = dsTemp.Tables[0].Rows.Count;
                    BranchValue = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[RecCount - 1]["ID"].ToString());
                    Loop = Loop + 1;
                    SetProgressMessage("Uploading Product Batches " + (Loop * RecCount).ToString());

                }
                else
                {
                    retVal = retVal + 1;
                    if (retVal > 1)
                        return false;
                }
            }
            return true;
        }
        private bool UploadProductGroups()
        {
            SetProgressMessage("Uploading Product Groups ");
            DataSet dsTemp = new DataSet();
            long BranchValue;
            long ServerValue;


            DataView dvMaxID = dsServerMaxIDs.Tables[0].DefaultView;
            dvMaxID.RowFilter = "TABLENAME = 'UPDATE_GROUPMASTER' AND IDENTIFICATION <>" + General.BRANCHID + "";
            BranchValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["IDENTIFICATION"].ToString());

            dvMaxID = dsMaxIDs.Tables[0].DefaultView;
            // The two markers are read under different TABLENAME values: the start marker from
            // UPDATE_GROUPMASTER and the end marker from UPDATE_GROUPMASTERHIS.
            dvMaxID.RowFilter = "TABLENAME = 'UPDATE_GROUPMASTERHIS' AND IDENTIFICATION <=" + General.BRANCHID + "";
            ServerValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["VALUE1"].ToString());

            if (ReloadProducts)
                ServerValue = 0;

            int RecCount = 0;
            int Loop = 1;
            int retVal = 0;
            while (ServerValue > BranchValue)
            {

                dsTemp = Get_ProductGroups(General.BRANCHID, BranchValue);

                bool result = objSync.Insert_ProductGroups(dsTemp);
                if (result)
                {

                    RecCount = dsTemp.Tables[0].Rows.Count;
                    BranchValue = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[RecCount - 1]["ID"].ToString());
                    Loop = Loop + 1;
                    SetProgressMessage("Uploading Product Groups " + (Loop * RecCount).ToString());

                }
                else
                {
                    retVal = retVal + 1;
                    if (retVal > 1)
                        return false;
                }
            }
            return true;
        }
        private bool UploadGroupCategory()
        {
            // Same marker, retry and reload scheme as UploadProducts, applied to the
            // UPDATE_GROUPCATEGORY rows, with exceptions also left to the caller.
            SetProgressMessage("Uploading Group Category ");
            DataSet dsTemp = new DataSet();
            long BranchValue;
            long ServerValue;

            DataView dvMaxID = dsServerMaxIDs.Tables[0].DefaultView;
            dvMaxID.RowFilter = "TABLENAME = 'UPDATE_GROUPCATEGORY' AND IDENTIFICATION <>" + General.BRANCHID + "";
            BranchValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["IDENTIFICATION"].ToString());

            dvMaxID = dsMaxIDs.Tables[0].DefaultView;
            dvMaxID.RowFilter = "TABLENAME = 'UPDATE_GROUPCATEGORY' AND IDENTIFICATION <=" + General.BRANCHID + "";
            ServerValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["VALUE1"].ToString());
            if (ReloadProducts)
                ServerValue = 0;

            int RecCount = 0;
            int Loop = 1;
            int retVal = 0;
            while (ServerValue > BranchValue)
            {

                dsTemp = Get_GroupCategory(General.BRANCHID, BranchValue);


                bool result = objSync.Insert_GroupCategory(dsTemp);
                if (result)
                {

                    RecCount = dsTemp.Tables[0].Rows.Count;
                    BranchValue = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[RecCount - 1]["ID"].ToString());
                    Loop = Loop + 1;
                    SetProgressMessage("Uploading Product Groups " + (Loop * RecCount).ToString());

                }
                else
                {
                    retVal = retVal + 1;
                    if (retVal > 1)
                        return false;
                }
            }
            return true;
        }
        private bool UploadSections()
        {
            // Same marker, retry and reload scheme as UploadProducts for the UPDATE_SECTION rows,
            // so a product reload skips sections too.
            SetProgressMessage("Uploading Sections ");
            DataSet dsTemp = new DataSet();
            long BranchValue;
            long ServerValue;

            DataView dvMaxID = dsServerMaxIDs.Tables[0].DefaultView;
            dvMaxID.RowFilter = "TABLENAME = 'UPDATE_SECTION' AND IDENTIFICATION <>" + General.BRANCHID + "";
            BranchValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["IDENTIFICATION"].ToString());

            dvMaxID = dsMaxIDs.Tables[0].DefaultView;
            dvMaxID.RowFilter = "TABLENAME = 'UPDATE_SECTION' AND IDENTIFICATION <=" + General.BRANCHID + "";
            ServerValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["VALUE1"].ToString());
            if (ReloadProducts)
                ServerValue = 0;

            int RecCount = 0;
            int Loop = 1;
            int retVal = 0;
            while (ServerValue > BranchValue)
            {

                dsTemp = Get_Sections(General.BRANCHID, BranchValue);
                bool result = objSync.Insert_Sections(dsTemp);
                if (result)
                {

                    RecCount = dsTemp.Tables[0].Rows.Count;
                    BranchValue = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[RecCount - 1]["ID"].ToString());
                    Loop = Loop + 1;
                    SetProgressMessage("Uploading Sections " + (Loop * RecCount).ToString());

                }
                else
                {
                    retVal = retVal + 1;
                    if (retVal > 1)
                        return false;
                }
            }
            return true;
        }
        private bool UploadProductCategory()
        {
            // This upload does not check ReloadProducts, so it still runs up to its end marker
            // when a product reload is under way.
            SetProgressMessage("Uploading Product Category ");
            DataSet dsTemp = new DataSet();
            long BranchValue;
            long ServerValue;

            DataView dvMaxID = dsServerMaxIDs.Tables[0].DefaultView;
            dvMaxID.RowFilter = "TABLENAME = 'UPDATE_PRODUCTCATEGORY' AND IDENTIFICATION <>" + General.BRANCHID + "";
            BranchValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["IDENTIFICATION"].ToString());

            dvMaxID = dsMaxIDs.Tables[0].DefaultView;
            dvMaxID.RowFilter = "TABLENAME = 'UPDATE_PRODUCTCATEGORY' AND IDENTIFICATION <=" + General.BRANCHID + "";
            ServerValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["VALUE1"].ToString());

            int RecCount = 0;
            int Loop = 1;
            int retVal = 0;
            while (ServerValue > BranchValue)
            {

                dsTemp = Get_ProductCategory(General.BRANCHID, BranchValue);

                bool result = objSync.Insert_ProductCategory(dsTemp);
                if (result)
                {

                    RecCount = dsTemp.Tables[0].Rows.Count;
                    BranchValue = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[RecCount - 1]["ID"].ToString());
                    Loop = Loop + 1;
                    SetProgressMessage("Uploading Product Groups " + (Loop * RecCount).ToString());

                }
                else
                {
                    retVal = retVal + 1;
                    if (retVal > 1)
                        return false;
                }
            }
            return true;
        }
        private bool UploadUnitOfMeasures()
        {
            // Exceptions anywhere in this method, including Rows[0] on an empty marker table or an
            // empty batch, are swallowed and the method still returns true. Only a second failed
            // send returns false.
            try
            {
                SetProgressMessage("Uploading Unit Of Measures ");
                DataSet dsTemp = new DataSet();
                long BranchValue;
                long ServerValue;

                DataView dvMaxID = dsServerMaxIDs.Tables[0].DefaultView;
                dvMaxID.RowFilter = "TABLENAME = 'UPDATE_UNITOFMEASURE' AND IDENTIFICATION <>" + General.BRANCHID + "";
                BranchValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["IDENTIFICATION"].ToString());

                dvMaxID = dsMaxIDs.Tables[0].DefaultView;
                dvMaxID.RowFilter = "TABLENAME = 'UPDATE_UNITOFMEASURE' AND IDENTIFICATION <=" + General.BRANCHID + "";
                ServerValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["VALUE1"].ToString());

                int RecCount = 0;
                int Loop = 1;
                int retVal = 0;
                while (ServerValue > BranchValue)
                {

                    dsTemp = Get_UnitOfMeasures(General.BRANCHID, BranchValue);


                    bool result = objSync.Insert_UnitOfMeasures(dsTemp);
                    if (result)
                    {

                        RecCount = dsTemp.Tables[0].Rows.Count;
                        BranchValue = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[RecCount - 1]["ID"].ToString());
                        Loop = Loop + 1;
                        SetProgressMessage("Uploading Unit Of Measures " + (Loop * RecCount).ToString());

                    }
                    else
                    {
                        retVal = retVal + 1;
                        if (retVal > 1)
                            return false;
                    }
                }
            }
            catch (Exception efr)
            {

            }
            return true;
        }
        /// <summary>
        /// This follows the same batch pattern as the other uploads. Exceptions are caught and
        /// reported as failure (false).
        /// </summary>
        private bool UploadPDCStatus()
        {
            try
            {
                // The markers use the PDCSTATUSUPDATE rows, and ReloadProducts is not consulted.
                SetProgressMessage("Uploading Statas of PDCs ");
                DataSet dsTemp = new DataSet();
                long BranchValue;
                long ServerValue;

                DataView dvMaxID = dsServerMaxIDs.Tables[0].DefaultView;
                dvMaxID.RowFilter = "TABLENAME = 'PDCSTATUSUPDATE' AND IDENTIFICATION <>" + General.BRANCHID + "";
                BranchValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["IDENTIFICATION"].ToString());

                dvMaxID = dsMaxIDs.Tables[0].DefaultView;
                dvMaxID.RowFilter = "TABLENAME = 'PDCSTATUSUPDATE' AND IDENTIFICATION <=" + General.BRANCHID + "";
                ServerValue = Convert.ToInt64("0" + dvMaxID.ToTable().Rows[0]["VALUE1"].ToString());

                int RecCount = 0;
                int Loop = 1;
                int retVal = 0;
                while (ServerValue > BranchValue)
                {

                    dsTemp = Get_PDCStatus(General.BRANCHID, BranchValue);

                    bool result = objSync.Insert_PDCStatus(dsTemp);
                    if (result)
                    {

                        RecCount = dsTemp.Tables[0].Rows.Count;
                        BranchValue = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[RecCount - 1]["ID"].ToString());
                        Loop = Loop + 1;
                        SetProgressMessage("Uploading PDC Status " + (Loop * RecCount).ToString());

                    }
                    else
                    {
                        retVal = retVal + 1;
                        if (retVal > 1)
                            return false;
                    }
                }
            }
            catch (Exception e3y4)
            {
                // Here, unlike in UploadUnitOfMeasures, a thrown exception becomes a false result.
                return false;

            }
            return true;
        }
        /// <summary>
        /// Applies each row returned by objSync.Get_UpdateTransMasters to the local database
        /// through the SPU_UPDATE_UPDATEDTRANSMASTERS stored procedure. It then passes the whole
        /// fetched set back to objSync to mark it processed.
        /// </summary>
        private bool DownloadUpdatedTransMasters()
        {
            bool retVal = true;
            string temp1 = "";
            object[,] Params;

            DataSet dsUpdatedTable = new DataSet();

            // This fetch sits outside the try block, so an exception from it reaches the caller
            // instead of turning into false.
            dsUpdatedTable = objSync.Get_UpdateTransMasters(General.BRANCHID);
            try
            {
                for (int i = 0; i < dsUpdatedTable.Tables[0].Rows.Count; i++)
                {
                    // Each value is sent as the text of its ToString result, whatever the column's
                    // own type.
                    Params = new object[,]  {
            { "@@TABLENAME",dsUpdatedTable.Tables[0].Rows[i]["TABLENAME"].ToString()},
            {"@ROW", dsUpdatedTable.Tables[0].Rows[i]["ROW"].ToString()},
            {"@OPERATION", dsUpdatedTable.Tables[0].Rows[i]["OPERATION"].ToString()},
            {"@IDENTIFICATION", dsUpdatedTable.Tables[0].Rows[i]["IDENTIFICATION"].ToString()},
            { "@BRANCHCODE", dsUpdatedTable.Tables[0].Rows[i]["BRANCHCODE"].ToString()}
             };

                    // Rows are applied in the order they were fetched, and the first one the
                    // procedure rejects ends the method with false. Earlier rows stay applied, and
                    // the status update is skipped.
                    retVal = DB.ExecuteNonQuery_SP("SPU_UPDATE_UPDATEDTRANSMASTERS", Params);

                    if (!retVal)
                        return false;
                }
                if (retVal)
                {
                    // The status update runs only after every row has been applied, including when
                    // the fetched table had no rows. An exception from it is caught and turns the
                    // result into false.
                    objSync.Update_UpdatedTransMastersStatus(dsUpdatedTable, General.BRANCHID);
                }
            }
            catch (Exception e3)
            {
                retVal = false;
            }
            return retVal;
        }
        #endregion


    }
}
