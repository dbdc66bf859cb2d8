-- Access (Jet) schema of SmsBusinessLayer's database, SMSDatabase.mdb: the tables that
-- ReportManager, ScheduleTaskManager and GroupManager query. Run one statement at a time.
CREATE TABLE ReportMaster (ReportID COUNTER PRIMARY KEY, TaskID INTEGER, ReportDateTime DATETIME);
CREATE TABLE ReportDetails (ReportDetailsID COUNTER PRIMARY KEY, ReportId INTEGER, COMPort TEXT(50), PersonName TEXT(100), Destination TEXT(50), Message MEMO, ReportDateTime DATETIME, Status YESNO, IPAddress TEXT(50));
CREATE TABLE GroupMaster (GroupId COUNTER PRIMARY KEY, GroupName TEXT(100));
CREATE TABLE GroupDetails (GroupDetailsID COUNTER PRIMARY KEY, GroupId INTEGER, Name TEXT(100), PhoneNumbers TEXT(50));
CREATE TABLE SchedulerTasks (TaskId COUNTER PRIMARY KEY, SchedulerName TEXT(100), Message MEMO, IsNewTask YESNO, IsUserDefinedPort YESNO, CheckNeeded YESNO, StartingDate DATETIME, FinishingDate DATETIME, StartingTime DATETIME, FinishingTime DATETIME);
CREATE TABLE SchedulerGroupPhoneNumbers (ID COUNTER PRIMARY KEY, TaskId INTEGER, GroupId INTEGER);
CREATE TABLE SchedulerImmediatePhoneNumbers (ID COUNTER PRIMARY KEY, TaskId INTEGER, ImmediateNumbers TEXT(50));
CREATE TABLE SchedulerFilePhoneNumbers (ID COUNTER PRIMARY KEY, TaskId INTEGER, FileLocation TEXT(255));
