/*
 * Holds one fixed asset's identity, purchase, warranty, insurance and depreciation details as
 * public fields. Save, Edit and Delete send those fields, with the branch from General.BRANCHID
 * and the user from General.USERID, to DB helpers. Save and Edit build the same parameter list and
 * differ only in the procedure name. So a caller fills every field it wants kept, then calls one
 * of them and reads back the converted integer result, with 0 on an exception. The two load
 * methods take only the branch, return whatever DataSet the call yields and do not catch errors.
 */
using System;
using ZenbeVia;
using System.Data;

namespace JalroNia.FAM.Classes
{
    using General = ZenbeVia.General;
    public class FixedAssets
    {
        public int AssetID;
        public string AssetCode;
        public string Barcode;
        public string AssetName;
        public string AssetTypeCode;
        public string AssetTypeName;
        public string ADescription;
        public string Manufacture;
        public string BrandName;
        public string Model;
        public string Colour;
        /// <summary>
        /// This is an int here, while AssetTypes.AssetTypesID is a long. Values taken from that
        /// class or its combo box need converting.
        /// </summary>
        public int AssetTypeID;
        /// <summary>
        /// Date fields left unset stay DateTime.MinValue and are sent as that value by Save and
        /// Edit. Unset strings go as null and unset bools as false.
        /// </summary>
        public DateTime PurchaseDate;
        public double PurchaseCost;
        public string SerialNumber;
        public double Quantity;
        public string AssetCondition;
        public string LocationDescription;
        public string Notes;
        public string Size;
        public string Shape;
        public string AssetStatus;
        public double EstimatedValue;
        public string WarrantyType;
        public DateTime WarrantyExpiryDate;
        public string InsuredBy;
        public string InsurancePolicy;
        public DateTime InsuredUntil;
        public int Life;
        public bool MaintainDepreciation;
        /// <summary>
        /// This class does not compute these depreciation amounts or dates. The caller must fill
        /// them before Save or Edit, or they go as 0 and DateTime.MinValue.
        /// </summary>
        public double MonthlyDepreciationAmount;
        public double TotalDepreciationAmount;
        public double ScrapValue;
        public DateTime DepreciationStartsDate;
        public DateTime DepreciationEndDate;
        public DateTime CreatedDate;
        public DateTime ModifiedDate;
        public int CreatedUserID;
        public int ModifiedUserID;
        public bool IsActive;
        /// <summary>
        /// This is an int here, while AssetDepartment.AssetDepartmentID is a long.
        /// </summary>
        public int AssetDepartmentID;

        public FixedAssets()
        {
            AssetID = 0;
            AssetTypeID = 0;
            Life = 0;
            PurchaseCost = 0;
            EstimatedValue = 0;
            MonthlyDepreciationAmount = 0;
            TotalDepreciationAmount = 0;
            ScrapValue = 0;
            Quantity = 0;
            AssetDepartmentID = 0;
        }
        public int Save()
        {
            // This local shadows the field, so the parameter reads this.AssetID explicitly. The
            // field is never updated from the result.
            int AssetID = 0;
            // Both @CreatedUserID and @ModifiedUserID take General.USERID at call time, not the
            // CreatedUserID and ModifiedUserID fields. CreatedDate, ModifiedDate, AssetTypeCode
            // and AssetTypeName are not sent.
            Object[,] ParaArr = new Object[,]
            {
                {"@AssetID", this.AssetID },
                {"@BranchID", General.BRANCHID},
                {"@AssetCode", AssetCode},
                {"@Barcode", Barcode},
                {"@AssetName", AssetName},
                {"@AssetTypeID", AssetTypeID},
                {"@ADescription", ADescription},
                {"@Manufacture", Manufacture},
                {"@BrandName", BrandName},
                {"@Model", Model},
                {"@Colour", Colour},
                {"@AssetDepartmentID", AssetDepartmentID},
                {"@PurchaseDate", PurchaseDate},
                {"@PurchaseCost", PurchaseCost},
                {"@SerialNumber", SerialNumber},
                {"@Quantity", Quantity},
                {"@AssetCondition", AssetCondition},
                {"@LocationDescription", LocationDescription},
                {"@Notes", Notes},
                {"@Size", Size},
                {"@Shape", Shape},
                {"@AssetStatus", AssetStatus},
                {"@EstimatedValue", EstimatedValue},
                {"@WarrantyType", WarrantyType},
                {"@WarrantyExpiryDate", WarrantyExpiryDate},
                {"@InsuredBy", InsuredBy},
                {"@InsurancePolicy", InsurancePolicy},
                {"@InsuredUntil", InsuredUntil},
                {"@Life", Life},
                {"@MaintainDepreciation", MaintainDepreciation},
                {"@MonthlyDepreciationAmount", MonthlyDepreciationAmount},
                {"@TotalDepreciationAmount", TotalDepreciationAmount},
                {"@ScrapValue", ScrapValue},
                {"@DepreciationStartsDate", DepreciationStartsDate},
                {"@DepreciationEndDate", DepreciationEndDate},
                {"@IsActive", IsActive},
                {"@CreatedUserID", General.USERID},
                {"@ModifiedUserID", General.USERID}
            };

            try
            {
                // The helper's return value is converted to int and returned whether it is
                // positive or not. Only a throw in the call or the conversion leaves the local at
                // 0. For example, a result of 5 returns 5, a result of -1 returns -1, and a DBNull
                // result throws and returns 0.
                AssetID = Convert.ToInt32(DB.ExecuteNonQuery_SP("spFAM_FixedAssets_Insert", ParaArr));
                if (AssetID > 0)
                {
                    return AssetID;
                }
            }
            catch (Exception)
            {
            }
            return AssetID;
        }

        public int Edit()
        {
            // This shadows the field as in Save. this.AssetID must already hold the record to
            // change, because Edit sends it as @AssetID.
            int AssetID = 0;
            Object[,] ParaArr = new Object[,]
            {
                {"@AssetID", this.AssetID },
                {"@BranchID", General.BRANCHID},
                {"@AssetCode", AssetCode},
                {"@Barcode", Barcode},
                {"@AssetName", AssetName},
                {"@AssetTypeID", AssetTypeID},
                {"@ADescription", ADescription},
                {"@Manufacture", Manufacture},
                {"@BrandName", BrandName},
                {"@Model", Model},
                {"@Colour", Colour},
                {"@AssetDepartmentID", AssetDepartmentID},
                {"@PurchaseDate", PurchaseDate},
                {"@PurchaseCost", PurchaseCost},
                {"@SerialNumber", SerialNumber},
                {"@Quantity", Quantity},
                {"@AssetCondition", AssetCondition},
                {"@LocationDescription", LocationDescription},
                {"@Notes", Notes},
                {"@Size", Size},
                {"@Shape", Shape},
                {"@AssetStatus", AssetStatus},
                {"@EstimatedValue", EstimatedValue},
                {"@WarrantyType", WarrantyType},
                {"@WarrantyExpiryDate", WarrantyExpiryDate},
                {"@InsuredBy", InsuredBy},
                {"@InsurancePolicy", InsurancePolicy},
                {"@InsuredUntil", InsuredUntil},
                {"@Life", Life},
                {"@MaintainDepreciation", MaintainDepreciation},
                {"@MonthlyDepreciationAmount", MonthlyDepreciationAmount},
                {"@TotalDepreciationAmount", TotalDepreciationAmount},
                {"@ScrapValue", ScrapValue},
                {"@DepreciationStartsDate", DepreciationStartsDate},
                {"@DepreciationEndDate", DepreciationEndDate},
                {"@IsActive", IsActive},
                {"@CreatedUserID", General.USERID},
                {"@ModifiedUserID", General.USERID}
            };

            try
            {
                // The branch on a positive result returns the same local as the fall-through, so
                // the caller gets the converted result or 0 after an exception.
                AssetID = Convert.ToInt32(DB.ExecuteNonQuery_SP("spFAM_FixedAssets_Update", ParaArr));
                if (AssetID > 0)
                {
                    return AssetID;
                }
            }
            catch (Exception)
            {
            }
            return AssetID;
        }

        public int Delete()
        {
            // Only the asset ID and branch are sent, so the remaining fields may be unset when
            // deleting.
            int AssetID = 0;
            Object[,] ParaArr = new Object[,]
            {
                {"@AssetID", this.AssetID },
                {"@BranchID", General.BRANCHID},
            };

            try
            {
                // The converted result is returned straight away. Only an exception reaches the 0
                // returned below.
                AssetID = Convert.ToInt32(DB.ExecuteNonQuery_SP("spFAM_FixedAssets_Delete", ParaArr));
                return AssetID;
            }
            catch (Exception)
            {
            }
            return AssetID;
        }

        public DataSet LoadFixedAssetRegister()
        {
            DataSet ds = new DataSet();

            Object[,] ParaArr = new Object[,]
            {
                {"@BranchID", General.BRANCHID},
            };

            // There is no try/catch here, so a failure in the call propagates to the caller,
            // unlike in Save, Edit and Delete. The DataSet created above is replaced by whatever
            // the call returns.
            ds = DB.ExecuteQuery_SP("spFAM_LoadAllFixedAssets", ParaArr);
            return ds;
        }

        public DataSet LoadFixedAssetRegisterForDepricationProcessing()
        {
            DataSet ds = new DataSet();

            Object[,] ParaArr = new Object[,]
            {
                {"@BranchID", General.BRANCHID},
            };

            // This load uses a separate procedure for the depreciation run and likewise lets
            // exceptions reach the caller. The caller must read the tables it needs from the
            // returned set.
            ds = DB.ExecuteQuery_SP("spFAM_FixedAssetDepreciationProcess_pulldata", ParaArr);
            return ds;
        }
    }
}
