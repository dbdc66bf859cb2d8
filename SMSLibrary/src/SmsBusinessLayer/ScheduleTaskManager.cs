/*
 * Stores scheduled SMS tasks in SchedulerTasks and their recipients in three child tables: group
 * ids, immediate numbers and file locations. AddNewTask inserts a task and returns its id.
 * AddPhoneNumbersForTask then replaces all of the task's recipients at once, and the delete
 * methods remove child rows before task rows. The readers return DataTables or single values by
 * task id through BusinessLayerBase's helpers. No errors are caught here, so failures reach the
 * caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
namespace SmsBusinessLayer
{
    public class ScheduleTaskManager : BusinessLayerBase
    {
        /// <summary>
        /// Replaced on each GetScheduleGroupNumbers call; the instance keeps a reference to the
        /// last table returned.
        /// </summary>
        private DataTable AllGroupNumbers = new DataTable();
        public DataTable GetAllTasks()
        {
            return GetNewData("Select * from SchedulerTasks");
        }

        public DataTable GetTask(int taskId)
        {
            return GetNewData("Select * from SchedulerTasks where TaskId=" + taskId);
        }
        public DataTable GetAllTaskNames()
        {
            // One row for each distinct pair of name and message.
            return GetNewData("Select SchedulerName,Message  from  SchedulerTasks group by SchedulerName,Message");
        }


        public string GetMessage(int taskId)
        {
            return GetScalarData("Select Message from SchedulerTasks where TaskId=" + taskId).ToString();
        }

        public bool IsCustomPorts(int taskId)
        {
            // The cast needs a boolean result; a null or DBNull value makes it throw.
            return (bool)GetScalarData("Select IsUserDefinedPort from SchedulerTasks where TaskId=" + taskId);
        }

        public bool IsCheckNeeded(int taskId)
        {
            return (bool)GetScalarData("Select  CheckNeeded from SchedulerTasks where TaskId=" + taskId);
        }

        public DataTable GetScheduleGroupNumbers(int taskId)
        {
            // A new DataTable per call, so groups from an earlier task are never carried over.
            GroupManager objGroupManager = new GroupManager();
            // A new table for each task, holding the numbers of every one of its groups.
            AllGroupNumbers = new DataTable();
            using (DataTable dtGroups = GetNewData("Select GroupId from SchedulerGroupPhoneNumbers where taskid=" + taskId))
            {
          

            foreach (DataRow dr in dtGroups.Rows)
            {
               
                     // GroupId must be an Int32 for the unboxing cast. If the merged tables have
                     // no primary key, Merge appends rows, so a number in two groups appears
                     // twice. A task with no groups yields an empty table with no columns.
                     AllGroupNumbers.Merge(objGroupManager.GetGroup((int)dr["GroupId"]));
            }


            return AllGroupNumbers;
                }
        }
        

        public DataTable GetScheduleImmediateNumbers(int taskId)
        {
            return GetNewData("Select ImmediateNumbers from SchedulerImmediatePhoneNumbers where taskid=" + taskId);
        }
        public DataTable GetScheduleFileLocations(int taskId)
        {
            return GetNewData("Select FileLocation from SchedulerFilePhoneNumbers where taskid=" + taskId);

        }
        /// <summary>
        /// Child rows go first, then the task row, so no recipients are left pointing at a deleted
        /// task.
        /// </summary>
        public void DeleteTask(int taskId)
        {
            DeleteTaskPhoneNumbers(taskId);
            ExecuteQuery("Delete from SchedulerTasks where taskid=" + taskId);
        }
        public void DeleteTaskPhoneNumbers(int taskId)
        {
            ExecuteQuery("Delete from SchedulerFilePhoneNumbers where taskid=" + taskId);
            ExecuteQuery("Delete from SchedulerImmediatePhoneNumbers where taskid=" + taskId);
            ExecuteQuery("Delete from SchedulerGroupPhoneNumbers where taskid=" + taskId);
        }
        public void DeleteAllTasks()
        {
            ExecuteQuery("Delete from SchedulerFilePhoneNumbers");
            ExecuteQuery("Delete from SchedulerImmediatePhoneNumbers");
            ExecuteQuery("Delete from SchedulerGroupPhoneNumbers");
            ExecuteQuery("Delete from SchedulerTasks");
        }
        public int AddNewTask(string taskName, string message, bool  isNewTask, bool isUserDefinedPort, bool  isCheckNeeded, DateTime startingDate, DateTime finishingDate, DateTime startingTime, DateTime finishingTime)
        {
            // Booleans are written as yes or no and each date goes through AccessDate between #
            // marks. Text is escaped for apostrophes.
            ExecuteQuery("Insert into SchedulerTasks(SchedulerName,Message,IsNewTask,IsUserDefinedPort,CheckNeeded,StartingDate,FinishingDate,StartingTime,FinishingTime) Values('" + EscapeText(taskName) + "','" + EscapeText(message) + "'," + (isNewTask ? "yes" : "no") + "," + (isUserDefinedPort ? "yes" : "no") + "," + (isCheckNeeded ? "yes" : "no") + ",#" + AccessDate(startingDate) + "#,#" + AccessDate(finishingDate) + "#,#" + AccessDate(startingTime) + "#,#" + AccessDate(finishingTime) + "#)");
            // Returns the highest TaskId, read right after the insert.
            return (int)GetScalarData("Select max(TaskId) from SchedulerTasks");
        }
        public void UpdateTask(int taskId, string taskName, string message, bool  isNewTask, bool isUserDefinedPort, bool isCheckNeeded, DateTime startingDate, DateTime finishingDate, DateTime startingTime, DateTime finishingTime)
        {
            ExecuteQuery("Update SchedulerTasks set SchedulerName='" + EscapeText(taskName) + "',Message='" + EscapeText(message) + "',IsNewTask=" + (isNewTask ? "yes" : "no") + ",IsUserDefinedPort=" + (isUserDefinedPort ? "yes" : "no") + ",CheckNeeded=" + (isCheckNeeded ? "yes" : "no") + ",StartingDate=#" + AccessDate(startingDate) + "#,FinishingDate=#" + AccessDate(finishingDate) + "#,StartingTime=#" + AccessDate(startingTime) + "#,FinishingTime=#" + AccessDate(finishingTime) + "# Where taskId=" + taskId);
        }

        /// <summary>
        /// First deletes the task's stored recipients, then lets each command builder generate
        /// INSERTs for rows in the Added state. Rows already accepted are not written. The method
        /// never sets taskid, so every row must already carry it and match its child table's
        /// columns.
        /// </summary>
        public void AddPhoneNumbersForTask(int taskId, DataTable dtImmediateNumbers, DataTable dtFileLocations, DataTable dtGroups)
        {
            DeleteTaskPhoneNumbers(taskId);
            using (OleDbDataAdapter objFilePhoneNumbers = new OleDbDataAdapter("Select * from SchedulerFilePhoneNumbers", conObj))
            {
                using (OleDbDataAdapter objImmediatePhoneNumbers = new OleDbDataAdapter("Select * from SchedulerImmediatePhoneNumbers", conObj))
                {
                    using (OleDbDataAdapter objGroupPhoneNumbers = new OleDbDataAdapter("Select * from SchedulerGroupPhoneNumbers", conObj))
                    {
                        using (OleDbCommandBuilder cbFilePhoneNumbers = new OleDbCommandBuilder(objFilePhoneNumbers))
                        {
                            using (OleDbCommandBuilder cbImmediatePhoneNumbers = new OleDbCommandBuilder(objImmediatePhoneNumbers))
                            {
                                using (OleDbCommandBuilder cbGroupPhoneNumbers = new OleDbCommandBuilder(objGroupPhoneNumbers))
                                {


                                    // Order of writes: file locations, then groups, then immediate
                                    // numbers.
                                    objFilePhoneNumbers.Update(dtFileLocations);
                                    objGroupPhoneNumbers.Update(dtGroups);
                                    objImmediatePhoneNumbers.Update(dtImmediateNumbers);

                                }
                            }
                        }
                    }
                }
            }
        }

        public DataTable GetScheduleGroups(int taskId)
        {
            // The join returns one GroupName for each of the task's group rows.
            return GetNewData("Select GroupName from SchedulerGroupPhoneNumbers,GroupMaster where  GroupMaster.GroupId=SchedulerGroupPhoneNumbers.GroupId and  taskid=" + taskId);
        }

        /// <summary>
        /// Doubles each apostrophe; null passes through unchanged.
        /// </summary>
        private static string EscapeText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
