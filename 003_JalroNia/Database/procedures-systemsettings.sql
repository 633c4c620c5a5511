-- The System menu, part 3: the settings list of the general master view, in MariaDB's SQL (as procedures.sql).
-- Parameters carry the names the program passes ([@Name]); result columns the names it reads.
SET sql_mode = 'MSSQL';

DELIMITER //

-- JalroNia.General.SettingsEntry.LoadSettings (the general master view's SETTINGS list, shortcut UOM or UOM_MASTER for
-- the user types USTC0001 and USTC0002): the branch's settings, each under the value the branch set, else the default
-- (branch 0); its value also as a number, a text and a flag (the columns the list hides); the settings keep no dates.
CREATE PROCEDURE spCRUD_Settings_Load([@BranchID] bigint)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY s.SettingVariable) AS [SI.], s.SettingVariable AS SettingsName, s.SettingValue AS SettingsValue,
         IF(s.BranchID = 0, 'Default', 'Branch') AS SettingsType, b.CompanyID,
         IF(s.SettingValue REGEXP '^-?[0-9]+$', CAST(s.SettingValue AS signed), NULL) AS IntValue, s.SettingValue AS CharValue,
         UPPER(s.SettingValue) IN ('1', 'TRUE', 'YES') AS BoolValue, CAST(NULL AS datetime) AS TimeStamp, CAST(NULL AS datetime) AS AddedDate
  FROM tblMultiSettings s JOIN tblBranch b ON b.BranchID = [@BranchID]
  WHERE s.BranchID = [@BranchID]
     OR (s.BranchID = 0 AND NOT EXISTS (SELECT 1 FROM tblMultiSettings o WHERE o.BranchID = [@BranchID] AND o.SettingVariable = s.SettingVariable))
  ORDER BY s.SettingVariable;
END//

DELIMITER ;
