-- Stands in for the attendance (punch) device's own database, which the device writes its logs into and which
-- HR > Transactions > Punch Details imports from (frmPunchReportDialog.btnImport_Click reads <name>.[dbo].tbLogs, the
-- name as the window's Config saved it for the branch). Nothing is attached here: the table starts empty, and a test
-- or a try puts in the rows the device would have logged. 003_JalroNia/Database/create.sh makes it afresh with the
-- program's database and sets @user, the program's login, which gets rights on it.
DROP DATABASE IF EXISTS PunchDevice;
CREATE DATABASE PunchDevice CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;

-- A log line per punch: the device's user, when, where (the device's location) and what kind of log it is.
CREATE TABLE PunchDevice.tbLogs (
  LogID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UserId varchar(50) NOT NULL,
  LogDateTime datetime NOT NULL,
  Location varchar(50) NOT NULL DEFAULT '',
  LogType varchar(50) NOT NULL DEFAULT '',
  KEY (LogDateTime)
);

EXECUTE IMMEDIATE CONCAT('GRANT ALL ON PunchDevice.* TO ''', @user, '''@''localhost''');
EXECUTE IMMEDIATE CONCAT('GRANT ALL ON PunchDevice.* TO ''', @user, '''@''127.0.0.1''');
