/*
 * Carries a grid's display style, with colours stored as ints, a font and word wrap, and saves it
 * through two stored procedures. SaveMaster sends the grid-level fields keyed by GridCode, and
 * SaveDetails sends one column's settings for a given GridDesignMasterID. Both add the current
 * branch from ZenbeVia.General, convert the scalar result to an int and return 0 when the call
 * throws.
 */
using System;
using ZenbeVia;

namespace JalroNia.General.Classes
{
    public class GridDesign
    {
        public string GridCode, Title;
        
        //Grid Level
        public int BackColour, BackColourHead, ForeColour, ForeColourHead, GridColour, GridColourHead, AlternativeColour;
        public string FontName;
        public float FontSize;
        public bool FontBold;
        public bool WordWrap;
        public GridDesign()
        {
        }

        public int SaveMaster()
        {
            int Result = 0;
            try
            {
                // UserID is sent only with the master row, and the details call gets no grid code,
                // so a detail row refers to its master only through the ID passed in.
                object[,] Values = { { "BranchID", ZenbeVia.General.BRANCHID }, { "GridCode", GridCode }, { "Title", Title }, { "BackColour", BackColour }, { "BackColourHead", BackColourHead }, { "ForeColour", ForeColour }, { "ForeColourHead", ForeColourHead }, { "GridColour", GridColour },  { "GridColourHead", GridColourHead }, { "AlternativeColour", AlternativeColour }, { "FontName", FontName }, { "FontSize", FontSize }, { "FontBold", FontBold },  { "WordWrap", WordWrap }, { "UserID", ZenbeVia.General.USERID } };
                Result = Convert.ToInt32(DB.ExecuteScalar_SP("sp_GridDesign_Save", Values));
            }
            catch (Exception)
            {
                return 0;
            }
            return Result;
        }

        /// <summary>
        /// FontBold and FontSize here are parameters that hide the same-named fields, so each
        /// column sends its own values and the grid-level font settings are not used.
        /// </summary>
        public int SaveDetails(long GridDesignMasterID, int ColumnIndex, string ColumnName, string ColumnText, float ColumnWidth, int DisplayOrder,  int Alignment, bool FontBold, int FontColour, float FontSize)
        {
            int Result;
            try
            {
                object[,] Values = { { "GridDesignMasterID", GridDesignMasterID }, { "ColumnIndex", ColumnIndex }, { "ColumnName", ColumnName }, { "ColumnText", ColumnText }, { "ColumnWidth", ColumnWidth }, { "DisplayOrder", DisplayOrder }, { "Alignment", Alignment },  { "FontBold", FontBold }, { "FontColour", FontColour }, { "FontSize", FontSize }, { "BranchID", ZenbeVia.General.BRANCHID } };
                Result = Convert.ToInt32(DB.ExecuteScalar_SP("sp_GridDesign_SaveDetails", Values));
                return Result;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
