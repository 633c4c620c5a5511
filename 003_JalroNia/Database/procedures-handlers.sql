-- Look-ups that the windows' own key and click handlers reach (the point of sale's payment window, opened by F1), in
-- MariaDB's SQL.
SET sql_mode = 'MSSQL';

DELIMITER //

-- PrivilageCard.LoadLoyaltyCardByCardNoAllBranch (the payment window's card number, Enter): the card of that number in
-- any branch, its holder under the names the window reads and its points (its balance, as
-- BriterelLoyaltyCardsBalanceByCardNo gives it).
CREATE PROCEDURE BriterelLoyaltyCardsLoadByCardNoAllBranch([@BranchID] bigint, [@CardNo] varchar(50))
BEGIN
  SELECT CardsID, CardNumber, CardHolderName AS CustomerName, IFNULL(Mobile, '') AS MobileNumber, IFNULL(Email, '') AS EmailID,
         OpBal AS CurrentPoints, BranchID
  FROM tblPrivilageCard WHERE CardNumber = [@CardNo]
  ORDER BY BranchID <> [@BranchID], CardsID LIMIT 1;
END//

-- PrivilageCard.LoadAllBranchLoyaltyCardByCardNoAllBranch (the payment window's available points link): the card's
-- points in each branch that holds it.
CREATE PROCEDURE BriterelAllBranchLoyaltyCardsLoadByCardNoAllBranch([@BranchID] bigint, [@CardNo] varchar(50))
BEGIN
  SELECT IFNULL(b.BranchName, c.BranchID) AS Branch, c.OpBal AS Point
  FROM tblPrivilageCard c LEFT JOIN tblBranch b ON b.BranchID = c.BranchID
  WHERE c.CardNumber = [@CardNo] ORDER BY c.BranchID;
END//

DELIMITER ;
