/*
 * Holds one exchange rate and sends it to stored procedures through ZenbeVia.DB, adding the branch
 * from ZenbeVia.General to every call. Save and Delete return the procedure's scalar as an int, or
 * 0 on any exception. The two read methods both call spCurrencyLoad, but with different
 * parameters.
 */
namespace CydaVo.Masters {
    using System;
    using System.Data;

    public class ExchangeRates {

        /// <summary>
        /// CreatedUserID and CreatedDate are not sent by any method here; the user sent by Save
        /// comes from ZenbeVia.General.USERID.
        /// </summary>
        public int ExchRateID, BaseCurrencyID;
        public string ToCurrency;
        public double Rate;
        public DateTime RateDate;
        public bool CStatus;
        public int CreatedUserID;
        public DateTime CreatedDate;
        public int Save() {
            try {
                object[,] obj = {
                        { "@ExchangeRateID", ExchRateID },
                        { "@BaseCurrencyID", BaseCurrencyID },
                        { "@BranchID", ZenbeVia.General.BRANCHID },
                        { "@ToCurrency", ToCurrency },
                        { "@Rate", Rate },
					    { "@RateDate", RateDate },
                        { "@Status", CStatus },
                        { "@UserID", ZenbeVia.General.USERID }
                    };
                return (System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("BriterelExchangeRatesSave", obj)));
            }
            catch (Exception ex) {
                return 0;
            }
        }
        public int Delete() {
            try {
                object[,] obj = {{ "@ExchangeRateID", ExchRateID },
                              {"@BranchID",ZenbeVia.General.BRANCHID}};
                return (System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spCurrencyRatesDelete", obj)));
            }
            catch (Exception ex) {
                return 0;
            }

        }
        /// <summary>
        /// Filters only by base currency and branch. After an exception, the empty DataSet made at
        /// the start is returned.
        /// </summary>
        public DataSet LoadCurrecyExchangeRates(int CurrencyID) {
            DataSet ds = new DataSet();
            object[,] obj = { 
                { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@BaseCurrencyID", CurrencyID }
			             };
            try {
                ds = ZenbeVia.DB.ExecuteQuery_SP("spCurrencyLoad", obj);
                return ds;
            }
            catch (Exception ex) {
                
                return ds;
            }

        }

        public double GetCurrencyExchangeRate() {
            double value = 0;
            object[,] obj ={{"@BaseCurrencyID",ZenbeVia.Settings.MainSettings.currency},
			                   {"@BranchID",ZenbeVia.General.BRANCHID},
			                   {"@ToCurrency",ToCurrency}};
            DataSet ds = new DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("spCurrencyLoad", obj);
            if (ds.Tables[0].Rows.Count > 0) {
                value = System.Convert.ToDouble(ds.Tables[0].Rows[0]["Rate"].ToString());
            }
            return value;
        }

        public ExchangeRates() {
        }
    }

}
