/*
 * Defines touch-screen buttons that carry data fields alongside the base button, plus a text box
 * for keypad entry. Every button kind derives from TouchButton, so each gets a 12-point font, a
 * Value of -1 and a Rate of 0 before its own constructor runs. The product, batch and table kinds
 * add public id, unit, tax and occupancy fields, which their constructors only set to zero, false
 * or empty. TouchTextBox, on gaining focus, stores itself as frmTouchSales.ActiveTextBox.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public class TouchButton : ZenbeVia.Windows.Forms.Button
    {
        public long Value;
        public double Rate;
        public TouchButton() 
        {
            Value = -1;
            Rate = 0;
            // The font family name comes from Strings.Decrypt applied to the XOR of the two
            // constants at run time, and the size is fixed at 12.
            this.Font = new Font(Strings.Decrypt(706847848 ^ 706850508), 12);
        }
    }
    public class TouchProductGroup : TouchButton
    {
        /// <summary>
        /// This Rate hides TouchButton.Rate, so they are two separate fields: code holding this
        /// object as a TouchButton reads and writes the base Rate instead.
        /// </summary>
        public double Rate; public int UnitID;//1
        public string UnitName;//2
        public double TaxPerc;//3
        public TouchProductGroup()
        {
            Rate = 0;
            UnitID = 0;//1
            UnitName = "";//2
            TaxPerc = 0;//3
        }
    }
    public class TouchProductButton : TouchButton
    {
        /// <summary>
        /// Rate here also hides the base field, as in TouchProductGroup.
        /// </summary>
        public double Rate; public int ProductID; public int ProductBatchID; public int UnitID;//1
        public string UnitName;//2
        public double TaxPerc;//3
        public int PriceCategoryID;//4
        public int BatchCount;//5
        public int ProductGroupID;//6
        public TouchProductButton()
        {
            Rate = 0; ProductID = 0; ProductBatchID = 0;
            UnitID = 0;//1
            UnitName = "";//2
            TaxPerc = 0;//3
            PriceCategoryID = 0;//4
            BatchCount = 0;//5
            ProductGroupID = 0;//6
        }
    }
    public class TouchProductBatches : TouchButton
    {
        /// <summary>
        /// Rate here also hides the base field, as in TouchProductGroup.
        /// </summary>
        public double Rate; public int ProductID; public int ProductBatchID; public int UnitID;//1
        public string UnitName;//2
        public double TaxPerc;//3
        public int PriceCategoryID;//4
        public TouchProductBatches()
        {
            Rate = 0; ProductID = 0; ProductBatchID = 0;
            UnitID = 0;//1
            UnitName = "";//2
            TaxPerc = 0;//3
            PriceCategoryID = 0;//4
        }
    }
    public class TouchSittingTables : TouchButton
    {
        public int TableID;//1
        public int PriceCategoryID;
        public bool occupied;
        public TouchSittingTables()
        {
            TableID = 0;//1
            PriceCategoryID = 0;//2
            occupied = false;//3
        }
    }
    public class TouchTablesToSplit : TouchButton
    {
        public int TableID;//1
        public long InvTransactionMasterID;
        public bool occupied;
        public TouchTablesToSplit()
        {
            TableID = 0;//1
            InvTransactionMasterID = 0;//2
            occupied = false;//3
        }
    }
    public class TouchTablesToMerge:TouchButton
    {
        /// <summary>
        /// Adds no fields, so it differs from TouchButton only by its type.
        /// </summary>
        public TouchTablesToMerge() {
        }
    }
    /// <summary>
    /// On focus, this box makes itself the target for on-screen keypad entry, here as well as in
    /// General.ActiveTouchTextBox like every touch text box.
    /// </summary>
    public class TouchTextBox : ZenbeVia.Windows.Forms.TouchTextBox
    {
        public TouchTextBox()
        {
            // Subscribing in the constructor means every instance registers on focus without
            // further setup.
            this.Enter += new EventHandler(TouchTextBox_Enter);
        }
        void TouchTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
                // Stores this box in the static frmTouchSales.ActiveTextBox, replacing whichever
                // box was entered before.
                frmTouchSales.ActiveTextBox = this;
            }
            catch (Exception exc)
            {
            }
        }
    }
}
