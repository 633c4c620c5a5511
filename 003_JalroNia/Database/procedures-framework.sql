-- The framework procedures every window calls (grid layouts, the user-action log) and the ZenleTo drop-downs (COMBO).
-- The form access check CHECKUSER2FORMACCESS is in procedures.sql; the language dictionary's procedure is in procedures-system.sql (System).
SET sql_mode = 'MSSQL';
DELIMITER //

-- ---------- Grid layouts (frmGridDesign through ZenbeVia.GridDesign; ZenbeVia DataGridView restores them) ----------

-- GridDesign.SaveMaster: the grid's design in the branch (a design saved again replaces the old one and its columns); its ID.
CREATE PROCEDURE sp_SaveGridDesignMaster([@BranchID] bigint, [@GridCode] varchar(200), [@Title] varchar(200), [@BackColour] int,
  [@BackColourHead] int, [@ForeColour] int, [@ForeColourHead] int, [@GridColour] int, [@GridColourHead] int,
  [@AlternativeColour] int, [@FontName] varchar(100), [@FontSize] float, [@FontBold] boolean, [@WordWrap] boolean, [@UserID] bigint)
BEGIN
  DECLARE vID bigint;
  INSERT INTO tblGridDesignMaster (BranchID, GridCode, Title, BackColour, BackColourHead, ForeColour, ForeColourHead, GridColour,
    GridColourHead, AlternativeColour, FontName, FontSize, FontBold, WordWrap, UserID)
  VALUES ([@BranchID], [@GridCode], [@Title], IFNULL([@BackColour], 0), IFNULL([@BackColourHead], 0), IFNULL([@ForeColour], 0),
    IFNULL([@ForeColourHead], 0), IFNULL([@GridColour], 0), IFNULL([@GridColourHead], 0), IFNULL([@AlternativeColour], 0), [@FontName],
    IFNULL([@FontSize], 0), IFNULL([@FontBold], FALSE), IFNULL([@WordWrap], FALSE), IFNULL([@UserID], 0))
  ON DUPLICATE KEY UPDATE Title = [@Title], BackColour = IFNULL([@BackColour], 0), BackColourHead = IFNULL([@BackColourHead], 0),
    ForeColour = IFNULL([@ForeColour], 0), ForeColourHead = IFNULL([@ForeColourHead], 0), GridColour = IFNULL([@GridColour], 0),
    GridColourHead = IFNULL([@GridColourHead], 0), AlternativeColour = IFNULL([@AlternativeColour], 0), FontName = [@FontName],
    FontSize = IFNULL([@FontSize], 0), FontBold = IFNULL([@FontBold], FALSE), WordWrap = IFNULL([@WordWrap], FALSE),
    UserID = IFNULL([@UserID], 0), ModifiedOn = NOW();
  SELECT GridDesignMasterID INTO vID FROM tblGridDesignMaster WHERE BranchID = [@BranchID] AND GridCode = [@GridCode];
  DELETE FROM tblGridDesignDetails WHERE GridDesignMasterID = vID;
  SELECT vID;
END//

-- GridDesign.SaveDetails: one column of the design; its ID.
CREATE PROCEDURE sp_SaveGridDesignDetail([@GridDesignMasterID] bigint, [@ColumnIndex] int, [@ColumnName] varchar(200),
  [@ColumnText] varchar(200), [@ColumnWidth] float, [@DisplayIndex] int, [@Alignment] int, [@FontBold] boolean, [@FontColour] int,
  [@FontSize] float, [@IsVisible] boolean, [@IsReadOnly] boolean, [@BranchID] bigint)
BEGIN
  INSERT INTO tblGridDesignDetails (GridDesignMasterID, BranchID, ColumnIndex, ColumnName, ColumnText, ColumnWidth, DisplayIndex,
    Alignment, FontBold, FontColour, FontSize, IsVisible, IsReadOnly)
  VALUES ([@GridDesignMasterID], [@BranchID], [@ColumnIndex], [@ColumnName], [@ColumnText], IFNULL([@ColumnWidth], 0),
    IFNULL([@DisplayIndex], 0), IFNULL([@Alignment], 0), IFNULL([@FontBold], FALSE), IFNULL([@FontColour], 0), IFNULL([@FontSize], 0),
    IFNULL([@IsVisible], TRUE), IFNULL([@IsReadOnly], FALSE));
  SELECT LAST_INSERT_ID();
END//

-- GridDesign.ResetGridDesings: the grid's design removed.
CREATE PROCEDURE sp_ResetGridviewDesignsBYGridcodeCode([@BranchID] bigint, [@GridcodeCode] varchar(200))
BEGIN
  DELETE d FROM tblGridDesignDetails d JOIN tblGridDesignMaster m ON m.GridDesignMasterID = d.GridDesignMasterID
  WHERE m.BranchID = [@BranchID] AND m.GridCode = [@GridcodeCode];
  DELETE FROM tblGridDesignMaster WHERE BranchID = [@BranchID] AND GridCode = [@GridcodeCode];
  SELECT ROW_COUNT();
END//

-- DataGridView.LoadGridViewDesignSettings: the grid's colours (no row while it has no design), then one row a column: its
-- display order, width, visibility, read-only, header text, colour and alignment (1 left, 2 centre, 3 right), each with
-- the index of the column it applies to.
CREATE PROCEDURE _spGetGridViewLayout([@BRANCHID] bigint, [@GRIDCODE] varchar(200))
BEGIN
  SELECT BackColour AS BackgroundColor, ForeColour AS ForeColor, GridColour AS GridColor, FontName, FontSize, FontBold, WordWrap
  FROM tblGridDesignMaster WHERE BranchID = [@BRANCHID] AND GridCode = [@GRIDCODE];
  SELECT d.ColumnIndex, d.DisplayIndex, d.ColumnIndex AS VisibleColumnIndex, CAST(d.ColumnWidth AS signed) AS Width,
         d.ColumnIndex AS WidthColumnIndex, d.IsVisible AS Visible, d.ColumnIndex AS EditableColumnIndex, d.IsReadOnly AS ReadOnly,
         d.ColumnIndex AS HeaderTextColumnIndex, d.ColumnText AS HeaderText, d.ColumnIndex AS ForeColorColumnIndex,
         d.FontColour AS ForeColor, d.Alignment AS TextAlignColumnIndex, d.ColumnIndex AS TextAlignIndex,
         d.ColumnIndex AS HeaderTextAlignIndex, d.ColumnName
  FROM tblGridDesignDetails d JOIN tblGridDesignMaster m ON m.GridDesignMasterID = d.GridDesignMasterID
  WHERE m.BranchID = [@BRANCHID] AND m.GridCode = [@GRIDCODE] ORDER BY d.DisplayIndex;
END//

-- frmMasterViewAdvanced (the list windows): a named layout of a grid saved, restored (column binary), cleared.
CREATE PROCEDURE sp_DesignGridView_Save([@brCode] bigint, [@GridId] varchar(200), [@Binary] longtext, [@DesignName] varchar(200))
BEGIN
  INSERT INTO tblDesignGridView (BranchID, GridId, DesignName, [Binary]) VALUES ([@brCode], [@GridId], IFNULL([@DesignName], ''), [@Binary])
  ON DUPLICATE KEY UPDATE [Binary] = [@Binary], ModifiedOn = NOW();
END//

CREATE PROCEDURE sp_DesignGridView_Restore([@brCode] bigint, [@GridId] varchar(200), [@DesignName] varchar(200))
BEGIN
  SELECT [Binary] AS [binary] FROM tblDesignGridView WHERE BranchID = [@brCode] AND GridId = [@GridId] AND DesignName = IFNULL([@DesignName], '');
END//

CREATE PROCEDURE sp_DesignGridView_Clear([@brCode] bigint, [@GridId] varchar(200), [@DesignName] varchar(200))
BEGIN
  DELETE FROM tblDesignGridView WHERE BranchID = [@brCode] AND GridId = [@GridId] AND DesignName = IFNULL([@DesignName], '');
END//

-- The report windows' saved grid layouts, in the same table: ReportFormDevExp (RPTGRIDVIEW_*), ReportFormAdvanced
-- (TBL_GRIDVIEW_DESIGN_*).
CREATE PROCEDURE RPTGRIDVIEW_SAVE([@BranchID] bigint, [@GRID_VIEW_CODE] varchar(200), [@GRID_LAYOUT] longtext, [@Design_Name] varchar(200))
BEGIN
  CALL sp_DesignGridView_Save([@BranchID], [@GRID_VIEW_CODE], [@GRID_LAYOUT], [@Design_Name]);
END//

CREATE PROCEDURE RPTGRIDVIEW_GET([@BranchID] bigint, [@GRID_VIEW_CODE] varchar(200), [@Design_Name] varchar(200))
BEGIN
  SELECT [Binary] AS GRID_LAYOUT FROM tblDesignGridView
  WHERE BranchID = [@BranchID] AND GridId = [@GRID_VIEW_CODE] AND DesignName = IFNULL([@Design_Name], '');
END//

CREATE PROCEDURE RPTGRIDVIEW_DELETE([@BranchID] bigint, [@GRID_VIEW_CODE] varchar(200), [@Design_Name] varchar(200))
BEGIN
  CALL sp_DesignGridView_Clear([@BranchID], [@GRID_VIEW_CODE], [@Design_Name]);
END//

CREATE PROCEDURE TBL_GRIDVIEW_DESIGN_IUD([@COMPANYBRANCH] bigint, [@GRIDVIEWCODE] varchar(200), [@LAYOUTTEXT] longtext, [@DESIGNNAME] varchar(200))
BEGIN
  CALL sp_DesignGridView_Save([@COMPANYBRANCH], [@GRIDVIEWCODE], [@LAYOUTTEXT], [@DESIGNNAME]);
END//

CREATE PROCEDURE TBL_GRIDVIEW_DESIGN_SEL([@COMPANYBRANCH] bigint, [@GRIDVIEWCODE] varchar(200), [@DESIGNNAME] varchar(200))
BEGIN
  SELECT [Binary] AS LAYOUTTEXT FROM tblDesignGridView
  WHERE BranchID = [@COMPANYBRANCH] AND GridId = [@GRIDVIEWCODE] AND DesignName = IFNULL([@DESIGNNAME], '');
END//

CREATE PROCEDURE TBL_GRIDVIEW_DESIGN_RESET([@COMPANYBRANCH] bigint, [@GRIDVIEWCODE] varchar(200), [@DESIGNNAME] varchar(200))
BEGIN
  CALL sp_DesignGridView_Clear([@COMPANYBRANCH], [@GRIDVIEWCODE], [@DESIGNNAME]);
END//

-- ---------- A form's control layout by branch (ZenbeVia.Windows.Forms.FormDesign: BAS_USP_*_FORMDESIGN) ----------

CREATE PROCEDURE BAS_USP_GET_FORMDESIGN([@TYPE] int, [@BRANCH_ID] bigint, [@FORM_CODE] varchar(100))
BEGIN
  SELECT ControlName AS CONTROL_NAME, Width AS WIDTH, Height AS HEIGHT, Top AS [TOP], [Left] AS [LEFT], TabIndex AS TAB_INDEX,
         Visible AS VISIBLE, Enabled AS ENABLED, TabStop AS TAP_STOP, FontSize AS FONT_SIZE
  FROM tblFormDesign WHERE BranchID = [@BRANCH_ID] AND FormCode = [@FORM_CODE] ORDER BY FormDesignID;
END//

CREATE PROCEDURE BAS_USP_RESET_FORMDESIGN([@TYPE] int, [@BRANCH_ID] bigint, [@FORM_CODE] varchar(100))
BEGIN
  DELETE FROM tblFormDesign WHERE BranchID = [@BRANCH_ID] AND FormCode = [@FORM_CODE];
END//

CREATE PROCEDURE BAS_USP_UPDATE_FORMDESIGN([@BUSPROFILE_ID] bigint, [@BRANCH_ID] bigint, [@FORM_CODE] varchar(100),
  [@CONTROL_NAME] varchar(200), [@WIDTH] int, [@HEIGHT] int, [@TOP] int, [@LEFT] int, [@TAB_INDEX] int, [@VISIBLE] boolean,
  [@ENABLED] boolean, [@TAP_STOP] boolean, [@FONT_SIZE] double)
BEGIN
  INSERT INTO tblFormDesign (BranchID, FormCode, ControlName, Width, Height, Top, [Left], TabIndex, Visible, Enabled, TabStop, FontSize)
  VALUES ([@BRANCH_ID], [@FORM_CODE], [@CONTROL_NAME], [@WIDTH], [@HEIGHT], [@TOP], [@LEFT], [@TAB_INDEX], [@VISIBLE], [@ENABLED],
    [@TAP_STOP], [@FONT_SIZE]);
END//

-- ---------- The user-action log (ZenbeVia.General.SaveUserActions / DeleteUserActions) ----------

CREATE PROCEDURE sp_IserUserActions([@BRANCHID] bigint, [@USERID] bigint, [@COUNTERID] bigint, [@ACTIONPERFORMED] varchar(200),
  [@ACTIONNAME] varchar(500), [@ACTIONFORM] varchar(200), [@SYSTEMNAME] varchar(200), [@VOUCHERNO] varchar(100))
BEGIN
  INSERT INTO tblUserActions (BranchID, UserID, CounterID, ActionPerformed, ActionName, ActionForm, SystemName, VoucherNo)
  VALUES (IFNULL([@BRANCHID], 0), IFNULL([@USERID], 0), IFNULL([@COUNTERID], 0), [@ACTIONPERFORMED], [@ACTIONNAME], [@ACTIONFORM],
    [@SYSTEMNAME], [@VOUCHERNO]);
  SELECT LAST_INSERT_ID();
END//

-- The actions older than ACTIONDATE removed (setting KeepUserActionInDays).
CREATE PROCEDURE sp_DeleteUserActions([@BRANCHID] bigint, [@ACTIONDATE] datetime)
BEGIN
  DELETE FROM tblUserActions WHERE BranchID = [@BRANCHID] AND ActionDate < [@ACTIONDATE];
  SELECT ROW_COUNT();
END//

-- ---------- COMBO: the ZenleTo drop-downs ----------

-- CompanyCombo
CREATE PROCEDURE Sp_Get_AllCompanies()
BEGIN
  SELECT CompanyID AS ID, CompanyName AS COMPANYNAME FROM tblCompany ORDER BY CompanyName;
END//

-- BranchCombo (without the default entry): the branches of a company.
CREATE PROCEDURE spListBranchWithoutDefault([@CompanyID] bigint)
BEGIN
  SELECT BranchID AS ID, BranchName AS Name FROM tblBranch WHERE CompanyID = [@CompanyID] ORDER BY BranchID;
END//

-- DummyProductCodeCombo (the purchase windows' code picker in the line): the branch's product codes.
CREATE PROCEDURE Sp_Get_DummyProductCodes([@pvcBranchID] bigint)
BEGIN
  SELECT ProductID AS idcol, ProductCode AS DummyCodeCol FROM tblProducts
  WHERE (BranchID = [@pvcBranchID] OR BranchID = 0) AND IsActive ORDER BY ProductCode;
END//

-- AccGroupCombo (ZenleTo.TestMulticombo): the branch's account groups (AccGroups is the accounts module's table).
CREATE PROCEDURE sp_Getlist([@BranchID] bigint)
BEGIN
  SELECT AccGroupID AS Id, AccountGroupName AS Text FROM AccGroups WHERE BranchID = [@BranchID] ORDER BY AccountGroupName;
END//

DELIMITER ;

-- Procedures called as windows open or show

-- The dashboards and other designs a window stores by category and template name (ZenbeVia.DataStore: the dashboard
-- designer and viewer, the standard voucher templates), by branch; FileBinaryContent is the stored file.
CREATE TABLE IF NOT EXISTS tblDataStore (
  Id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  Category varchar(100) NOT NULL,
  TemplateName varchar(200) NOT NULL,
  FileBinaryContent longblob NULL,
  IsDefault boolean NOT NULL DEFAULT FALSE,
  ModifiedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  UNIQUE (BranchID, Category, TemplateName)
);

DELIMITER //

-- The list windows of Accounts, HR and Fixed Assets (their frmMasterViewAdvanced) restore the layout that the common
-- list window saves (sp_DesignGridView_Save: by branch, grid and the user as design name) by branch and grid only: the
-- one saved last. sp_MastersGridLayout_Select (Accounts) reads Design, spRestoreGridViewLayout (HR) View_Source,
-- SP_RESTORE_DESIGN (Fixed Assets) DESIGN_VIEW; no row while nothing is saved.
CREATE PROCEDURE sp_MastersGridLayout_Select([@BranchID] bigint, [@GridViewCode] varchar(200))
BEGIN
  SELECT [Binary] AS Design FROM tblDesignGridView WHERE BranchID = [@BranchID] AND GridId = [@GridViewCode]
  ORDER BY ModifiedOn DESC LIMIT 1;
END//

CREATE PROCEDURE spRestoreGridViewLayout([@RestoreBranchID] bigint, [@GridViewCode] varchar(200))
BEGIN
  SELECT [Binary] AS View_Source FROM tblDesignGridView WHERE BranchID = [@RestoreBranchID] AND GridId = [@GridViewCode]
  ORDER BY ModifiedOn DESC LIMIT 1;
END//

CREATE PROCEDURE SP_RESTORE_DESIGN([@BRANCHID] bigint, [@DESIGN_CODE] varchar(200))
BEGIN
  SELECT [Binary] AS DESIGN_VIEW FROM tblDesignGridView WHERE BranchID = [@BRANCHID] AND GridId = [@DESIGN_CODE]
  ORDER BY ModifiedOn DESC LIMIT 1;
END//

-- DataStore.Upsert: a design stored (a new one, or the one of that ID / category and name replaced); its ID.
CREATE PROCEDURE UFN_DATASTORE_Upsert([@DatastoreID] bigint, [@BRANCHID] bigint, [@Category] varchar(100),
  [@TemplateName] varchar(200), [@contents] longblob, [@IsDefault] boolean)
BEGIN
  DECLARE vID bigint DEFAULT NULL;
  SELECT Id INTO vID FROM tblDataStore WHERE BranchID = [@BRANCHID]
    AND (Id = IFNULL([@DatastoreID], 0) OR (Category = [@Category] AND TemplateName = [@TemplateName])) LIMIT 1;
  IF IFNULL([@IsDefault], FALSE) THEN
    UPDATE tblDataStore SET IsDefault = FALSE WHERE BranchID = [@BRANCHID] AND Category = [@Category];
  END IF;
  IF vID IS NULL THEN
    INSERT INTO tblDataStore (BranchID, Category, TemplateName, FileBinaryContent, IsDefault)
    VALUES ([@BRANCHID], [@Category], [@TemplateName], [@contents], IFNULL([@IsDefault], FALSE));
    SET vID = LAST_INSERT_ID();
  ELSE
    UPDATE tblDataStore SET Category = [@Category], TemplateName = [@TemplateName], FileBinaryContent = [@contents],
      IsDefault = IFNULL([@IsDefault], FALSE), ModifiedOn = NOW() WHERE Id = vID;
  END IF;
  SELECT vID;
END//

-- DataStore.SelectDatasoreByTemplateName (the dashboard viewer: category Dashboard) and SelectDatasoreByCategory.
CREATE PROCEDURE UFN_DATASTORE_SelectByTemplateName([@BRANCHID] bigint, [@Category] varchar(100), [@TemplateName] varchar(200))
BEGIN
  SELECT Id, Category, TemplateName, FileBinaryContent, IsDefault FROM tblDataStore
  WHERE BranchID = [@BRANCHID] AND Category = [@Category] AND TemplateName = [@TemplateName];
END//

-- The print template picker (frmStdPrintTemplate) reads DataStoreID and PrintFileName.
CREATE PROCEDURE UFN_DATASTORE_SelectByCategory([@BRANCHID] bigint, [@Category] varchar(100))
BEGIN
  SELECT Id, Id AS DataStoreID, Category, TemplateName, TemplateName AS PrintFileName, FileBinaryContent, IsDefault FROM tblDataStore
  WHERE BranchID = [@BRANCHID] AND Category = [@Category] ORDER BY TemplateName;
END//

CREATE PROCEDURE UFN_DATASTORE_SelectByDefaultCategory([@BRANCHID] bigint, [@Category] varchar(100))
BEGIN
  SELECT Id, Id AS DataStoreID, Category, TemplateName, TemplateName AS PrintFileName, FileBinaryContent, IsDefault FROM tblDataStore
  WHERE BranchID = [@BRANCHID] AND Category = [@Category] AND IsDefault;
END//

CREATE PROCEDURE UFN_DATASTORE_SelectByID([@BRANCHID] bigint, [@DataStoreID] bigint)
BEGIN
  SELECT Id, Category, TemplateName, FileBinaryContent, IsDefault FROM tblDataStore WHERE BranchID = [@BRANCHID] AND Id = [@DataStoreID];
END//

CREATE PROCEDURE UFN_DATASTORE_Delete([@DatastoreID] bigint, [@BRANCHID] bigint)
BEGIN
  DELETE FROM tblDataStore WHERE Id = [@DatastoreID] AND BranchID = [@BRANCHID];
  SELECT ROW_COUNT();
END//

DELIMITER ;
