-- Purchase (issue 31): the purchase invoice, return, order, estimate, goods receipt windows' own procedures
-- (JalroNia.Inventory.Transactions.frmPurchaseInvoice, frmPurchaseReturn, frmPurchaseOrders ...). The vouchers
-- themselves are saved by the INVTX procedures (procedures-invtx.sql).
SET sql_mode = 'MSSQL';

DELIMITER //

DELIMITER ;
