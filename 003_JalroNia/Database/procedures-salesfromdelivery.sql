-- Sales, third file: the sales invoice's check before it makes an invoice from a delivery, in MariaDB's SQL. The voucher
-- tables and their save are INVTX's (tables.sql, procedures-invtx.sql).
SET sql_mode = 'MSSQL';

DELIMITER //

-- frmSalesInvoices.btnLoadDelivery_Click (Create Invoice From Other Voucher, the delivery's number typed, Load): the sales
-- invoice of the window's form already made from that delivery, if any. An invoice made from a delivery keeps the
-- delivery's number as its reference (the Load sets the reference and delivery boxes to it; the save keeps the reference
-- as DeliveryNoteNumber). NARRATION names the invoice by its prefix and number, which the window shows after "Invoice : ".
CREATE PROCEDURE PROC_CHECK_DELIVERY_CREATED([@PrefixONo] varchar(100), [@Branch] bigint, [@FormType] varchar(50))
BEGIN
  SELECT CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS NARRATION, m.InvTransactionMasterID
  FROM tblInvTransactionMaster m
  WHERE m.BranchID = [@Branch] AND m.VoucherType = 'SALES' AND IFNULL(m.Form, '') = IFNULL([@FormType], '')
    AND IFNULL([@PrefixONo], '') <> '' AND m.DeliveryNoteNumber = [@PrefixONo]
  ORDER BY m.InvTransactionMasterID;
END//

DELIMITER ;
