-- WelviTor HR schema (PostgreSQL). Every statement may run again on an existing database.

-- Start-up: software types, currency, company, financial year, users and their rights
CREATE TABLE IF NOT EXISTS MstrSoftwareType (SoftwareTypeNumber bigint PRIMARY KEY, SoftwareTypeName varchar(50) NOT NULL, SoftwareTypeMenu varchar(10) NOT NULL DEFAULT '');
INSERT INTO MstrSoftwareType VALUES (1, 'Demo', '5'), (5, 'HR', '5') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS MstrCurrency (CurrencyNumber serial PRIMARY KEY, CurrencyName varchar(50) NOT NULL, CurrencySymbol varchar(10) NOT NULL, CurrencyDecimals int NOT NULL DEFAULT 2);
INSERT INTO MstrCurrency VALUES (1, 'Rupee', 'Rs', 2) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS ConfigCompany (CompanyNumber serial PRIMARY KEY, CompanyName varchar(100) NOT NULL, CurrencyNumber int NOT NULL DEFAULT 1 REFERENCES MstrCurrency, Active boolean NOT NULL DEFAULT true);
CREATE TABLE IF NOT EXISTS MstrFinYear (FinYearNumber serial PRIMARY KEY, FromDate date NOT NULL, ToDate date NOT NULL);
CREATE TABLE IF NOT EXISTS MstrLanguage (LanguageNumber serial PRIMARY KEY, LanguageName varchar(50) NOT NULL);
INSERT INTO MstrLanguage VALUES (1, 'English') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS MstrLanguageCaption (LanguageCaptionNumber serial PRIMARY KEY, LanguageNumber int NOT NULL REFERENCES MstrLanguage, CaptionName varchar(100) NOT NULL, CaptionText varchar(200) NOT NULL);
CREATE TABLE IF NOT EXISTS MstrUserLevel (UserLevelNumber serial PRIMARY KEY, UserLevelName varchar(50) NOT NULL, HierarchyOrderNumber int NOT NULL DEFAULT 0);
INSERT INTO MstrUserLevel VALUES (1, 'Administrator', 1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS MstrUsers (UserNumber serial PRIMARY KEY, UserName varchar(50) NOT NULL UNIQUE, Password varchar(50) NOT NULL DEFAULT '', UserLevelNumber int NOT NULL DEFAULT 1 REFERENCES MstrUserLevel, LanguageNumber int NOT NULL DEFAULT 1 REFERENCES MstrLanguage, Active boolean NOT NULL DEFAULT true);
INSERT INTO MstrUsers VALUES (1, 'admin', 'admin', 1, 1, true) ON CONFLICT DO NOTHING;
SELECT setval(pg_get_serial_sequence('MstrUsers', 'usernumber'), GREATEST(2, (SELECT MAX(UserNumber) FROM MstrUsers)));
SELECT setval(pg_get_serial_sequence('MstrUserLevel', 'userlevelnumber'), (SELECT MAX(UserLevelNumber) FROM MstrUserLevel));
SELECT setval(pg_get_serial_sequence('MstrCurrency', 'currencynumber'), (SELECT MAX(CurrencyNumber) FROM MstrCurrency));
SELECT setval(pg_get_serial_sequence('MstrLanguage', 'languagenumber'), (SELECT MAX(LanguageNumber) FROM MstrLanguage));
CREATE TABLE IF NOT EXISTS MstrUserPrivileges (UserPrivilegeNumber serial PRIMARY KEY, UserNumber int NOT NULL REFERENCES MstrUsers, SoftwareTypeNumber bigint NOT NULL DEFAULT 5, InterfaceNumber int NOT NULL, PrivilegeValue int NOT NULL DEFAULT 1);
CREATE TABLE IF NOT EXISTS MstrTransTypeVisibility (TransTypeVisibilityNumber serial PRIMARY KEY, UserLevelNumber int NOT NULL REFERENCES MstrUserLevel, TransTypeNumber int NOT NULL, Visible boolean NOT NULL DEFAULT true);
CREATE TABLE IF NOT EXISTS ConfigGeneralOptions (GeneralOptionNumber serial PRIMARY KEY, CompanyNumber int NOT NULL DEFAULT 1, OptionName varchar(100) NOT NULL, OptionValue varchar(200) NOT NULL DEFAULT '');

-- Screens
-- Masters
CREATE TABLE IF NOT EXISTS MstrBranch (BranchNumber serial PRIMARY KEY, BranchName varchar(100) NOT NULL, Address varchar(200));
CREATE TABLE IF NOT EXISTS MstrDepartment (DepartmentNumber serial PRIMARY KEY, DepartmentName varchar(100) NOT NULL);
CREATE TABLE IF NOT EXISTS MstrDesignation (DesignationNumber serial PRIMARY KEY, DesignationName varchar(100) NOT NULL);
CREATE TABLE IF NOT EXISTS MstrDeptDesignation (DeptDesignationNumber serial PRIMARY KEY, DepartmentNumber int NOT NULL REFERENCES MstrDepartment, DesignationNumber int NOT NULL REFERENCES MstrDesignation);
CREATE TABLE IF NOT EXISTS MstrShift (ShiftNumber serial PRIMARY KEY, ShiftName varchar(50) NOT NULL, StartTime time, EndTime time);
CREATE TABLE IF NOT EXISTS MstrEmployee (EmployeeNumber serial PRIMARY KEY, EmployeeCode varchar(20) NOT NULL UNIQUE, EmployeeName varchar(100) NOT NULL, BranchNumber int REFERENCES MstrBranch, DepartmentNumber int REFERENCES MstrDepartment, DesignationNumber int REFERENCES MstrDesignation, ShiftNumber int REFERENCES MstrShift, JoinDate date, WeeklyOffDay int CHECK (WeeklyOffDay BETWEEN 0 AND 6), Active boolean NOT NULL DEFAULT true);
CREATE TABLE IF NOT EXISTS MstrSalaryHead (SalaryHeadNumber serial PRIMARY KEY, SalaryHeadName varchar(100) NOT NULL, IsDeduction boolean NOT NULL DEFAULT false);
CREATE TABLE IF NOT EXISTS MstrSalaryFormula (SalaryFormulaNumber serial PRIMARY KEY, SalaryHeadNumber int NOT NULL REFERENCES MstrSalaryHead, Formula varchar(200) NOT NULL);
CREATE TABLE IF NOT EXISTS MstrLeaveType (LeaveTypeNumber serial PRIMARY KEY, LeaveTypeName varchar(50) NOT NULL, DaysPerYear numeric(6,2), IsPaid boolean NOT NULL DEFAULT true);
-- Each employee's leave types: days allowed a year and the opening balance (Leave Type, Leave Type Opening).
CREATE TABLE IF NOT EXISTS MstrEmployeeLeaveType (EmployeeLeaveTypeNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, LeaveTypeNumber int NOT NULL REFERENCES MstrLeaveType, AllowedDays numeric(6,2), OpeningDays numeric(6,2));
CREATE TABLE IF NOT EXISTS MstrHoliday (HolidayNumber serial PRIMARY KEY, HolidayDate date NOT NULL, HolidayName varchar(100) NOT NULL, BranchNumber int REFERENCES MstrBranch);
CREATE TABLE IF NOT EXISTS MstrDesignationSalaryLeave (DesignationSalaryLeaveNumber serial PRIMARY KEY, DesignationNumber int NOT NULL REFERENCES MstrDesignation, SalaryHeadNumber int REFERENCES MstrSalaryHead, Amount numeric(12,2), LeaveTypeNumber int REFERENCES MstrLeaveType, LeaveDays numeric(6,2));
CREATE TABLE IF NOT EXISTS MstrUserMapping (UserMappingNumber serial PRIMARY KEY, UserNumber int NOT NULL REFERENCES MstrUsers, EmployeeNumber int NOT NULL REFERENCES MstrEmployee);
-- Entries. Attendance Status: P present, A absent, L leave, H holiday, W weekly off.
CREATE TABLE IF NOT EXISTS TransAttendance (AttendanceNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, AttendanceDate date NOT NULL, InTime time, OutTime time, Status varchar(2) NOT NULL DEFAULT 'P', UNIQUE (EmployeeNumber, AttendanceDate));
CREATE TABLE IF NOT EXISTS TransAttendanceLog (AttendanceLogNumber serial PRIMARY KEY, EmployeeNumber int REFERENCES MstrEmployee, PunchTime timestamp NOT NULL);
CREATE TABLE IF NOT EXISTS TransAttendanceMachineLog (MachineLogNumber serial PRIMARY KEY, EmployeeNumber int REFERENCES MstrEmployee, EnrollNumber varchar(20), PunchTime timestamp NOT NULL);
CREATE TABLE IF NOT EXISTS TransLeaveApplication (LeaveApplicationNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, LeaveTypeNumber int NOT NULL REFERENCES MstrLeaveType, FromDate date NOT NULL, ToDate date NOT NULL, Reason varchar(200), Approved boolean NOT NULL DEFAULT false);
CREATE TABLE IF NOT EXISTS TransExpense (ExpenseNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, ExpenseDate date NOT NULL, Description varchar(200), Amount numeric(12,2) NOT NULL, IsPaid boolean NOT NULL DEFAULT false);
CREATE TABLE IF NOT EXISTS TransOverTime (OverTimeNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, OverTimeDate date NOT NULL, Hours numeric(5,2) NOT NULL, Amount numeric(12,2));
CREATE TABLE IF NOT EXISTS TransWeeklyOff (WeeklyOffNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, WeeklyOffDate date NOT NULL, Generated boolean DEFAULT false, UNIQUE (EmployeeNumber, WeeklyOffDate));
CREATE TABLE IF NOT EXISTS TransBranchTransfer (BranchTransferNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, TransferDate date NOT NULL, FromBranchNumber int REFERENCES MstrBranch, ToBranchNumber int NOT NULL REFERENCES MstrBranch);
CREATE TABLE IF NOT EXISTS TransDesignationChange (DesignationChangeNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, ChangeDate date NOT NULL, FromDesignationNumber int REFERENCES MstrDesignation, ToDesignationNumber int NOT NULL REFERENCES MstrDesignation);
CREATE TABLE IF NOT EXISTS TransResignation (ResignationNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, ResignationDate date NOT NULL, RelievingDate date, Reason varchar(200));
-- Salary: the amount of each head in force for an employee is the latest revision whose EffectiveDate has come.
CREATE TABLE IF NOT EXISTS TransSalaryRevision (SalaryRevisionNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, SalaryHeadNumber int NOT NULL REFERENCES MstrSalaryHead, Amount numeric(12,2) NOT NULL, EffectiveDate date NOT NULL);
CREATE TABLE IF NOT EXISTS TransSalary (SalaryNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, SalaryMonth date NOT NULL, Earnings numeric(12,2), Deductions numeric(12,2), NetSalary numeric(12,2), UNIQUE (EmployeeNumber, SalaryMonth));
CREATE TABLE IF NOT EXISTS TransMonthLock (MonthLockNumber serial PRIMARY KEY, LockMonth date NOT NULL UNIQUE, Locked boolean NOT NULL DEFAULT true);
CREATE TABLE IF NOT EXISTS TransSalaryAdvance (SalaryAdvanceNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, AdvanceDate date NOT NULL, Amount numeric(12,2) NOT NULL, Remarks varchar(200));
CREATE TABLE IF NOT EXISTS TransLoan (LoanNumber serial PRIMARY KEY, EmployeeNumber int NOT NULL REFERENCES MstrEmployee, LoanDate date NOT NULL, LoanAmount numeric(12,2) NOT NULL, EMIAmount numeric(12,2));
CREATE TABLE IF NOT EXISTS TransLoanEMI (LoanEMINumber serial PRIMARY KEY, LoanNumber int NOT NULL REFERENCES TransLoan, EMIDate date NOT NULL, Amount numeric(12,2) NOT NULL);
