using System;

namespace JalroNia.General
{
    partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        // Private Methods 

        private void PrintWinBarcodeUnit2()
        {
            try
            {
                bool Sta = false;
                WinBarCode GShopLabel = new WinBarCode(2);
                string ParCode = "";
                bool Mass = false;
                int j = 0;
                int count = 0;
                if ((Convert.ToInt32("0" + txtEndRow.Text) > 0))
                {
                    count = Convert.ToInt32("0" + txtEndRow.Text);
                }
                else
                    count = dgvInventory.Rows.Count;

                for (j = 0; (j <= (count - 1)); j++)
                {
                    if ((dgvInventory.Rows[j].Cells["PRODUCTCODE"].FormattedValue.ToString() == ""))
                    {
                        break;
                    }
                    if ((dgvInventory.Rows[j].Cells["PRODUCTID"].FormattedValue.ToString() == "0" | Mass))
                    {
                        int Cty = 0;
                        if ((dgvInventory.Rows[j].Cells["QUANTITY"].FormattedValue.ToString() == "Quantity"))
                            continue;
                        Cty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["QUANTITY"].FormattedValue.ToString()));
                        if ((Cty > 0))
                        {
                            GShopLabel.AutoBarCode = "AAA" + dgvInventory.Rows[j].Cells["UNIT2Barcode"].FormattedValue.ToString();
                            GShopLabel.Unit2Barcode = dgvInventory.Rows[j].Cells["UNIT2Barcode"].FormattedValue.ToString();
                            GShopLabel.PackingQty2 = dgvInventory.Rows[j].Cells["Unit2Qty"].FormattedValue.ToString();
                            GShopLabel.ProductCode = dgvInventory.Rows[j].Cells["PRODUCTCODE"].FormattedValue.ToString();
                            GShopLabel.ProductName = dgvInventory.Rows[j].Cells["PRODUCTNAME"].FormattedValue.ToString();
                            GShopLabel.PartyCode = dgvInventory.Rows[j].Cells["PARTYCODE"].FormattedValue.ToString();
                            GShopLabel.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[j].Cells["PRODUCTID"].FormattedValue.ToString());
                            GShopLabel.Size = dgvInventory.Rows[j].Cells["SIZE"].FormattedValue.ToString();
                            GShopLabel.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["PPRICE"].FormattedValue.ToString());
                            GShopLabel.Cost = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["Cost"].FormattedValue.ToString());
                            GShopLabel.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["SPRICE"].FormattedValue.ToString());
                            GShopLabel.MRP = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["MRP"].FormattedValue.ToString());
                            GShopLabel.MSP = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["MSP"].FormattedValue.ToString());
                            GShopLabel.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["VATPERC"].FormattedValue.ToString());
                            double pp = 0;
                            pp = GShopLabel.SPrice * (1 + GShopLabel.VatPerc / 100);
                            GShopLabel.SPriceWithVAT = Math.Round(pp, 3);
                            GShopLabel.MBarcode = dgvInventory.Rows[j].Cells["Col_MBarcode"].FormattedValue.ToString();
                            GShopLabel.Batch = dgvInventory.Rows[j].Cells["BATCH"].FormattedValue.ToString();
                            GShopLabel.ExpDate = dgvInventory.Rows[j].Cells["EXPIRYDATE"].FormattedValue.ToString();
                            GShopLabel.ExpDays = dgvInventory.Rows[j].Cells["RoomNo"].FormattedValue.ToString();
                            GShopLabel.MfdDate = dgvInventory.Rows[j].Cells["MfdDate"].FormattedValue.ToString();
                            GShopLabel.SINo = (j + 1).ToString();
                            GShopLabel.Qty = Cty;
                            GShopLabel.PartyCode = ParCode;
                            GShopLabel.Unit = dgvInventory.Rows[j].Cells["UNIT"].FormattedValue.ToString();
                            GShopLabel.Batch = "";
                            GShopLabel.VocuherNo = "";
                            GShopLabel.TransDate = DateTime.Now.ToShortDateString();
                            GShopLabel.ExpiryDescription = txtExpDesc.Text;
                            GShopLabel.PackingDate = txtPackDate.Text;
                            GShopLabel.PrintLabel(Cty);
                            dgvInventory.Rows[j].Cells["SNO"].Value = "P";
                            Sta = true;
                        }
                    }
                }

                if (Sta)
                    GShopLabel.EndPrinting();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void PrintBarcodeUnit3()
        {
            try
            {
                bool Sta = false;
                BarCode GShopLabel = new BarCode(3);
                string ParCode = "";
                bool Mass = false;
                int j = 0;
                int count = 0;
                if ((Convert.ToInt32("0" + txtEndRow.Text) > 0))
                {
                    count = Convert.ToInt32("0" + txtEndRow.Text);
                }
                else
                    count = dgvInventory.Rows.Count;

                for (j = 0; (j <= (count - 1)); j++)
                {
                    if ((dgvInventory.Rows[j].Cells["PRODUCTCODE"].FormattedValue.ToString() == ""))
                    {
                        break;
                    }
                    if ((dgvInventory.Rows[j].Cells["PRODUCTID"].FormattedValue.ToString() == "0" | Mass))
                    {
                        int Cty = 0;
                        if ((dgvInventory.Rows[j].Cells["QUANTITY"].FormattedValue.ToString() == "Quantity"))
                            continue;
                        Cty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["QUANTITY"].FormattedValue.ToString()));
                        if ((Cty > 0))
                        {
                            GShopLabel.AutoBarCode = "AAA" + dgvInventory.Rows[j].Cells["UNIT3Barcode"].FormattedValue.ToString();
                            GShopLabel.Unit3Barcode = dgvInventory.Rows[j].Cells["UNIT3Barcode"].FormattedValue.ToString();
                            GShopLabel.PackingQty3 = dgvInventory.Rows[j].Cells["Unit3Qty"].FormattedValue.ToString();
                            GShopLabel.ProductCode = dgvInventory.Rows[j].Cells["PRODUCTCODE"].FormattedValue.ToString();
                            GShopLabel.ProductName = dgvInventory.Rows[j].Cells["PRODUCTNAME"].FormattedValue.ToString();
                            GShopLabel.PartyCode = dgvInventory.Rows[j].Cells["PARTYCODE"].FormattedValue.ToString();
                            GShopLabel.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[j].Cells["PRODUCTID"].FormattedValue.ToString());
                            GShopLabel.Size = dgvInventory.Rows[j].Cells["SIZE"].FormattedValue.ToString();
                            GShopLabel.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["PPRICE"].FormattedValue.ToString());
                            GShopLabel.Cost = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["Cost"].FormattedValue.ToString());
                            GShopLabel.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["SPRICE"].FormattedValue.ToString());
                            GShopLabel.MRP = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["MRP"].FormattedValue.ToString());
                            GShopLabel.MSP = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["MSP"].FormattedValue.ToString());
                            GShopLabel.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["VATPERC"].FormattedValue.ToString());
                            double pp = 0;
                            pp = GShopLabel.SPrice * (1 + GShopLabel.VatPerc / 100);
                            GShopLabel.SPriceWithVAT = Math.Round(pp, 3);
                            GShopLabel.MBarcode = dgvInventory.Rows[j].Cells["Col_MBarcode"].FormattedValue.ToString();
                            GShopLabel.Batch = dgvInventory.Rows[j].Cells["BATCH"].FormattedValue.ToString();
                            GShopLabel.ExpDate = dgvInventory.Rows[j].Cells["EXPIRYDATE"].FormattedValue.ToString();
                            GShopLabel.ExpDays = dgvInventory.Rows[j].Cells["RoomNo"].FormattedValue.ToString();
                            GShopLabel.MfdDate = dgvInventory.Rows[j].Cells["MfdDate"].FormattedValue.ToString();
                            GShopLabel.SINo = (j + 1).ToString();
                            GShopLabel.Qty = Cty;
                            GShopLabel.PartyCode = ParCode;
                            GShopLabel.Unit = dgvInventory.Rows[j].Cells["UNIT"].FormattedValue.ToString();
                            GShopLabel.Batch = "";
                            GShopLabel.VocuherNo = "";
                            GShopLabel.TransDate = DateTime.Now.ToShortDateString();
                            GShopLabel.ExpiryDescription = txtExpDesc.Text;
                            GShopLabel.PackingDate = txtPackDate.Text;
                            GShopLabel.AddLabels(Cty);
                            dgvInventory.Rows[j].Cells["SNO"].Value = "P";
                            Sta = true;
                        }
                    }
                }

                if (Sta)
                    GShopLabel.PrintLabel();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void PrintWinBarcodeUnit3()
        {
            try
            {
                bool Sta = false;
                WinBarCode GShopLabel = new WinBarCode(3);
                string ParCode = "";
                bool Mass = false;
                int j = 0;
                int count = 0;
                if ((Convert.ToInt32("0" + txtEndRow.Text) > 0))
                {
                    count = Convert.ToInt32("0" + txtEndRow.Text);
                }
                else
                    count = dgvInventory.Rows.Count;

                for (j = 0; (j <= (count - 1)); j++)
                {
                    if ((dgvInventory.Rows[j].Cells["PRODUCTCODE"].FormattedValue.ToString() == ""))
                    {
                        break;
                    }
                    if ((dgvInventory.Rows[j].Cells["PRODUCTID"].FormattedValue.ToString() == "0" | Mass))
                    {
                        int Cty = 0;
                        if ((dgvInventory.Rows[j].Cells["QUANTITY"].FormattedValue.ToString() == "Quantity"))
                            continue;
                        Cty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["QUANTITY"].FormattedValue.ToString()));
                        if ((Cty > 0))
                        {
                            GShopLabel.AutoBarCode = "AAA" + dgvInventory.Rows[j].Cells["UNIT3Barcode"].FormattedValue.ToString();
                            GShopLabel.Unit3Barcode = dgvInventory.Rows[j].Cells["UNIT3Barcode"].FormattedValue.ToString();
                            GShopLabel.PackingQty3 = dgvInventory.Rows[j].Cells["Unit3Qty"].FormattedValue.ToString();
                            GShopLabel.ProductCode = dgvInventory.Rows[j].Cells["PRODUCTCODE"].FormattedValue.ToString();
                            GShopLabel.ProductName = dgvInventory.Rows[j].Cells["PRODUCTNAME"].FormattedValue.ToString();
                            GShopLabel.PartyCode = dgvInventory.Rows[j].Cells["PARTYCODE"].FormattedValue.ToString();
                            GShopLabel.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[j].Cells["PRODUCTID"].FormattedValue.ToString());
                            GShopLabel.Size = dgvInventory.Rows[j].Cells["SIZE"].FormattedValue.ToString();
                            GShopLabel.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["PPRICE"].FormattedValue.ToString());
                            GShopLabel.Cost = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["Cost"].FormattedValue.ToString());
                            GShopLabel.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["SPRICE"].FormattedValue.ToString());
                            GShopLabel.MRP = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["MRP"].FormattedValue.ToString());
                            GShopLabel.MSP = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["MSP"].FormattedValue.ToString());
                            GShopLabel.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["VATPERC"].FormattedValue.ToString());
                            double pp = 0;
                            pp = GShopLabel.SPrice * (1 + GShopLabel.VatPerc / 100);
                            GShopLabel.SPriceWithVAT = Math.Round(pp, 3);
                            GShopLabel.MBarcode = dgvInventory.Rows[j].Cells["Col_MBarcode"].FormattedValue.ToString();
                            GShopLabel.Batch = dgvInventory.Rows[j].Cells["BATCH"].FormattedValue.ToString();
                            GShopLabel.ExpDate = dgvInventory.Rows[j].Cells["EXPIRYDATE"].FormattedValue.ToString();
                            GShopLabel.ExpDays = dgvInventory.Rows[j].Cells["RoomNo"].FormattedValue.ToString();
                            GShopLabel.MfdDate = dgvInventory.Rows[j].Cells["MfdDate"].FormattedValue.ToString();
                            GShopLabel.SINo = (j + 1).ToString();
                            GShopLabel.Qty = Cty;
                            GShopLabel.PartyCode = ParCode;
                            GShopLabel.Unit = dgvInventory.Rows[j].Cells["UNIT"].FormattedValue.ToString();
                            GShopLabel.Batch = "";
                            GShopLabel.VocuherNo = "";
                            GShopLabel.TransDate = DateTime.Now.ToShortDateString();
                            GShopLabel.ExpiryDescription = txtExpDesc.Text;
                            GShopLabel.PackingDate = txtPackDate.Text;
                            GShopLabel.PrintLabel(Cty);
                            dgvInventory.Rows[j].Cells["SNO"].Value = "P";
                            Sta = true;
                        }
                    }
                }

                if (Sta)
                    GShopLabel.EndPrinting();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
