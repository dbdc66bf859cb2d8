#pragma warning disable 1591
namespace NewBroadCaster {
    
    
    public partial class NewBroadCasterDataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "NewBroadCasterDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/NewBroadCasterDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableBlockedNumber = new BlockedNumberDataTable();
            base.Tables.Add(this.tableBlockedNumber);
            this.tableConnection = new ConnectionDataTable();
            base.Tables.Add(this.tableConnection);
            this.tableConnectionStatus = new ConnectionStatusDataTable();
            base.Tables.Add(this.tableConnectionStatus);
            this.tableCost = new CostDataTable();
            base.Tables.Add(this.tableCost);
            this.tableCostPortSettings = new CostPortSettingsDataTable();
            base.Tables.Add(this.tableCostPortSettings);
            this.tableCostSettings = new CostSettingsDataTable();
            base.Tables.Add(this.tableCostSettings);
            this.tableFailedCount = new FailedCountDataTable();
            base.Tables.Add(this.tableFailedCount);
            this.tableGroups = new GroupsDataTable();
            base.Tables.Add(this.tableGroups);
            this.tableLog = new LogDataTable();
            base.Tables.Add(this.tableLog);
            this.tableNewReport = new NewReportDataTable();
            base.Tables.Add(this.tableNewReport);
            this.tablePause = new PauseDataTable();
            base.Tables.Add(this.tablePause);
            this.tablePauseDynamic = new PauseDynamicDataTable();
            base.Tables.Add(this.tablePauseDynamic);
            this.tablePending = new PendingDataTable();
            base.Tables.Add(this.tablePending);
            this.tableReport = new ReportDataTable();
            base.Tables.Add(this.tableReport);
            this.tableScheduleDetails = new ScheduleDetailsDataTable();
            base.Tables.Add(this.tableScheduleDetails);
            this.tableSchedulePending = new SchedulePendingDataTable();
            base.Tables.Add(this.tableSchedulePending);
            this.tableScheduleReport = new ScheduleReportDataTable();
            base.Tables.Add(this.tableScheduleReport);
            this.tableScheduleSettings = new ScheduleSettingsDataTable();
            base.Tables.Add(this.tableScheduleSettings);
            this.tableScheduleStatus = new ScheduleStatusDataTable();
            base.Tables.Add(this.tableScheduleStatus);
            this.tableSendingNumbers = new SendingNumbersDataTable();
            base.Tables.Add(this.tableSendingNumbers);
            this.tableSentCount = new SentCountDataTable();
            base.Tables.Add(this.tableSentCount);
            this.tableSentFinished = new SentFinishedDataTable();
            base.Tables.Add(this.tableSentFinished);
            this.tableStateName = new StateNameDataTable();
            base.Tables.Add(this.tableStateName);
            this.tableStates = new StatesDataTable();
            base.Tables.Add(this.tableStates);
            this.tableStatusSend = new StatusSendDataTable();
            base.Tables.Add(this.tableStatusSend);
            this.tableStoreSMS = new StoreSMSDataTable();
            base.Tables.Add(this.tableStoreSMS);
            this.tableTempReport1 = new TempReport1DataTable();
            base.Tables.Add(this.tableTempReport1);
            this.tableToolTip = new ToolTipDataTable();
            base.Tables.Add(this.tableToolTip);
            this.tableTotalCount = new TotalCountDataTable();
            base.Tables.Add(this.tableTotalCount);
            this.tableGetDateTime = new GetDateTimeDataTable();
            base.Tables.Add(this.tableGetDateTime);
            this.tableGetDateTimePending = new GetDateTimePendingDataTable();
            base.Tables.Add(this.tableGetDateTimePending);
            this.tableGetGroupName = new GetGroupNameDataTable();
            base.Tables.Add(this.tableGetGroupName);
            this.tableGetGroupNamePending = new GetGroupNamePendingDataTable();
            base.Tables.Add(this.tableGetGroupNamePending);
            this.tableGetGroupNamesOnly = new GetGroupNamesOnlyDataTable();
            base.Tables.Add(this.tableGetGroupNamesOnly);
            this.tableGetMessage = new GetMessageDataTable();
            base.Tables.Add(this.tableGetMessage);
            this.tableGetMobileNo = new GetMobileNoDataTable();
            base.Tables.Add(this.tableGetMobileNo);
            this.tableGetPersonName = new GetPersonNameDataTable();
            base.Tables.Add(this.tableGetPersonName);
            this.tableGetPortName = new GetPortNameDataTable();
            base.Tables.Add(this.tableGetPortName);
            this.tableGetStatus = new GetStatusDataTable();
            base.Tables.Add(this.tableGetStatus);
            this.tableSelect_BlockedNubmer = new Select_BlockedNubmerDataTable();
            base.Tables.Add(this.tableSelect_BlockedNubmer);
            this.tableSelect_Connection = new Select_ConnectionDataTable();
            base.Tables.Add(this.tableSelect_Connection);
            this.tableSelect_ConnectionStatus = new Select_ConnectionStatusDataTable();
            base.Tables.Add(this.tableSelect_ConnectionStatus);
            this.tableSelect_Cost = new Select_CostDataTable();
            base.Tables.Add(this.tableSelect_Cost);
            this.tableSelect_CostByPortName = new Select_CostByPortNameDataTable();
            base.Tables.Add(this.tableSelect_CostByPortName);
            this.tableSelect_CostPortSettings = new Select_CostPortSettingsDataTable();
            base.Tables.Add(this.tableSelect_CostPortSettings);
            this.tableSelect_CostSettings = new Select_CostSettingsDataTable();
            base.Tables.Add(this.tableSelect_CostSettings);
            this.tableSelect_CostSettingsByPortName = new Select_CostSettingsByPortNameDataTable();
            base.Tables.Add(this.tableSelect_CostSettingsByPortName);
            this.tableSelect_DateAndTimeSchedulePending = new Select_DateAndTimeSchedulePendingDataTable();
            base.Tables.Add(this.tableSelect_DateAndTimeSchedulePending);
            this.tableSelect_DateAndTimeScheduleReport = new Select_DateAndTimeScheduleReportDataTable();
            base.Tables.Add(this.tableSelect_DateAndTimeScheduleReport);
            this.tableSelect_FailedCount = new Select_FailedCountDataTable();
            base.Tables.Add(this.tableSelect_FailedCount);
            this.tableSelect_Group = new Select_GroupDataTable();
            base.Tables.Add(this.tableSelect_Group);
            this.tableSelect_GroupNameSchedulePending = new Select_GroupNameSchedulePendingDataTable();
            base.Tables.Add(this.tableSelect_GroupNameSchedulePending);
            this.tableSelect_GroupNameScheduleReport = new Select_GroupNameScheduleReportDataTable();
            base.Tables.Add(this.tableSelect_GroupNameScheduleReport);
            this.tableSelect_Log = new Select_LogDataTable();
            base.Tables.Add(this.tableSelect_Log);
            this.tableSelect_LogByDateAndTime = new Select_LogByDateAndTimeDataTable();
            base.Tables.Add(this.tableSelect_LogByDateAndTime);
            this.tableSelect_MessageScheduleReport = new Select_MessageScheduleReportDataTable();
            base.Tables.Add(this.tableSelect_MessageScheduleReport);
            this.tableSelect_MobileNoScheduleReport = new Select_MobileNoScheduleReportDataTable();
            base.Tables.Add(this.tableSelect_MobileNoScheduleReport);
            this.tableSelect_Pause = new Select_PauseDataTable();
            base.Tables.Add(this.tableSelect_Pause);
            this.tableSelect_PauseDynamic = new Select_PauseDynamicDataTable();
            base.Tables.Add(this.tableSelect_PauseDynamic);
            this.tableSelect_Pending = new Select_PendingDataTable();
            base.Tables.Add(this.tableSelect_Pending);
            this.tableSelect_PendingByGNameReport = new Select_PendingByGNameReportDataTable();
            base.Tables.Add(this.tableSelect_PendingByGNameReport);
            this.tableSelect_PendingByTime = new Select_PendingByTimeDataTable();
            base.Tables.Add(this.tableSelect_PendingByTime);
            this.tableSelect_PendingByType = new Select_PendingByTypeDataTable();
            base.Tables.Add(this.tableSelect_PendingByType);
            this.tableSelect_PendingGroupname = new Select_PendingGroupnameDataTable();
            base.Tables.Add(this.tableSelect_PendingGroupname);
            this.tableSelect_PersonNameScheduleReport = new Select_PersonNameScheduleReportDataTable();
            base.Tables.Add(this.tableSelect_PersonNameScheduleReport);
            this.tableSelect_PortNoScheduleReport = new Select_PortNoScheduleReportDataTable();
            base.Tables.Add(this.tableSelect_PortNoScheduleReport);
            this.tableSelect_Provider = new Select_ProviderDataTable();
            base.Tables.Add(this.tableSelect_Provider);
            this.tableSelect_Report = new Select_ReportDataTable();
            base.Tables.Add(this.tableSelect_Report);
            this.tableSelect_ReportBetweenDate = new Select_ReportBetweenDateDataTable();
            base.Tables.Add(this.tableSelect_ReportBetweenDate);
            this.tableSelect_ReportByGroupName = new Select_ReportByGroupNameDataTable();
            base.Tables.Add(this.tableSelect_ReportByGroupName);
            this.tableSelect_ReportByMessage = new Select_ReportByMessageDataTable();
            base.Tables.Add(this.tableSelect_ReportByMessage);
            this.tableSelect_ReportByMobileNo = new Select_ReportByMobileNoDataTable();
            base.Tables.Add(this.tableSelect_ReportByMobileNo);
            this.tableSelect_ReportByPersonName = new Select_ReportByPersonNameDataTable();
            base.Tables.Add(this.tableSelect_ReportByPersonName);
            this.tableSelect_ReportByPNameMNoMsgPortNSts = new Select_ReportByPNameMNoMsgPortNStsDataTable();
            base.Tables.Add(this.tableSelect_ReportByPNameMNoMsgPortNSts);
            this.tableSelect_ReportByPortName = new Select_ReportByPortNameDataTable();
            base.Tables.Add(this.tableSelect_ReportByPortName);
            this.tableSelect_ReportByPortNameDTime = new Select_ReportByPortNameDTimeDataTable();
            base.Tables.Add(this.tableSelect_ReportByPortNameDTime);
            this.tableSelect_ReportByPortNameOnly = new Select_ReportByPortNameOnlyDataTable();
            base.Tables.Add(this.tableSelect_ReportByPortNameOnly);
            this.tableSelect_ReportByStatus = new Select_ReportByStatusDataTable();
            base.Tables.Add(this.tableSelect_ReportByStatus);
            this.tableSelect_ReportByTime = new Select_ReportByTimeDataTable();
            base.Tables.Add(this.tableSelect_ReportByTime);
            this.tableSelect_ReportDate = new Select_ReportDateDataTable();
            base.Tables.Add(this.tableSelect_ReportDate);
            this.tableSelect_ScheduleDetails = new Select_ScheduleDetailsDataTable();
            base.Tables.Add(this.tableSelect_ScheduleDetails);
            this.tableSelect_ScheduleDetailsbyName = new Select_ScheduleDetailsbyNameDataTable();
            base.Tables.Add(this.tableSelect_ScheduleDetailsbyName);
            this.tableSelect_ScheduleDetailsByScheduleName = new Select_ScheduleDetailsByScheduleNameDataTable();
            base.Tables.Add(this.tableSelect_ScheduleDetailsByScheduleName);
            this.tableSelect_ScheduleDetials = new Select_ScheduleDetialsDataTable();
            base.Tables.Add(this.tableSelect_ScheduleDetials);
            this.tableSelect_ScheduleName = new Select_ScheduleNameDataTable();
            base.Tables.Add(this.tableSelect_ScheduleName);
            this.tableSelect_ScheduleNameFromScheduleDetails = new Select_ScheduleNameFromScheduleDetailsDataTable();
            base.Tables.Add(this.tableSelect_ScheduleNameFromScheduleDetails);
            this.tableSelect_ScheduleNameFromScheduleReport = new Select_ScheduleNameFromScheduleReportDataTable();
            base.Tables.Add(this.tableSelect_ScheduleNameFromScheduleReport);
            this.tableSelect_SchedulePending = new Select_SchedulePendingDataTable();
            base.Tables.Add(this.tableSelect_SchedulePending);
            this.tableSelect_SchedulePendingByDateAndTime = new Select_SchedulePendingByDateAndTimeDataTable();
            base.Tables.Add(this.tableSelect_SchedulePendingByDateAndTime);
            this.tableSelect_SchedulePendingByGroupName = new Select_SchedulePendingByGroupNameDataTable();
            base.Tables.Add(this.tableSelect_SchedulePendingByGroupName);
            this.tableSelect_SchedulePendingByScheduleName = new Select_SchedulePendingByScheduleNameDataTable();
            base.Tables.Add(this.tableSelect_SchedulePendingByScheduleName);
            this.tableSelect_ScheduleReport = new Select_ScheduleReportDataTable();
            base.Tables.Add(this.tableSelect_ScheduleReport);
            this.tableSelect_ScheduleReportBetweenDate = new Select_ScheduleReportBetweenDateDataTable();
            base.Tables.Add(this.tableSelect_ScheduleReportBetweenDate);
            this.tableSelect_ScheduleReportbyDateAndTime = new Select_ScheduleReportbyDateAndTimeDataTable();
            base.Tables.Add(this.tableSelect_ScheduleReportbyDateAndTime);
            this.tableSelect_ScheduleReportbyGroupName = new Select_ScheduleReportbyGroupNameDataTable();
            base.Tables.Add(this.tableSelect_ScheduleReportbyGroupName);
            this.tableSelect_ScheduleReportbyMessage = new Select_ScheduleReportbyMessageDataTable();
            base.Tables.Add(this.tableSelect_ScheduleReportbyMessage);
            this.tableSelect_ScheduleReportbyMobileNo = new Select_ScheduleReportbyMobileNoDataTable();
            base.Tables.Add(this.tableSelect_ScheduleReportbyMobileNo);
            this.tableSelect_ScheduleReportbyPersonName = new Select_ScheduleReportbyPersonNameDataTable();
            base.Tables.Add(this.tableSelect_ScheduleReportbyPersonName);
            this.tableSelect_ScheduleReportByPortNameDTime = new Select_ScheduleReportByPortNameDTimeDataTable();
            base.Tables.Add(this.tableSelect_ScheduleReportByPortNameDTime);
            this.tableSelect_ScheduleReportbyPortNo = new Select_ScheduleReportbyPortNoDataTable();
            base.Tables.Add(this.tableSelect_ScheduleReportbyPortNo);
            this.tableSelect_ScheduleReportByScheduleName = new Select_ScheduleReportByScheduleNameDataTable();
            base.Tables.Add(this.tableSelect_ScheduleReportByScheduleName);
            this.tableSelect_ScheduleReportbyStatus = new Select_ScheduleReportbyStatusDataTable();
            base.Tables.Add(this.tableSelect_ScheduleReportbyStatus);
            this.tableSelect_ScheduleReportDate = new Select_ScheduleReportDateDataTable();
            base.Tables.Add(this.tableSelect_ScheduleReportDate);
            this.tableSelect_ScheduleSettings = new Select_ScheduleSettingsDataTable();
            base.Tables.Add(this.tableSelect_ScheduleSettings);
            this.tableSelect_ScheduleSettingsNameOnly = new Select_ScheduleSettingsNameOnlyDataTable();
            base.Tables.Add(this.tableSelect_ScheduleSettingsNameOnly);
            this.tableSelect_ScheduleStatus = new Select_ScheduleStatusDataTable();
            base.Tables.Add(this.tableSelect_ScheduleStatus);
            this.tableSelect_SchedulReprotBetweenDate = new Select_SchedulReprotBetweenDateDataTable();
            base.Tables.Add(this.tableSelect_SchedulReprotBetweenDate);
            this.tableSelect_SendingNumbers = new Select_SendingNumbersDataTable();
            base.Tables.Add(this.tableSelect_SendingNumbers);
            this.tableSelect_SentCount = new Select_SentCountDataTable();
            base.Tables.Add(this.tableSelect_SentCount);
            this.tableSelect_SentFinished = new Select_SentFinishedDataTable();
            base.Tables.Add(this.tableSelect_SentFinished);
            this.tableSelect_SingleGroup = new Select_SingleGroupDataTable();
            base.Tables.Add(this.tableSelect_SingleGroup);
            this.tableSelect_StartingNo = new Select_StartingNoDataTable();
            base.Tables.Add(this.tableSelect_StartingNo);
            this.tableSelect_StateName = new Select_StateNameDataTable();
            base.Tables.Add(this.tableSelect_StateName);
            this.tableSelect_States = new Select_StatesDataTable();
            base.Tables.Add(this.tableSelect_States);
            this.tableSelect_StatusScheduleReport = new Select_StatusScheduleReportDataTable();
            base.Tables.Add(this.tableSelect_StatusScheduleReport);
            this.tableSelect_StatusSend = new Select_StatusSendDataTable();
            base.Tables.Add(this.tableSelect_StatusSend);
            this.tableSelect_StoreSMS = new Select_StoreSMSDataTable();
            base.Tables.Add(this.tableSelect_StoreSMS);
            this.tableSelect_ToolTip = new Select_ToolTipDataTable();
            base.Tables.Add(this.tableSelect_ToolTip);
            this.tableSelect_TotalCount = new Select_TotalCountDataTable();
            base.Tables.Add(this.tableSelect_TotalCount);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableBlockedNumber = ((BlockedNumberDataTable)(base.Tables["BlockedNumber"]));
            this.tableConnection = ((ConnectionDataTable)(base.Tables["Connection"]));
            this.tableConnectionStatus = ((ConnectionStatusDataTable)(base.Tables["ConnectionStatus"]));
            this.tableCost = ((CostDataTable)(base.Tables["Cost"]));
            this.tableCostPortSettings = ((CostPortSettingsDataTable)(base.Tables["CostPortSettings"]));
            this.tableCostSettings = ((CostSettingsDataTable)(base.Tables["CostSettings"]));
            this.tableFailedCount = ((FailedCountDataTable)(base.Tables["FailedCount"]));
            this.tableGroups = ((GroupsDataTable)(base.Tables["Groups"]));
            this.tableLog = ((LogDataTable)(base.Tables["Log"]));
            this.tableNewReport = ((NewReportDataTable)(base.Tables["NewReport"]));
            this.tablePause = ((PauseDataTable)(base.Tables["Pause"]));
            this.tablePauseDynamic = ((PauseDynamicDataTable)(base.Tables["PauseDynamic"]));
            this.tablePending = ((PendingDataTable)(base.Tables["Pending"]));
            this.tableReport = ((ReportDataTable)(base.Tables["Report"]));
            this.tableScheduleDetails = ((ScheduleDetailsDataTable)(base.Tables["ScheduleDetails"]));
            this.tableSchedulePending = ((SchedulePendingDataTable)(base.Tables["SchedulePending"]));
            this.tableScheduleReport = ((ScheduleReportDataTable)(base.Tables["ScheduleReport"]));
            this.tableScheduleSettings = ((ScheduleSettingsDataTable)(base.Tables["ScheduleSettings"]));
            this.tableScheduleStatus = ((ScheduleStatusDataTable)(base.Tables["ScheduleStatus"]));
            this.tableSendingNumbers = ((SendingNumbersDataTable)(base.Tables["SendingNumbers"]));
            this.tableSentCount = ((SentCountDataTable)(base.Tables["SentCount"]));
            this.tableSentFinished = ((SentFinishedDataTable)(base.Tables["SentFinished"]));
            this.tableStateName = ((StateNameDataTable)(base.Tables["StateName"]));
            this.tableStates = ((StatesDataTable)(base.Tables["States"]));
            this.tableStatusSend = ((StatusSendDataTable)(base.Tables["StatusSend"]));
            this.tableStoreSMS = ((StoreSMSDataTable)(base.Tables["StoreSMS"]));
            this.tableTempReport1 = ((TempReport1DataTable)(base.Tables["TempReport1"]));
            this.tableToolTip = ((ToolTipDataTable)(base.Tables["ToolTip"]));
            this.tableTotalCount = ((TotalCountDataTable)(base.Tables["TotalCount"]));
            this.tableGetDateTime = ((GetDateTimeDataTable)(base.Tables["GetDateTime"]));
            this.tableGetDateTimePending = ((GetDateTimePendingDataTable)(base.Tables["GetDateTimePending"]));
            this.tableGetGroupName = ((GetGroupNameDataTable)(base.Tables["GetGroupName"]));
            this.tableGetGroupNamePending = ((GetGroupNamePendingDataTable)(base.Tables["GetGroupNamePending"]));
            this.tableGetGroupNamesOnly = ((GetGroupNamesOnlyDataTable)(base.Tables["GetGroupNamesOnly"]));
            this.tableGetMessage = ((GetMessageDataTable)(base.Tables["GetMessage"]));
            this.tableGetMobileNo = ((GetMobileNoDataTable)(base.Tables["GetMobileNo"]));
            this.tableGetPersonName = ((GetPersonNameDataTable)(base.Tables["GetPersonName"]));
            this.tableGetPortName = ((GetPortNameDataTable)(base.Tables["GetPortName"]));
            this.tableGetStatus = ((GetStatusDataTable)(base.Tables["GetStatus"]));
            this.tableSelect_BlockedNubmer = ((Select_BlockedNubmerDataTable)(base.Tables["Select_BlockedNubmer"]));
            this.tableSelect_Connection = ((Select_ConnectionDataTable)(base.Tables["Select_Connection"]));
            this.tableSelect_ConnectionStatus = ((Select_ConnectionStatusDataTable)(base.Tables["Select_ConnectionStatus"]));
            this.tableSelect_Cost = ((Select_CostDataTable)(base.Tables["Select_Cost"]));
            this.tableSelect_CostByPortName = ((Select_CostByPortNameDataTable)(base.Tables["Select_CostByPortName"]));
            this.tableSelect_CostPortSettings = ((Select_CostPortSettingsDataTable)(base.Tables["Select_CostPortSettings"]));
            this.tableSelect_CostSettings = ((Select_CostSettingsDataTable)(base.Tables["Select_CostSettings"]));
            this.tableSelect_CostSettingsByPortName = ((Select_CostSettingsByPortNameDataTable)(base.Tables["Select_CostSettingsByPortName"]));
            this.tableSelect_DateAndTimeSchedulePending = ((Select_DateAndTimeSchedulePendingDataTable)(base.Tables["Select_DateAndTimeSchedulePending"]));
            this.tableSelect_DateAndTimeScheduleReport = ((Select_DateAndTimeScheduleReportDataTable)(base.Tables["Select_DateAndTimeScheduleReport"]));
            this.tableSelect_FailedCount = ((Select_FailedCountDataTable)(base.Tables["Select_FailedCount"]));
            this.tableSelect_Group = ((Select_GroupDataTable)(base.Tables["Select_Group"]));
            this.tableSelect_GroupNameSchedulePending = ((Select_GroupNameSchedulePendingDataTable)(base.Tables["Select_GroupNameSchedulePending"]));
            this.tableSelect_GroupNameScheduleReport = ((Select_GroupNameScheduleReportDataTable)(base.Tables["Select_GroupNameScheduleReport"]));
            this.tableSelect_Log = ((Select_LogDataTable)(base.Tables["Select_Log"]));
            this.tableSelect_LogByDateAndTime = ((Select_LogByDateAndTimeDataTable)(base.Tables["Select_LogByDateAndTime"]));
            this.tableSelect_MessageScheduleReport = ((Select_MessageScheduleReportDataTable)(base.Tables["Select_MessageScheduleReport"]));
            this.tableSelect_MobileNoScheduleReport = ((Select_MobileNoScheduleReportDataTable)(base.Tables["Select_MobileNoScheduleReport"]));
            this.tableSelect_Pause = ((Select_PauseDataTable)(base.Tables["Select_Pause"]));
            this.tableSelect_PauseDynamic = ((Select_PauseDynamicDataTable)(base.Tables["Select_PauseDynamic"]));
            this.tableSelect_Pending = ((Select_PendingDataTable)(base.Tables["Select_Pending"]));
            this.tableSelect_PendingByGNameReport = ((Select_PendingByGNameReportDataTable)(base.Tables["Select_PendingByGNameReport"]));
            this.tableSelect_PendingByTime = ((Select_PendingByTimeDataTable)(base.Tables["Select_PendingByTime"]));
            this.tableSelect_PendingByType = ((Select_PendingByTypeDataTable)(base.Tables["Select_PendingByType"]));
            this.tableSelect_PendingGroupname = ((Select_PendingGroupnameDataTable)(base.Tables["Select_PendingGroupname"]));
            this.tableSelect_PersonNameScheduleReport = ((Select_PersonNameScheduleReportDataTable)(base.Tables["Select_PersonNameScheduleReport"]));
            this.tableSelect_PortNoScheduleReport = ((Select_PortNoScheduleReportDataTable)(base.Tables["Select_PortNoScheduleReport"]));
            this.tableSelect_Provider = ((Select_ProviderDataTable)(base.Tables["Select_Provider"]));
            this.tableSelect_Report = ((Select_ReportDataTable)(base.Tables["Select_Report"]));
            this.tableSelect_ReportBetweenDate = ((Select_ReportBetweenDateDataTable)(base.Tables["Select_ReportBetweenDate"]));
            this.tableSelect_ReportByGroupName = ((Select_ReportByGroupNameDataTable)(base.Tables["Select_ReportByGroupName"]));
            this.tableSelect_ReportByMessage = ((Select_ReportByMessageDataTable)(base.Tables["Select_ReportByMessage"]));
            this.tableSelect_ReportByMobileNo = ((Select_ReportByMobileNoDataTable)(base.Tables["Select_ReportByMobileNo"]));
            this.tableSelect_ReportByPersonName = ((Select_ReportByPersonNameDataTable)(base.Tables["Select_ReportByPersonName"]));
            this.tableSelect_ReportByPNameMNoMsgPortNSts = ((Select_ReportByPNameMNoMsgPortNStsDataTable)(base.Tables["Select_ReportByPNameMNoMsgPortNSts"]));
            this.tableSelect_ReportByPortName = ((Select_ReportByPortNameDataTable)(base.Tables["Select_ReportByPortName"]));
            this.tableSelect_ReportByPortNameDTime = ((Select_ReportByPortNameDTimeDataTable)(base.Tables["Select_ReportByPortNameDTime"]));
            this.tableSelect_ReportByPortNameOnly = ((Select_ReportByPortNameOnlyDataTable)(base.Tables["Select_ReportByPortNameOnly"]));
            this.tableSelect_ReportByStatus = ((Select_ReportByStatusDataTable)(base.Tables["Select_ReportByStatus"]));
            this.tableSelect_ReportByTime = ((Select_ReportByTimeDataTable)(base.Tables["Select_ReportByTime"]));
            this.tableSelect_ReportDate = ((Select_ReportDateDataTable)(base.Tables["Select_ReportDate"]));
            this.tableSelect_ScheduleDetails = ((Select_ScheduleDetailsDataTable)(base.Tables["Select_ScheduleDetails"]));
            this.tableSelect_ScheduleDetailsbyName = ((Select_ScheduleDetailsbyNameDataTable)(base.Tables["Select_ScheduleDetailsbyName"]));
            this.tableSelect_ScheduleDetailsByScheduleName = ((Select_ScheduleDetailsByScheduleNameDataTable)(base.Tables["Select_ScheduleDetailsByScheduleName"]));
            this.tableSelect_ScheduleDetials = ((Select_ScheduleDetialsDataTable)(base.Tables["Select_ScheduleDetials"]));
            this.tableSelect_ScheduleName = ((Select_ScheduleNameDataTable)(base.Tables["Select_ScheduleName"]));
            this.tableSelect_ScheduleNameFromScheduleDetails = ((Select_ScheduleNameFromScheduleDetailsDataTable)(base.Tables["Select_ScheduleNameFromScheduleDetails"]));
            this.tableSelect_ScheduleNameFromScheduleReport = ((Select_ScheduleNameFromScheduleReportDataTable)(base.Tables["Select_ScheduleNameFromScheduleReport"]));
            this.tableSelect_SchedulePending = ((Select_SchedulePendingDataTable)(base.Tables["Select_SchedulePending"]));
            this.tableSelect_SchedulePendingByDateAndTime = ((Select_SchedulePendingByDateAndTimeDataTable)(base.Tables["Select_SchedulePendingByDateAndTime"]));
            this.tableSelect_SchedulePendingByGroupName = ((Select_SchedulePendingByGroupNameDataTable)(base.Tables["Select_SchedulePendingByGroupName"]));
            this.tableSelect_SchedulePendingByScheduleName = ((Select_SchedulePendingByScheduleNameDataTable)(base.Tables["Select_SchedulePendingByScheduleName"]));
            this.tableSelect_ScheduleReport = ((Select_ScheduleReportDataTable)(base.Tables["Select_ScheduleReport"]));
            this.tableSelect_ScheduleReportBetweenDate = ((Select_ScheduleReportBetweenDateDataTable)(base.Tables["Select_ScheduleReportBetweenDate"]));
            this.tableSelect_ScheduleReportbyDateAndTime = ((Select_ScheduleReportbyDateAndTimeDataTable)(base.Tables["Select_ScheduleReportbyDateAndTime"]));
            this.tableSelect_ScheduleReportbyGroupName = ((Select_ScheduleReportbyGroupNameDataTable)(base.Tables["Select_ScheduleReportbyGroupName"]));
            this.tableSelect_ScheduleReportbyMessage = ((Select_ScheduleReportbyMessageDataTable)(base.Tables["Select_ScheduleReportbyMessage"]));
            this.tableSelect_ScheduleReportbyMobileNo = ((Select_ScheduleReportbyMobileNoDataTable)(base.Tables["Select_ScheduleReportbyMobileNo"]));
            this.tableSelect_ScheduleReportbyPersonName = ((Select_ScheduleReportbyPersonNameDataTable)(base.Tables["Select_ScheduleReportbyPersonName"]));
            this.tableSelect_ScheduleReportByPortNameDTime = ((Select_ScheduleReportByPortNameDTimeDataTable)(base.Tables["Select_ScheduleReportByPortNameDTime"]));
            this.tableSelect_ScheduleReportbyPortNo = ((Select_ScheduleReportbyPortNoDataTable)(base.Tables["Select_ScheduleReportbyPortNo"]));
            this.tableSelect_ScheduleReportByScheduleName = ((Select_ScheduleReportByScheduleNameDataTable)(base.Tables["Select_ScheduleReportByScheduleName"]));
            this.tableSelect_ScheduleReportbyStatus = ((Select_ScheduleReportbyStatusDataTable)(base.Tables["Select_ScheduleReportbyStatus"]));
            this.tableSelect_ScheduleReportDate = ((Select_ScheduleReportDateDataTable)(base.Tables["Select_ScheduleReportDate"]));
            this.tableSelect_ScheduleSettings = ((Select_ScheduleSettingsDataTable)(base.Tables["Select_ScheduleSettings"]));
            this.tableSelect_ScheduleSettingsNameOnly = ((Select_ScheduleSettingsNameOnlyDataTable)(base.Tables["Select_ScheduleSettingsNameOnly"]));
            this.tableSelect_ScheduleStatus = ((Select_ScheduleStatusDataTable)(base.Tables["Select_ScheduleStatus"]));
            this.tableSelect_SchedulReprotBetweenDate = ((Select_SchedulReprotBetweenDateDataTable)(base.Tables["Select_SchedulReprotBetweenDate"]));
            this.tableSelect_SendingNumbers = ((Select_SendingNumbersDataTable)(base.Tables["Select_SendingNumbers"]));
            this.tableSelect_SentCount = ((Select_SentCountDataTable)(base.Tables["Select_SentCount"]));
            this.tableSelect_SentFinished = ((Select_SentFinishedDataTable)(base.Tables["Select_SentFinished"]));
            this.tableSelect_SingleGroup = ((Select_SingleGroupDataTable)(base.Tables["Select_SingleGroup"]));
            this.tableSelect_StartingNo = ((Select_StartingNoDataTable)(base.Tables["Select_StartingNo"]));
            this.tableSelect_StateName = ((Select_StateNameDataTable)(base.Tables["Select_StateName"]));
            this.tableSelect_States = ((Select_StatesDataTable)(base.Tables["Select_States"]));
            this.tableSelect_StatusScheduleReport = ((Select_StatusScheduleReportDataTable)(base.Tables["Select_StatusScheduleReport"]));
            this.tableSelect_StatusSend = ((Select_StatusSendDataTable)(base.Tables["Select_StatusSend"]));
            this.tableSelect_StoreSMS = ((Select_StoreSMSDataTable)(base.Tables["Select_StoreSMS"]));
            this.tableSelect_ToolTip = ((Select_ToolTipDataTable)(base.Tables["Select_ToolTip"]));
            this.tableSelect_TotalCount = ((Select_TotalCountDataTable)(base.Tables["Select_TotalCount"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            NewBroadCasterDataSet ds = new NewBroadCasterDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                foreach (global::System.Xml.Schema.XmlSchema schema in xs.Schemas(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    dsSchema.Write(s1);
                    schema.Write(s2);
                    if ((s1.Length == s2.Length) && global::System.Linq.Enumerable.SequenceEqual(s1.ToArray(), s2.ToArray())) {
                        return type;
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///The base of every table of this data set: an empty table under its name, or a copy of a table's settings.
        ///</summary>
        [global::System.Serializable()]
        public abstract class TypedDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TypedDataTable(string tableName) {
                this.TableName = tableName;
                this.BeginInit();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TypedDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return ((global::System.Data.DataTable)(global::System.Activator.CreateInstance(this.GetType())));
            }
        }
        
        [global::System.Serializable()]
        public partial class BlockedNumberDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public BlockedNumberDataTable() : base("BlockedNumber") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal BlockedNumberDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class ConnectionDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public ConnectionDataTable() : base("Connection") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal ConnectionDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class ConnectionStatusDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public ConnectionStatusDataTable() : base("ConnectionStatus") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal ConnectionStatusDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class CostDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public CostDataTable() : base("Cost") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal CostDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class CostPortSettingsDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public CostPortSettingsDataTable() : base("CostPortSettings") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal CostPortSettingsDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class CostSettingsDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public CostSettingsDataTable() : base("CostSettings") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal CostSettingsDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class FailedCountDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public FailedCountDataTable() : base("FailedCount") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal FailedCountDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class GroupsDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public GroupsDataTable() : base("Groups") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal GroupsDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class LogDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public LogDataTable() : base("Log") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal LogDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class NewReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public NewReportDataTable() : base("NewReport") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal NewReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class PauseDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public PauseDataTable() : base("Pause") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal PauseDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class PauseDynamicDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public PauseDynamicDataTable() : base("PauseDynamic") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal PauseDynamicDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class PendingDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public PendingDataTable() : base("Pending") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal PendingDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class ReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public ReportDataTable() : base("Report") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal ReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class ScheduleDetailsDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public ScheduleDetailsDataTable() : base("ScheduleDetails") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal ScheduleDetailsDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class SchedulePendingDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public SchedulePendingDataTable() : base("SchedulePending") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal SchedulePendingDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class ScheduleReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public ScheduleReportDataTable() : base("ScheduleReport") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal ScheduleReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class ScheduleSettingsDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public ScheduleSettingsDataTable() : base("ScheduleSettings") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal ScheduleSettingsDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class ScheduleStatusDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public ScheduleStatusDataTable() : base("ScheduleStatus") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal ScheduleStatusDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class SendingNumbersDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public SendingNumbersDataTable() : base("SendingNumbers") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal SendingNumbersDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class SentCountDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public SentCountDataTable() : base("SentCount") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal SentCountDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class SentFinishedDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public SentFinishedDataTable() : base("SentFinished") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal SentFinishedDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class StateNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public StateNameDataTable() : base("StateName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal StateNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class StatesDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public StatesDataTable() : base("States") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal StatesDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class StatusSendDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public StatusSendDataTable() : base("StatusSend") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal StatusSendDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class StoreSMSDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public StoreSMSDataTable() : base("StoreSMS") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal StoreSMSDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class TempReport1DataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public TempReport1DataTable() : base("TempReport1") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal TempReport1DataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class ToolTipDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public ToolTipDataTable() : base("ToolTip") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal ToolTipDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class TotalCountDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public TotalCountDataTable() : base("TotalCount") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal TotalCountDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class GetDateTimeDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public GetDateTimeDataTable() : base("GetDateTime") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal GetDateTimeDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class GetDateTimePendingDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public GetDateTimePendingDataTable() : base("GetDateTimePending") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal GetDateTimePendingDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class GetGroupNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public GetGroupNameDataTable() : base("GetGroupName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal GetGroupNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class GetGroupNamePendingDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public GetGroupNamePendingDataTable() : base("GetGroupNamePending") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal GetGroupNamePendingDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class GetGroupNamesOnlyDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public GetGroupNamesOnlyDataTable() : base("GetGroupNamesOnly") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal GetGroupNamesOnlyDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class GetMessageDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public GetMessageDataTable() : base("GetMessage") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal GetMessageDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class GetMobileNoDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public GetMobileNoDataTable() : base("GetMobileNo") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal GetMobileNoDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class GetPersonNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public GetPersonNameDataTable() : base("GetPersonName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal GetPersonNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class GetPortNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public GetPortNameDataTable() : base("GetPortName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal GetPortNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class GetStatusDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public GetStatusDataTable() : base("GetStatus") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal GetStatusDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_BlockedNubmerDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_BlockedNubmerDataTable() : base("Select_BlockedNubmer") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_BlockedNubmerDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ConnectionDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ConnectionDataTable() : base("Select_Connection") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ConnectionDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ConnectionStatusDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ConnectionStatusDataTable() : base("Select_ConnectionStatus") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ConnectionStatusDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_CostDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_CostDataTable() : base("Select_Cost") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_CostDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_CostByPortNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_CostByPortNameDataTable() : base("Select_CostByPortName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_CostByPortNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_CostPortSettingsDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_CostPortSettingsDataTable() : base("Select_CostPortSettings") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_CostPortSettingsDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_CostSettingsDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_CostSettingsDataTable() : base("Select_CostSettings") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_CostSettingsDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_CostSettingsByPortNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_CostSettingsByPortNameDataTable() : base("Select_CostSettingsByPortName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_CostSettingsByPortNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_DateAndTimeSchedulePendingDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_DateAndTimeSchedulePendingDataTable() : base("Select_DateAndTimeSchedulePending") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_DateAndTimeSchedulePendingDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_DateAndTimeScheduleReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_DateAndTimeScheduleReportDataTable() : base("Select_DateAndTimeScheduleReport") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_DateAndTimeScheduleReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_FailedCountDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_FailedCountDataTable() : base("Select_FailedCount") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_FailedCountDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_GroupDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_GroupDataTable() : base("Select_Group") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_GroupDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_GroupNameSchedulePendingDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_GroupNameSchedulePendingDataTable() : base("Select_GroupNameSchedulePending") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_GroupNameSchedulePendingDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_GroupNameScheduleReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_GroupNameScheduleReportDataTable() : base("Select_GroupNameScheduleReport") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_GroupNameScheduleReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_LogDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_LogDataTable() : base("Select_Log") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_LogDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_LogByDateAndTimeDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_LogByDateAndTimeDataTable() : base("Select_LogByDateAndTime") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_LogByDateAndTimeDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_MessageScheduleReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_MessageScheduleReportDataTable() : base("Select_MessageScheduleReport") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_MessageScheduleReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_MobileNoScheduleReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_MobileNoScheduleReportDataTable() : base("Select_MobileNoScheduleReport") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_MobileNoScheduleReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_PauseDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_PauseDataTable() : base("Select_Pause") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_PauseDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_PauseDynamicDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_PauseDynamicDataTable() : base("Select_PauseDynamic") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_PauseDynamicDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_PendingDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_PendingDataTable() : base("Select_Pending") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_PendingDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_PendingByGNameReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_PendingByGNameReportDataTable() : base("Select_PendingByGNameReport") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_PendingByGNameReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_PendingByTimeDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_PendingByTimeDataTable() : base("Select_PendingByTime") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_PendingByTimeDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_PendingByTypeDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_PendingByTypeDataTable() : base("Select_PendingByType") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_PendingByTypeDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_PendingGroupnameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_PendingGroupnameDataTable() : base("Select_PendingGroupname") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_PendingGroupnameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_PersonNameScheduleReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_PersonNameScheduleReportDataTable() : base("Select_PersonNameScheduleReport") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_PersonNameScheduleReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_PortNoScheduleReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_PortNoScheduleReportDataTable() : base("Select_PortNoScheduleReport") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_PortNoScheduleReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ProviderDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ProviderDataTable() : base("Select_Provider") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ProviderDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportDataTable() : base("Select_Report") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportBetweenDateDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportBetweenDateDataTable() : base("Select_ReportBetweenDate") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportBetweenDateDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportByGroupNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportByGroupNameDataTable() : base("Select_ReportByGroupName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportByGroupNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportByMessageDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportByMessageDataTable() : base("Select_ReportByMessage") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportByMessageDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportByMobileNoDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportByMobileNoDataTable() : base("Select_ReportByMobileNo") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportByMobileNoDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportByPersonNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportByPersonNameDataTable() : base("Select_ReportByPersonName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportByPersonNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportByPNameMNoMsgPortNStsDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportByPNameMNoMsgPortNStsDataTable() : base("Select_ReportByPNameMNoMsgPortNSts") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportByPNameMNoMsgPortNStsDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportByPortNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportByPortNameDataTable() : base("Select_ReportByPortName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportByPortNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportByPortNameDTimeDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportByPortNameDTimeDataTable() : base("Select_ReportByPortNameDTime") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportByPortNameDTimeDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportByPortNameOnlyDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportByPortNameOnlyDataTable() : base("Select_ReportByPortNameOnly") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportByPortNameOnlyDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportByStatusDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportByStatusDataTable() : base("Select_ReportByStatus") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportByStatusDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportByTimeDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportByTimeDataTable() : base("Select_ReportByTime") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportByTimeDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ReportDateDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ReportDateDataTable() : base("Select_ReportDate") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ReportDateDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleDetailsDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleDetailsDataTable() : base("Select_ScheduleDetails") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleDetailsDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleDetailsbyNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleDetailsbyNameDataTable() : base("Select_ScheduleDetailsbyName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleDetailsbyNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleDetailsByScheduleNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleDetailsByScheduleNameDataTable() : base("Select_ScheduleDetailsByScheduleName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleDetailsByScheduleNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleDetialsDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleDetialsDataTable() : base("Select_ScheduleDetials") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleDetialsDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleNameDataTable() : base("Select_ScheduleName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleNameFromScheduleDetailsDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleNameFromScheduleDetailsDataTable() : base("Select_ScheduleNameFromScheduleDetails") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleNameFromScheduleDetailsDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleNameFromScheduleReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleNameFromScheduleReportDataTable() : base("Select_ScheduleNameFromScheduleReport") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleNameFromScheduleReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_SchedulePendingDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_SchedulePendingDataTable() : base("Select_SchedulePending") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_SchedulePendingDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_SchedulePendingByDateAndTimeDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_SchedulePendingByDateAndTimeDataTable() : base("Select_SchedulePendingByDateAndTime") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_SchedulePendingByDateAndTimeDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_SchedulePendingByGroupNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_SchedulePendingByGroupNameDataTable() : base("Select_SchedulePendingByGroupName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_SchedulePendingByGroupNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_SchedulePendingByScheduleNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_SchedulePendingByScheduleNameDataTable() : base("Select_SchedulePendingByScheduleName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_SchedulePendingByScheduleNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleReportDataTable() : base("Select_ScheduleReport") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleReportBetweenDateDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleReportBetweenDateDataTable() : base("Select_ScheduleReportBetweenDate") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleReportBetweenDateDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleReportbyDateAndTimeDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleReportbyDateAndTimeDataTable() : base("Select_ScheduleReportbyDateAndTime") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleReportbyDateAndTimeDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleReportbyGroupNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleReportbyGroupNameDataTable() : base("Select_ScheduleReportbyGroupName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleReportbyGroupNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleReportbyMessageDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleReportbyMessageDataTable() : base("Select_ScheduleReportbyMessage") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleReportbyMessageDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleReportbyMobileNoDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleReportbyMobileNoDataTable() : base("Select_ScheduleReportbyMobileNo") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleReportbyMobileNoDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleReportbyPersonNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleReportbyPersonNameDataTable() : base("Select_ScheduleReportbyPersonName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleReportbyPersonNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleReportByPortNameDTimeDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleReportByPortNameDTimeDataTable() : base("Select_ScheduleReportByPortNameDTime") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleReportByPortNameDTimeDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleReportbyPortNoDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleReportbyPortNoDataTable() : base("Select_ScheduleReportbyPortNo") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleReportbyPortNoDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleReportByScheduleNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleReportByScheduleNameDataTable() : base("Select_ScheduleReportByScheduleName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleReportByScheduleNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleReportbyStatusDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleReportbyStatusDataTable() : base("Select_ScheduleReportbyStatus") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleReportbyStatusDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleReportDateDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleReportDateDataTable() : base("Select_ScheduleReportDate") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleReportDateDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleSettingsDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleSettingsDataTable() : base("Select_ScheduleSettings") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleSettingsDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleSettingsNameOnlyDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleSettingsNameOnlyDataTable() : base("Select_ScheduleSettingsNameOnly") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleSettingsNameOnlyDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ScheduleStatusDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ScheduleStatusDataTable() : base("Select_ScheduleStatus") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ScheduleStatusDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_SchedulReprotBetweenDateDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_SchedulReprotBetweenDateDataTable() : base("Select_SchedulReprotBetweenDate") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_SchedulReprotBetweenDateDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_SendingNumbersDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_SendingNumbersDataTable() : base("Select_SendingNumbers") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_SendingNumbersDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_SentCountDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_SentCountDataTable() : base("Select_SentCount") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_SentCountDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_SentFinishedDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_SentFinishedDataTable() : base("Select_SentFinished") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_SentFinishedDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_SingleGroupDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_SingleGroupDataTable() : base("Select_SingleGroup") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_SingleGroupDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_StartingNoDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_StartingNoDataTable() : base("Select_StartingNo") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_StartingNoDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_StateNameDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_StateNameDataTable() : base("Select_StateName") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_StateNameDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_StatesDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_StatesDataTable() : base("Select_States") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_StatesDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_StatusScheduleReportDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_StatusScheduleReportDataTable() : base("Select_StatusScheduleReport") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_StatusScheduleReportDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_StatusSendDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_StatusSendDataTable() : base("Select_StatusSend") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_StatusSendDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_StoreSMSDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_StoreSMSDataTable() : base("Select_StoreSMS") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_StoreSMSDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_ToolTipDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_ToolTipDataTable() : base("Select_ToolTip") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_ToolTipDataTable(global::System.Data.DataTable table) : base(table) { }
        }
        
        [global::System.Serializable()]
        public partial class Select_TotalCountDataTable : TypedDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] public Select_TotalCountDataTable() : base("Select_TotalCount") { }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] internal Select_TotalCountDataTable(global::System.Data.DataTable table) : base(table) { }
        }
    }
}

#pragma warning restore 1591
