/*
 * Keeps local start-up bookkeeping in step with a sync service and moves master data between the
 * two sides. Three of the four start-up methods pass General.BRANCHID, and sometimes
 * General.FINANCIALYEARID, under Msgs.lMsg keys to DB calls, report progress through
 * SetProgressMessage and swallow every exception. DownloadProducts pages product rows from
 * objSync. It starts at the local maximum ID read from dsMaxIDs, stops at the server maximum from
 * dsServerMaxIDs, and hands each page to DB before asking for the next. UploadMasters first loads
 * modification state from objSync into class fields and then runs the upload methods in a fixed
 * order. The Get_ methods at the end each build a key/value parameter array and return the DataSet
 * from DB.ExecuteQuery_SP unchanged.
 */
using System;
using System.Data;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        #region Update Start Up Details

        /// <summary>
        /// Makes two DB calls in sequence: the first with the branch ID only, the second with
        /// branch and financial year IDs. Both results are turned into strings and not used
        /// further.
        /// </summary>
        private void UpdateMaxIDsAndVoucherNumber()
        {
            // One try block covers both calls, so an exception in the first, including a
            // NullReferenceException from ToString on a null result, skips the second without any
            // sign to the caller.
            try
            {
                SetProgressMessage(Msgs.lMsg(431530789 ^ 431630027));
                object[,] parameter = new object[,] { { Msgs.lMsg(-140861387 >> 6 ^ -2202116), General.BRANCHID } };
                string sResult = DB.ExecuteNonQuery_SP(Msgs.lMsg(-201448498 ^ -201493442), parameter).ToString();

                parameter = new object[,] { { Msgs.lMsg(unchecked(-(-1420993334)) ^ 1420995658), General.BRANCHID }, { Msgs.lMsg(-534132858 ^ -534136014), General.FINANCIALYEARID } };
                string sResult0 = DB.ExecuteNonQuery_SP(Msgs.lMsg(1476130512 ^ 1476102664), parameter).ToString();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Unlike its neighbours this method has no try block, so any exception from
        /// objSync.UpdateLastVoucherNumbers reaches the caller.
        /// </summary>
        private void UpdateLastVoucherNumberInServer()
        {
            SetProgressMessage(Msgs.lMsg(~-932488315 ^ 932586072));
            objSync.UpdateLastVoucherNumbers(General.BRANCHID, General.FINANCIALYEARID);
        }

        /// <summary>
        /// Records the download time for the branch, preferring the server's clock over the local
        /// one.
        /// </summary>
        private void SetDownloadedTime()
        {
            try
            {
                SetProgressMessage(Msgs.lMsg(1212800876 << 3 ^ 1112308994));
                // The local clock is set first so that a value is always available if the server
                // call below fails.
                DateTime dtServerTime = System.DateTime.Now;
                // The inner catch keeps a failed Get_ServerTime from skipping the write below. The
                // stored time then comes from this machine instead of the server.
                try
                {
                    dtServerTime = objSync.Get_ServerTime();
                }
                catch (Exception) { }
                object[,] parameter = new object[,] { { Msgs.lMsg(~-1359509720 ^ 1359509419), General.BRANCHID }, { Msgs.lMsg(unchecked(-2076295498 - -108198359) ^ -1967931881), dtServerTime } };
                string sResult = DB.ExecuteNonQuery_SP(Msgs.lMsg(1560881942 ^ 1561046434), parameter).ToString();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Passes only the branch ID; no time value is sent from here and no progress message is
        /// shown. Every exception is swallowed.
        /// </summary>
        private void SetUploadedTime()
        {
            try
            {
                object[,] parameter = new object[,] { { Msgs.lMsg(431530789 ^ 431533145), General.BRANCHID } };
                string sResult = DB.ExecuteNonQuery_SP(Msgs.lMsg(-1799312288 ^ 640008626 ^ -1293423818), parameter).ToString();
            }
            catch (Exception) { }
        }

        #endregion Update Start Up Details

        #region DownloadDataFromService

        private bool DownloadProductGroups1()
        {
            return true;
        }
        /// <summary>
        /// Reads the setting on first use and caches it in ServiceUrl, so later calls return the
        /// cached value without touching configuration. Only an empty string counts as unset: a
        /// null ServiceUrl is returned as is. A missing key makes AppSettings.Get return null, and
        /// ToString then throws.
        /// </summary>
        private string GetServiceUrl()
        {
            if (ServiceUrl == "")
            {
                ServiceUrl = System.Configuration.ConfigurationSettings.AppSettings.Get(Msgs.lMsg(-682050103 ^ -681952551)).ToString();
            }
            return ServiceUrl;
        }
        private bool DownloadProducts()
        {
            SetProgressMessage(Msgs.lMsg(~-1135018045 ^ 1134921484));

            // This instance is only a starting value; every loop pass replaces it with the DataSet
            // from objSync.
            DataSet dsSR = new DataSet();
            long ServerMaxID, LocaMaxID;
            // DefaultView is the one view owned by the table, so the RowFilter set here stays on
            // dsServerMaxIDs.Tables[0] after this method. ToTable copies only the matching rows,
            // and Rows[0] throws if the filter matches none.
            DataView view = dsServerMaxIDs.Tables[0].DefaultView;
            view.RowFilter = Msgs.lMsg(-1819144763 ^ -1819243869);
            // A Msgs.lMsg string is prepended to the column value before Convert.ToInt64. The
            // conversion throws, and the method ends, if the joined text is not a valid integer.
            ServerMaxID = Convert.ToInt64(Msgs.lMsg(-1709479544 ^ -1709478598) + view.ToTable().Rows[0][Msgs.lMsg(1695641379 ^ 1695803569)].ToString());

            // The same filter-then-first-row lookup, this time on dsMaxIDs, gives the local
            // starting point for paging.
            view = dsMaxIDs.Tables[0].DefaultView;
            view.RowFilter = Msgs.lMsg(~-488717344 ^ 488881017);
            LocaMaxID = Convert.ToInt64(Msgs.lMsg(-1731946782 ^ -1731947952) + view.ToTable().Rows[0][Msgs.lMsg(unchecked(-1245844810 - 905989638) ^ 2143230754)].ToString());
            // With ReloadProducts set, paging starts from zero, so every product up to the server
            // maximum is fetched again.
            if (ReloadProducts)
                LocaMaxID = 0;
            int recordCount = 0;
            int pageCount = 1;
            // Pages products from the server until the local high-water ID reaches the server's
            // maximum. Each page is requested with the last ID seen. The loop also ends on an
            // empty page or on a page that does not advance that ID.
            while (LocaMaxID < ServerMaxID)
            {
                // The page comes from objSync.Get_Products, not from the private Get_Products
                // further down in this file. The current LocaMaxID is passed as the position to
                // continue from.
                dsSR = objSync.Get_Products(General.BRANCHID, LocaMaxID);

                // Four columns are set to 0 in every row before the page is saved. If one of them
                // is missing, the catch stops the zeroing partway, but the page is still handed to
                // DB below.
                try
                {
                    for (int i = 0; i < dsSR.Tables[0].Rows.Count; i++)
                    {
                        dsSR.Tables[0].Rows[i][Msgs.lMsg(145833670 ^ 145996134)] = 0;
                        dsSR.Tables[0].Rows[i][Msgs.lMsg(-1994914334 ^ -1994751408)] = 0;
                        dsSR.Tables[0].Rows[i][Msgs.lMsg(1048623353 ^ 1048723263)] = 0;
                        dsSR.Tables[0].Rows[i][Msgs.lMsg(-1834523978 ^ -1834730864)] = 0;
                    }
                }
                catch (Exception) { }

                // The whole page table is passed as a single parameter value rather than row by
                // row.
                object[,] parameter = new object[,] { { Msgs.lMsg(-1970786033 << 3 ^ 1413681042), dsSR.Tables[0] } };
                string sResult = DB.ExecuteNonQuery_SP(Msgs.lMsg(-705808684 ^ -705904944), parameter).ToString();
                // An empty page ends paging even when LocaMaxID is still below ServerMaxID.
                recordCount = dsSR.Tables[0].Rows.Count;
                if (recordCount == 0)
                    break;
                long prevMaxID = LocaMaxID;
                // The last row's ID becomes the new position. For example, with ServerMaxID 2500
                // and pages of 1000 rows ending at IDs 1000, 2000 and 2500, the loop runs three
                // times and stops when LocaMaxID reaches 2500.
                LocaMaxID = Convert.ToInt64(Msgs.lMsg(-1799207278 ^ -1799208416) + dsSR.Tables[0].Rows[recordCount - 1][Msgs.lMsg(-539000883 ^ 181166269 ^ -720167624)].ToString());
                // If the last ID does not move past the previous position, the same page would be
                // requested forever; breaking here ends the loop.
                if (LocaMaxID <= prevMaxID)
                    break;

                pageCount++;
                // The count shown is pageCount times the size of the latest page. After a first
                // page of 1000 rows pageCount is 2, so 2000 is displayed.
                SetProgressMessage(Msgs.lMsg(1388102321 ^ 1388201345) + (pageCount * recordCount));
            }

            // Every path that does not throw returns true, including the empty-page and
            // no-progress exits. Exceptions from the max-ID lookups or from objSync propagate to
            // the caller.
            return true;
        }
        /// <summary>
        /// The modified-date and change-ID sets are loaded first because the Upload of modified
        /// rows methods that follow run after them. Uploads run in a fixed sequence inside one try
        /// block, so an exception in any step skips every later master upload and the method
        /// returns false.
        /// </summary>
        private bool UploadMasters()
        {
            try
            {
                // dsModifiedDate and dsProductDbChangeIds are class fields, so each call replaces
                // what the previous call loaded for the upload methods to read.
                dsModifiedDate = objSync.LoadLastProductModifiedDates(General.BRANCHID);
                dsProductDbChangeIds = objSync.LoadLastProductDbChangeIds(General.BRANCHID);
                UploadModifiedProducts();
                UploadModifiedProductBatches();
                UploadModifiedAccLedgers();
                UploadModifiedParties();

                // The full master uploads start only after all four modified-row uploads above
                // have returned without an exception.
                UploadProducts();
                UploadProductBatches();
                UploadProductGroups();
                UploadGroupCategory();
                UploadSections();
                UploadProductCategory();
                UploadPriceCategory();
                UploadUnitOfMeasures();
                UploadTaxCategory();
                UploadWarehouses();
                UploadBrands();
                UploadProductUnits();
                UploadProductBarcodes();
                UploadProductPrices();
                UploadFinancialYears();
                UploadUsers();
                UploadCounter();
                UploadCostCentre();
                UploadParties();
                UploadAccLedgers();
                UploadAccGroups();
                UploadEmpDesignation();
                UploadEmployees();
                UploaSalesManRoutes();
                UploaSalesRoutes();
                UploadVehicles();
            }
            catch (Exception) { return false; }
            return true;
        }

        #endregion DownloadDataFromService

        #region Calling Webservice Method

        /// <summary>
        /// The parameter layout here is shared by every method in this region: one row per
        /// parameter in a two-column object array, key first and value second. The key strings come
        /// from Msgs.lMsg, and the DataSet is returned without checks, so callers must handle empty
        /// or missing tables.
        /// </summary>
        private DataSet Get_PrivilageCards(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-541114197 >> 3 ^ -67639447), BranchID }, { Msgs.lMsg(1820245473 << 3 ^ 1677158180), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(-1819144763 ^ -1819191921), parameters);
            return ds;
        }

        private DataSet Get_Products(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-1983204805 ^ -1983201977), BranchID }, { Msgs.lMsg(unchecked(1718329583 - 1186420164) ^ 532071175), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(~-764925300 ^ 764763471), parameters);
            return ds;
        }

        /// <summary>
        /// Takes a modification time as a third parameter on top of the branch and ID pair used by
        /// Get_ProductBatches.
        /// </summary>
        private DataSet Get_ProductBatch(long BranchID, long MaxID, DateTime dtModifiedtime)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-1732983121 ^ -1732982317), BranchID }, { Msgs.lMsg(unchecked(-887603307 + 7469695) ^ -880233928), MaxID },{ Msgs.lMsg(-1721252522 >> 3 ^ -214982610), dtModifiedtime } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(-1641914110 ^ -1641989718), parameters);
            return ds;
        }

        /// <summary>
        /// Takes a lower and an upper ID, MaxIDFrom and MaxID, instead of the single MaxID used by
        /// the plain getters.
        /// </summary>
        private DataSet Get_ModifiedPrivilageCards(long BranchID, long MaxIDFrom, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(968539812 ^ 968536536), BranchID }, { Msgs.lMsg(-1983204805 ^ -1983255843), MaxIDFrom }, { Msgs.lMsg(1476130512 ^ 1475968764), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(unchecked(-(742741042)) ^ -742788304), parameters);
            return ds;
        }

        /// <summary>
        /// Sends five parameters: branch, the ID range, a modification time and a change ID.
        /// Get_ModifiedProductBatches below has the same shape.
        /// </summary>
        private DataSet Get_ModifiedProducts(long BranchID, long MaxIDFrom, long MaxID, DateTime dtModifiedtime, long _dbChangeID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(~-1135018045 ^ 1135021888), BranchID }, { Msgs.lMsg(~-1135018045 ^ 1134844122), MaxIDFrom }, { Msgs.lMsg(-1721252522 >> 3 ^ -215060346), MaxID }, { Msgs.lMsg(~502274519 ^ -502481236), dtModifiedtime }, { Msgs.lMsg(-1615457486 ^ -1615512708), _dbChangeID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(-1799207278 ^ -1799282726), parameters);
            return ds;
        }

        private DataSet Get_ModifiedProductBatches(long BranchID, long MaxIDFrom, long MaxID, DateTime dtModifiedtime, long _dbChangeID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-201448498 ^ -201446222), BranchID }, { Msgs.lMsg(unchecked(687596410 + -2080646420) ^ -1393236352), MaxIDFrom }, { Msgs.lMsg(-504994677 ^ -505090905), MaxID }, { Msgs.lMsg(414346570 ^ 414266830), dtModifiedtime }, { Msgs.lMsg(706847848 ^ 706907174), _dbChangeID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(-2108085056 ^ -719111177 ^ 1467568031), parameters);
            return ds;
        }

        /// <summary>
        /// Carries the ID range and modification time but no change ID, like Get_ModifiedAccLedgers
        /// below.
        /// </summary>
        private DataSet Get_ModifiedParties(long BranchID, long MaxIDFrom, long MaxID, DateTime dtModifiedtime)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-1799312288 ^ 640008626 ^ -1293589842), BranchID }, { Msgs.lMsg(-1819144763 ^ -1819192029), MaxIDFrom }, { Msgs.lMsg(-1914705291 << 4 ^ -570675332), MaxID }, { Msgs.lMsg(-534132858 ^ -534077694), dtModifiedtime } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(unchecked(-(-1420993334)) ^ 1420950192), parameters);
            return ds;
        }

        private DataSet Get_ModifiedAccLedgers(long BranchID, long MaxIDFrom, long MaxID, DateTime dtModifiedtime)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(unchecked(-1447375287 + 983201951) ^ -464172652), BranchID }, { Msgs.lMsg(1048623353 ^ 1048829983), MaxIDFrom }, { Msgs.lMsg(-1731946782 ^ -1731846450), MaxID }, { Msgs.lMsg(-1607575574 ^ -1607659666), dtModifiedtime } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(2055333028 >> 3 ^ 257123670), parameters);
            return ds;
        }

        private DataSet Get_ProductBatches(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-1799207278 ^ -1799206418), BranchID }, { Msgs.lMsg(unchecked(-1447375287 + 983201951) ^ -464007484), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(-775750605 << 1 ^ -1551457694), parameters);
            return ds;
        }
        private DataSet Get_GroupCategory(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-1011759575 ^ -513265045 ^ 584710974), BranchID }, { Msgs.lMsg(586915885 ^ 586754049), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(1560881942 ^ 1560965412), parameters);
            return ds;
        }
        private DataSet Get_Sections(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(1048623353 ^ 1048622981), BranchID }, { Msgs.lMsg(524290102 ^ 524451866), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(1212800876 << 3 ^ 1112383754), parameters);
            return ds;
        }
        private DataSet Get_ProductGroups(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-1988907930 >> 4 ^ -124308038), BranchID }, { Msgs.lMsg(436475940 ^ 436637704), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(~502274519 ^ -502481744), parameters);
            return ds;
        }

        private DataSet Get_PriceCategory(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(1175585614 ^ 1175587890), BranchID }, { Msgs.lMsg(-694858977 ^ -694697165), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(278517871 ^ 1078604920 ^ 1355855571), parameters);
            return ds;
        }

        private DataSet Get_PDCStatus(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-1220528686 ^ -1220527442), BranchID }, { Msgs.lMsg(-1727461985 ^ -1727296077), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(~-932488315 ^ 932707978), parameters);
            return ds;
        }

        /// <summary>
        /// Takes the branch ID only, with no ID position; Get_ConvertedTransactions below does the
        /// same.
        /// </summary>
        private DataSet Get_UpdateTransMasters(long BranchID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-140861387 >> 6 ^ -2202116), BranchID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(-775750605 << 1 ^ -1551457470), parameters);
            return ds;
        }

        private DataSet Get_ConvertedTransactions(long BranchID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-271917555 ^ -271920783), BranchID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(171353070 ^ 171309186), parameters);
            return ds;
        }

        private DataSet Get_Warehouses(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-1641914110 ^ -1641910658), BranchID }, { Msgs.lMsg(-1209302347 ^ -1209464167), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(unchecked(1727282121 - -699093363) ^ -1868769652), parameters);
            return ds;
        }

        private DataSet Get_Brands(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-892907769 ^ -892911493), BranchID }, { Msgs.lMsg(365154630 ^ 364992874), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(1175585614 ^ 1175541934), parameters);
            return ds;
        }

        /// <summary>
        /// The branch key expression here is the same as in Get_GroupCategory, so both send the
        /// same key string.
        /// </summary>
        private DataSet Get_Counter(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-1011759575 ^ -513265045 ^ 584710974), BranchID }, { Msgs.lMsg(~-863008554 ^ 863174405), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(-745542439 >> 6 ^ -11705415), parameters);
            return ds;
        }

        private DataSet Get_Employees(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-705808684 ^ -705807960), BranchID }, { Msgs.lMsg(-1641914110 ^ -1642010322), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(-1731946782 ^ -1731736888), parameters);
            return ds;
        }

        private DataSet Get_ProductCategory(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(~-863008554 ^ 863008853), BranchID }, { Msgs.lMsg(unchecked(-654843837 - -13757856) ^ -640989745), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(1212800876 << 3 ^ 1112385326), parameters);
            return ds;
        }

        private DataSet Get_ProductUnits(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(unchecked(-654843837 - -13757856) ^ -641088865), BranchID }, { Msgs.lMsg(-827944206 ^ -828106018), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(1312103534 ^ -1124826569 ^ -222117337), parameters);
            return ds;
        }

        private DataSet Get_ProductPrices(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(414346570 ^ 414343734), BranchID }, { Msgs.lMsg(unchecked(-1490932268 + -2005003783) ^ 799193057), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(-1607575574 ^ -1607660734), parameters);
            return ds;
        }

        /// <summary>
        /// Uses the same branch key expression as Get_Products, so both send the same key string.
        /// </summary>
        private DataSet Get_ProductBarcodes(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-1983204805 ^ -1983201977), BranchID }, { Msgs.lMsg(unchecked(-2025694804 - -154890712) ^ -1870707800), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(1048623353 ^ 1048831021), parameters);
            return ds;
        }

        private DataSet Get_FinancialYears(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(unchecked(1718329583 - 1186420164) ^ 531907671), BranchID }, { Msgs.lMsg(436475940 ^ 436637704), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(1348187117 << 5 ^ 192225442), parameters);
            return ds;
        }

        private DataSet Get_Users(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(828087305 ^ 828085109), BranchID }, { Msgs.lMsg(unchecked(917494612 + 1729351190) ^ -1648287418), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(-2051896165 ^ -2051944025), parameters);
            return ds;
        }

        private DataSet Get_TaxCategory(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(1070534258 ^ 1070530830), BranchID }, { Msgs.lMsg(950252731 >> 5 ^ 29857161), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(unchecked(-887603307 + 7469695) ^ -880187572), parameters);
            return ds;
        }

        /// <summary>
        /// The last getter, following the same branch and MaxID pattern as the others.
        /// </summary>
        private DataSet Get_UnitOfMeasures(long BranchID, long MaxID)
        {
            object[,] parameters = new object[,] { { Msgs.lMsg(-1579115469 ^ -1579117745), BranchID }, { Msgs.lMsg(-256082568 ^ -255920812), MaxID } };
            DataSet ds = DB.ExecuteQuery_SP(Msgs.lMsg(589326010 ^ 589511482), parameters);
            return ds;
        }

        #endregion Calling Webservice Method
    }
}
