/*
 * Holds one grid's display settings in public fields and writes them to the database through
 * stored procedures, scoped by the branch in General.BRANCHID. SaveMaster sends the grid-level
 * colours, font and wrapping with branch and user. SaveDetails sends one column's layout keyed by
 * a master id. ResetGridDesings acts on a grid code passed in. Each method returns the procedure's
 * scalar as an int and returns 0 when anything throws, so a failure looks the same as a zero
 * result.
 */
#pragma warning disable

using System;

namespace ZenbeVia
{
    public class GridDesign
    {
        //Master
        public string FormCode;
        public string GridCode;
        public string Title;
        
        public int BackColour;
        public int BackColourHead;
        public int ForeColour;
        public int ForeColourHead;
        public int GridColour;
        public int GridColourHead;
        public int AlternativeColour;

        public string FontName;
        public float FontSize;
        public bool FontBold;
        public bool WordWrap;



        public int SaveMaster()
        {
            try
            {
                // Each row pairs a procedure parameter name with its value, and each name must
                // match the procedure's parameter.
                Object[,] param = {
                    { "@BranchID",General.BRANCHID },
                    { "@GridCode",GridCode },
                    { "@Title",Title },
                    
                    { "@BackColour",BackColour},
                    { "@BackColourHead",BackColourHead },
                    { "@ForeColour",ForeColour},
                    { "@ForeColourHead",ForeColourHead},
                    { "@GridColour",GridColour},
                    { "@GridColourHead",GridColourHead},
                    { "@AlternativeColour",AlternativeColour},

                    { "@FontName",FontName},
                    { "@FontSize",FontSize},
                    { "@FontBold",FontBold},
                    { "@WordWrap",WordWrap},


                    { "@UserID",General.USERID }
                };

                // Convert.ToInt32 turns a null scalar into 0. A DBNull or a non-numeric value
                // throws and falls into the catch, which also yields 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_SaveGridDesignMaster", param));
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// Uses only the branch and the code passed in; none of the instance fields are read.
        /// </summary>
        public int ResetGridDesings(string GridviewCode)
        {
            try
            {
                Object[,] param = {
                    { "@BranchID", General.BRANCHID },
                    {"@GridcodeCode", GridviewCode}
                };

                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_ResetGridviewDesignsBYGridcodeCode", param));
            }
            catch (Exception e)
            {
                return 0;

            }
        }
        
        /// <summary>
        /// Sends one column's settings, so a grid needs one call per column, each with the id of
        /// the master row it belongs to.
        /// </summary>
        public int SaveDetails(long GridDesignMasterID, int ColumnIndex, string ColumnName,string ColumnText, 
            float ColumnWidth, int DisplayIndex,int Alignment, bool FontBold, int FontColour, float FontSize,
            bool IsVisible,bool isReadOnly)
        {
            try
            {
                Object[,] param = {
                    { "@GridDesignMasterID",GridDesignMasterID },
                    { "@ColumnIndex",ColumnIndex},
                    { "@ColumnName",ColumnName},
                    { "@ColumnText",ColumnText},
                    { "@ColumnWidth",ColumnWidth},
                    { "@DisplayIndex",DisplayIndex},
                    { "@Alignment",Alignment},
                    { "@FontBold",FontBold},
                    { "@FontColour",FontColour},
                    { "@FontSize",FontSize},
                    { "@IsVisible",IsVisible},
                    { "@IsReadOnly",isReadOnly},
                    { "@BranchID",General.BRANCHID}
                };

                // As in SaveMaster, 0 comes back both for a zero scalar and for any exception.
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_SaveGridDesignDetail", param));
            }
            catch (Exception e)
            {
                return 0;
            }
        }



    }
}
