-- SQL Server schema of the NewBroadCaster database: the tables and the stored procedures that
-- NewEngine and SMS_Library call. Run it in an empty database named NewBroadCaster.
CREATE TABLE SendNo (Id int IDENTITY(1,1) PRIMARY KEY, DateTime datetime, PersonName nvarchar(100), MobileNo nvarchar(50), GroupName nvarchar(100), Message nvarchar(max), Type nvarchar(50), FlashSMS bit)
GO
CREATE TABLE SchedulePending (Id int IDENTITY(1,1) PRIMARY KEY, PortName nvarchar(50), DateAndTime datetime, PersonName nvarchar(100), MobileNo nvarchar(50), GroupName nvarchar(100), Message nvarchar(max), Type nvarchar(50), FlashSMS bit, ScheduleName nvarchar(100))
GO
CREATE TABLE Report (Id int IDENTITY(1,1) PRIMARY KEY, PortName nvarchar(50), PersonName nvarchar(100), DateTime datetime, Message nvarchar(max), MobileNo nvarchar(50), Status nvarchar(10), Type nvarchar(50), GroupName nvarchar(100), FlashSMS bit)
GO
CREATE TABLE ScheduleReport (Id int IDENTITY(1,1) PRIMARY KEY, PortName nvarchar(50), PersonName nvarchar(100), DateTime datetime, Message nvarchar(max), MobileNo nvarchar(50), Status nvarchar(10), Type nvarchar(50), GroupName nvarchar(100), ScheduleName nvarchar(100), FlashSMS bit)
GO
CREATE TABLE Pending (PendingDetailID int PRIMARY KEY, PendingID int, MobileNo nvarchar(50), Message nvarchar(max), PersonName nvarchar(100), PortName nvarchar(50), DateTime datetime, GroupName nvarchar(100), Type nvarchar(50))
GO
CREATE TABLE BlockedNumber (Id int IDENTITY(1,1) PRIMARY KEY, MobileNo nvarchar(50))
GO
CREATE TABLE SendingNumbers (Id int IDENTITY(1,1) PRIMARY KEY, MobileNo nvarchar(50))
GO
CREATE TABLE ToolTip (Id int IDENTITY(1,1) PRIMARY KEY, ToolTip nvarchar(500), DateTime datetime, Type nvarchar(50))
GO
CREATE TABLE StatusSend (Id int IDENTITY(1,1) PRIMARY KEY, StatusSend nvarchar(500))
GO
CREATE TABLE Log (Id int IDENTITY(1,1) PRIMARY KEY, DateTime datetime, Method nvarchar(200), Message nvarchar(max))
GO
CREATE TABLE SentCount (SentCount int)
GO
CREATE TABLE FailedCount (FailedCount int)
GO
CREATE TABLE SentFinished (Id int IDENTITY(1,1) PRIMARY KEY, SentFinished nvarchar(50))
GO
CREATE TABLE ConnectionStatus (Id int IDENTITY(1,1) PRIMARY KEY, ConnectionStatus nvarchar(100))
GO
CREATE TABLE Connection (Id int IDENTITY(1,1) PRIMARY KEY, Connection nvarchar(200))
GO
CREATE TABLE Speed (Speed nvarchar(50))
GO
CREATE TABLE SpeedMinute (SpeedMinute nvarchar(50))
GO
CREATE TABLE SpeedHour (SpeedHour nvarchar(50))
GO
CREATE TABLE SpeedPresentBytes (PresentBytes nvarchar(200))
GO
CREATE TABLE SpeedTotalSend (TotalSend nvarchar(500))
GO
CREATE PROCEDURE Insert_ToolTip @ToolTip nvarchar(500), @DateTime datetime, @Type nvarchar(50) AS
INSERT INTO ToolTip (ToolTip, DateTime, Type) VALUES (@ToolTip, @DateTime, @Type)
GO
CREATE PROCEDURE Insert_StatusSend @StatusSend nvarchar(500) AS
INSERT INTO StatusSend (StatusSend) VALUES (@StatusSend)
GO
CREATE PROCEDURE Inser_Log @DateTime datetime, @Method nvarchar(200), @Message nvarchar(max) AS
INSERT INTO Log (DateTime, Method, Message) VALUES (@DateTime, @Method, @Message)
GO
CREATE PROCEDURE Insert_ConnectionStatus @ConnectionStatus nvarchar(100) AS
INSERT INTO ConnectionStatus (ConnectionStatus) VALUES (@ConnectionStatus)
GO
CREATE PROCEDURE Insert_Connection @Connection nvarchar(200) AS
INSERT INTO Connection (Connection) VALUES (@Connection)
GO
CREATE PROCEDURE Insert_SentFinished @SentFinished nvarchar(50) AS
INSERT INTO SentFinished (SentFinished) VALUES (@SentFinished)
GO
CREATE PROCEDURE Select_SentFinished AS
SELECT SentFinished FROM SentFinished ORDER BY Id
GO
CREATE PROCEDURE Insert_SentCount @SentCount int AS
INSERT INTO SentCount (SentCount) VALUES (@SentCount)
GO
CREATE PROCEDURE Delete_SentCount AS
DELETE FROM SentCount
GO
CREATE PROCEDURE Insert_FailedCount @FailedCount int AS
INSERT INTO FailedCount (FailedCount) VALUES (@FailedCount)
GO
CREATE PROCEDURE Delete_FailedCount AS
DELETE FROM FailedCount
GO
CREATE PROCEDURE Insert_Speed @Speed nvarchar(50) AS
INSERT INTO Speed (Speed) VALUES (@Speed)
GO
CREATE PROCEDURE Delete_Speed AS
DELETE FROM Speed
GO
CREATE PROCEDURE Insert_SpeedMinute @SpeedMinute nvarchar(50) AS
INSERT INTO SpeedMinute (SpeedMinute) VALUES (@SpeedMinute)
GO
CREATE PROCEDURE Delete_SpeedMinute AS
DELETE FROM SpeedMinute
GO
CREATE PROCEDURE Insert_SpeedHour @SpeedHour nvarchar(50) AS
INSERT INTO SpeedHour (SpeedHour) VALUES (@SpeedHour)
GO
CREATE PROCEDURE Delete_SpeedHour AS
DELETE FROM SpeedHour
GO
CREATE PROCEDURE Insert_SpeedPresentBytes @PresentBytes nvarchar(200) AS
INSERT INTO SpeedPresentBytes (PresentBytes) VALUES (@PresentBytes)
GO
CREATE PROCEDURE Delete_SpeedPresentBytes AS
DELETE FROM SpeedPresentBytes
GO
CREATE PROCEDURE Insert_SpeedTotalSend @TotalSend nvarchar(500) AS
INSERT INTO SpeedTotalSend (TotalSend) VALUES (@TotalSend)
GO
CREATE PROCEDURE Delete_SpeedTotalSend AS
DELETE FROM SpeedTotalSend
GO
CREATE PROCEDURE Insert_SendNo @DateTime datetime, @GroupName nvarchar(100), @PersonName nvarchar(100), @Message nvarchar(max), @MobileNo nvarchar(50), @Type nvarchar(50), @FlashSMS bit AS
INSERT INTO SendNo (DateTime, GroupName, PersonName, Message, MobileNo, Type, FlashSMS) VALUES (@DateTime, @GroupName, @PersonName, @Message, @MobileNo, @Type, @FlashSMS)
GO
CREATE PROCEDURE Select_SendNoSingleRow AS
SELECT Id, DateTime, PersonName, MobileNo, GroupName, Message, Type, FlashSMS FROM SendNo WHERE Id = (SELECT MIN(Id) FROM SendNo)
GO
-- The next batch of at most five queued numbers, taken out of the queue as it is handed out;
-- the reads keep their update locks to the commit, so each batch goes to one caller alone.
CREATE PROCEDURE Select_SendNo AS
BEGIN TRANSACTION;
SELECT Id, DateTime, PersonName, MobileNo, GroupName, Message, Type, FlashSMS FROM SendNo WITH (UPDLOCK, HOLDLOCK) WHERE Id < (SELECT MIN(Id) FROM SendNo WITH (UPDLOCK, HOLDLOCK)) + 5 ORDER BY Id;
DELETE FROM SendNo WHERE Id < (SELECT MIN(Id) FROM SendNo) + 5;
COMMIT TRANSACTION
GO
CREATE PROCEDURE Delete_SendingNumbersSingleRow AS
DELETE FROM SendingNumbers WHERE Id = (SELECT MIN(Id) FROM SendingNumbers)
GO
CREATE PROCEDURE Insert_Report @PortName nvarchar(50), @PersonName nvarchar(100), @DateTime datetime, @Message nvarchar(max), @MobileNo nvarchar(50), @Status bit, @Type nvarchar(50), @GroupName nvarchar(100), @FlashSMS bit AS
INSERT INTO Report (PortName, PersonName, DateTime, Message, MobileNo, Status, Type, GroupName, FlashSMS) VALUES (@PortName, @PersonName, @DateTime, @Message, @MobileNo, CASE WHEN @Status = 1 THEN 'Sent' ELSE 'Failed' END, @Type, @GroupName, @FlashSMS)
GO
CREATE PROCEDURE Select_Report AS
SELECT PortName, PersonName, DateTime, Message, MobileNo, Status, Type, GroupName, FlashSMS FROM Report ORDER BY Id
GO
CREATE PROCEDURE Insert_ScheduleReport @PortName nvarchar(50), @PersonName nvarchar(100), @DateTime datetime, @Message nvarchar(max), @MobileNo nvarchar(50), @Status bit, @Type nvarchar(50), @GroupName nvarchar(100), @ScheduleName nvarchar(100), @FlashSMS bit AS
INSERT INTO ScheduleReport (PortName, PersonName, DateTime, Message, MobileNo, Status, Type, GroupName, ScheduleName, FlashSMS) VALUES (@PortName, @PersonName, @DateTime, @Message, @MobileNo, CASE WHEN @Status = 1 THEN 'Sent' ELSE 'Failed' END, @Type, @GroupName, @ScheduleName, @FlashSMS)
GO
CREATE PROCEDURE Select_ScheduleReportbyStatus @Status nvarchar(10) AS
SELECT PortName, PersonName, DateTime, Message, MobileNo, Status, Type, GroupName, ScheduleName, FlashSMS FROM ScheduleReport WHERE Status = @Status ORDER BY Id
GO
CREATE PROCEDURE Delete_ScheduleReportByStatus @Status nvarchar(10) AS
DELETE FROM ScheduleReport WHERE Status = @Status
GO
CREATE PROCEDURE Select_SchedulePending AS
SELECT PortName, DateAndTime, PersonName, MobileNo, GroupName, Message, Type, FlashSMS, ScheduleName FROM SchedulePending ORDER BY Id
GO
CREATE PROCEDURE Select_SchedulePendingByScheduleName @ScheduleName nvarchar(100) AS
SELECT PortName, DateAndTime, PersonName, MobileNo, GroupName, Message, Type, FlashSMS, ScheduleName FROM SchedulePending WHERE ScheduleName = @ScheduleName ORDER BY Id
GO
CREATE PROCEDURE Select_SchedulePendingByDateAndTime @FromDate datetime, @ToDate datetime AS
SELECT PortName, DateAndTime, PersonName, MobileNo, GroupName, Message, Type, FlashSMS, ScheduleName FROM SchedulePending WHERE DateAndTime BETWEEN @FromDate AND @ToDate ORDER BY Id
GO
CREATE PROCEDURE Delete_SchedulePendingByMobileNo @MobileNo nvarchar(50), @Type nvarchar(50) AS
DELETE FROM SchedulePending WHERE MobileNo = @MobileNo AND Type = @Type
GO
CREATE PROCEDURE Insert_Pending @PendingDetailID int, @PendingID int, @MobileNo nvarchar(50), @Message nvarchar(max), @PersonName nvarchar(100), @PortName nvarchar(50), @DateTime datetime, @GroupName nvarchar(100), @Type nvarchar(50) AS
INSERT INTO Pending (PendingDetailID, PendingID, MobileNo, Message, PersonName, PortName, DateTime, GroupName, Type) VALUES (@PendingDetailID, @PendingID, @MobileNo, @Message, @PersonName, @PortName, @DateTime, @GroupName, @Type)
GO
CREATE PROCEDURE Select_LastPendingDetailID AS
SELECT MAX(PendingDetailID) AS PendingDetailID FROM Pending
GO
CREATE PROCEDURE Delete_PendingByPendingID @PendingID int AS
DELETE FROM Pending WHERE PendingID = @PendingID
GO
CREATE PROCEDURE Delete_PendingByMobileNo @MobileNo nvarchar(50), @Type nvarchar(50) AS
DELETE FROM Pending WHERE MobileNo = @MobileNo AND Type = @Type
GO
CREATE PROCEDURE Select_PendingGroupname @GroupName nvarchar(100), @Type nvarchar(50) AS
SELECT PendingDetailID, PendingID, MobileNo, Message, PersonName, PortName, DateTime, GroupName, Type FROM Pending WHERE GroupName = @GroupName AND Type = @Type ORDER BY PendingDetailID
GO
CREATE PROCEDURE Delete_PendingByGroupName @GroupName nvarchar(100), @Type nvarchar(50) AS
DELETE FROM Pending WHERE GroupName = @GroupName AND Type = @Type
GO
CREATE PROCEDURE Select_PendingByTime @FromTime datetime, @ToTime datetime, @Type nvarchar(50) AS
SELECT PendingDetailID, PendingID, MobileNo, Message, PersonName, PortName, DateTime, GroupName, Type FROM Pending WHERE DateTime BETWEEN @FromTime AND @ToTime AND Type = @Type ORDER BY PendingDetailID
GO
CREATE PROCEDURE Delete_PendingByDateTime @FromTime datetime, @ToTime datetime, @Type nvarchar(50) AS
DELETE FROM Pending WHERE DateTime BETWEEN @FromTime AND @ToTime AND Type = @Type
GO
CREATE PROCEDURE Select_BlockedNumberByMobileNo @MobileNo nvarchar(50) AS
SELECT MobileNo FROM BlockedNumber WHERE MobileNo = @MobileNo
GO
CREATE PROCEDURE Select_ToolTip AS
SELECT ToolTip, DateTime, Type FROM ToolTip ORDER BY Id
GO
CREATE PROCEDURE Select_StatusSend AS
SELECT StatusSend FROM StatusSend ORDER BY Id
GO
CREATE PROCEDURE Select_Log AS
SELECT DateTime, Method, Message FROM Log ORDER BY Id
GO
CREATE PROCEDURE Select_ConnectionStatus AS
SELECT ConnectionStatus FROM ConnectionStatus ORDER BY Id
GO
CREATE PROCEDURE Select_SentCount AS
SELECT SentCount FROM SentCount
GO
CREATE PROCEDURE Select_FailedCount AS
SELECT FailedCount FROM FailedCount
GO
CREATE PROCEDURE Select_ScheduleReport AS
SELECT PortName, PersonName, DateTime, Message, MobileNo, Status, Type, GroupName, ScheduleName, FlashSMS FROM ScheduleReport ORDER BY Id
GO
CREATE PROCEDURE Select_Pending AS
SELECT PendingDetailID, PendingID, MobileNo, Message, PersonName, PortName, DateTime, GroupName, Type FROM Pending ORDER BY PendingDetailID
GO
CREATE PROCEDURE Select_Speed AS
SELECT (SELECT MAX(Speed) FROM Speed) AS Speed, (SELECT MAX(SpeedMinute) FROM SpeedMinute) AS SpeedMinute, (SELECT MAX(SpeedHour) FROM SpeedHour) AS SpeedHour, (SELECT MAX(PresentBytes) FROM SpeedPresentBytes) AS PresentBytes, (SELECT MAX(TotalSend) FROM SpeedTotalSend) AS TotalSend
GO
