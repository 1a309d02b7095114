-- LanmeVel schema: the main database and the documents database, then the first sign-in's rows.
-- MariaDB runs with lower_case_table_names=1 (the code names tables in mixed case).

CREATE DATABASE IF NOT EXISTS `lanmevel`;
USE `lanmevel`;

CREATE TABLE tbluser (ID INT AUTO_INCREMENT PRIMARY KEY, Username VARCHAR(50) NOT NULL UNIQUE, Password CHAR(64) NOT NULL,
  UserType VARCHAR(20) NOT NULL DEFAULT 'USER', Theme VARCHAR(100) NULL);
CREATE TABLE tbluserlogs (ID INT AUTO_INCREMENT PRIMARY KEY, User_ID INT NOT NULL, LogIn DATETIME NOT NULL, LogOut DATETIME NULL);
CREATE TABLE tbluserrights (ID INT AUTO_INCREMENT PRIMARY KEY, User_ID INT NOT NULL, Form VARCHAR(100) NOT NULL,
  `ADD` TINYINT(1) NOT NULL DEFAULT 0, Access VARCHAR(200) NULL);
CREATE TABLE tblsettings (ID INT AUTO_INCREMENT PRIMARY KEY, Basic VARCHAR(50) NULL, Phil VARCHAR(50) NULL);

CREATE TABLE tblemployee (ID INT AUTO_INCREMENT PRIMARY KEY, EmployeeId VARCHAR(20) NULL, Lastname VARCHAR(60) NULL,
  Firstname VARCHAR(60) NULL, Middlename VARCHAR(60) NULL, School_ID INT NULL, Status VARCHAR(40) NULL,
  DateOriginalAppointment DATE NULL);
CREATE TABLE tblitem (ID INT AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(60) NULL, Employee_ID INT NULL, Position_ID INT NULL,
  SalaryGradeStep_ID INT NULL, ItemLocation_ID INT NULL, FPAP_ID INT NULL, AppointmentDate DATE NULL);
CREATE TABLE tblposition (ID INT AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NULL, SalaryGrade_ID INT NULL);
CREATE TABLE tblsalarygrade (ID INT AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(20) NULL);
CREATE TABLE tblsalarygradestep (ID INT AUTO_INCREMENT PRIMARY KEY, SalaryGrade_ID INT NULL, Step INT NULL, Salary DECIMAL(12,2) NULL);
CREATE TABLE tblitemlocation (ID INT AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NULL);
CREATE TABLE tblschool (ID INT AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(150) NULL, Classification VARCHAR(60) NULL, Address VARCHAR(200) NULL);
CREATE TABLE tblfpap (ID INT AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NULL);
CREATE TABLE tblemployeehistory (ID INT AUTO_INCREMENT PRIMARY KEY, Employee_ID INT NULL, Type VARCHAR(40) NULL, History TEXT NULL,
  EntryBy INT NULL, EntryDate DATETIME NULL);
CREATE TABLE tblitemhistory (ID INT AUTO_INCREMENT PRIMARY KEY, Item_ID INT NULL, Type VARCHAR(40) NULL, History TEXT NULL,
  EntryBy INT NULL, EntryDate DATETIME NULL);
CREATE TABLE tblemployeedocuments (ID INT AUTO_INCREMENT PRIMARY KEY, Employee_ID INT NULL, Docs_ID INT NULL, DocType_ID INT NULL,
  Description VARCHAR(200) NULL, EntryDate DATETIME NULL);
CREATE TABLE tblemployeedocuments_setup_static (ID INT AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NULL);
CREATE TABLE tblschooldocuments_setup_static (ID INT AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NULL);
CREATE TABLE tbltrainingdocuments_setup_static (ID INT AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NULL);

CREATE TABLE tblschooldocuments (ID INT AUTO_INCREMENT PRIMARY KEY, School_ID INT NULL, Docs_ID INT NULL, DocType_ID INT NULL,
  Description VARCHAR(200) NULL, EntryDate DATETIME NULL);
CREATE TABLE tbltraining (ID INT AUTO_INCREMENT PRIMARY KEY, Employee_ID INT NULL, Title VARCHAR(200) NULL, DateFrom DATE NULL,
  DateTo DATE NULL, Hours DECIMAL(6,1) NULL, Sponsor VARCHAR(150) NULL);
CREATE TABLE tbleducation (ID INT AUTO_INCREMENT PRIMARY KEY, Employee_ID INT NULL, Level VARCHAR(60) NULL, School VARCHAR(150) NULL,
  Course VARCHAR(150) NULL, YearGraduated INT NULL);
CREATE TABLE tblgradelevelsubject (ID INT AUTO_INCREMENT PRIMARY KEY, Employee_ID INT NULL, GradeLevel VARCHAR(40) NULL, Subject VARCHAR(100) NULL);
CREATE TABLE tblprc (ID INT AUTO_INCREMENT PRIMARY KEY, Employee_ID INT NULL, LicenseNo VARCHAR(40) NULL, Rating DECIMAL(5,2) NULL,
  ExamDate DATE NULL, ValidUntil DATE NULL);
CREATE TABLE tblrating (ID INT AUTO_INCREMENT PRIMARY KEY, Employee_ID INT NULL, Period VARCHAR(40) NULL, Rating DECIMAL(5,3) NULL,
  Adjectival VARCHAR(40) NULL);
CREATE TABLE tblaward (ID INT AUTO_INCREMENT PRIMARY KEY, Employee_ID INT NULL, Award VARCHAR(150) NULL, AwardedBy VARCHAR(150) NULL,
  DateAwarded DATE NULL);
CREATE TABLE tblskill (ID INT AUTO_INCREMENT PRIMARY KEY, Employee_ID INT NULL, Skill VARCHAR(150) NULL);
CREATE TABLE tblleaveapplication (ID INT AUTO_INCREMENT PRIMARY KEY, Employee_ID INT NULL, LeaveType VARCHAR(60) NULL, DateFrom DATE NULL,
  DateTo DATE NULL, Days DECIMAL(5,1) NULL, Status VARCHAR(40) NULL);
CREATE TABLE tblregionpayroll (ID INT AUTO_INCREMENT PRIMARY KEY, EmployeeId VARCHAR(20) NULL, Salary DECIMAL(12,2) NULL, PayrollMonth DATE NULL);

-- The first sign-in: admin / admin, with a right for every ribbon item the designer disables.
INSERT INTO tbluser (Username, Password, UserType) VALUES ('admin', SHA2('admin', 256), 'ADMIN');
INSERT INTO tbluserrights (User_ID, Form, `ADD`, Access) VALUES
  (1, 'btnDashboard', 0, NULL), (1, 'btnPlantilla', 0, NULL), (1, 'btnEmployee', 0, NULL), (1, 'btnTraining', 0, NULL),
  (1, 'btnProfDevSummary', 0, NULL), (1, 'btnNOSA', 0, NULL), (1, 'btnNOSI', 0, NULL), (1, 'btnPrintedReports', 0, NULL),
  (1, 'btnEmployeeLeaveApplication', 0, NULL), (1, 'btnServiceRecords', 0, NULL), (1, 'btnPayroll', 0, NULL),
  (1, 'btnReportPromotion', 0, NULL), (1, 'btnSchoolsSubmission', 0, NULL), (1, 'btnForSubmissionReport', 0, NULL),
  (1, 'btnPositionSetup', 0, NULL), (1, 'btnSchoolSetUp', 0, NULL), (1, 'btnPlantillaLocationSetUp', 0, NULL),
  (1, 'btnSalaryGradesSetUp', 0, NULL), (1, 'btnDocType', 0, NULL), (1, 'barBackUp', 0, NULL),
  (1, 'HR_Employee_Documents', 1, 'VIEW,UPDATE,UPDATE-INFO');
INSERT INTO tblsettings (Basic, Phil) VALUES ('BASIC-01', 'PHIL-01');

CREATE DATABASE IF NOT EXISTS `lanmevel_docs`;
USE `lanmevel_docs`;

CREATE TABLE tblemployeedocuments (ID INT AUTO_INCREMENT PRIMARY KEY, Image LONGBLOB NULL, EntryDate DATETIME DEFAULT CURRENT_TIMESTAMP);
CREATE TABLE tblschooldocuments (ID INT AUTO_INCREMENT PRIMARY KEY, Image LONGBLOB NULL, EntryDate DATETIME DEFAULT CURRENT_TIMESTAMP);
CREATE TABLE tbltrainingdocuments (ID INT AUTO_INCREMENT PRIMARY KEY, Image LONGBLOB NULL, EntryDate DATETIME DEFAULT CURRENT_TIMESTAMP);
