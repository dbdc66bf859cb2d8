#pragma warning disable 1591
namespace NewBroadCaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class NewBroadCasterDataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["BlockedNumber"] != null)) {
                    base.Tables.Add(new BlockedNumberDataTable(ds.Tables["BlockedNumber"]));
                }
                if ((ds.Tables["Connection"] != null)) {
                    base.Tables.Add(new ConnectionDataTable(ds.Tables["Connection"]));
                }
                if ((ds.Tables["ConnectionStatus"] != null)) {
                    base.Tables.Add(new ConnectionStatusDataTable(ds.Tables["ConnectionStatus"]));
                }
                if ((ds.Tables["Cost"] != null)) {
                    base.Tables.Add(new CostDataTable(ds.Tables["Cost"]));
                }
                if ((ds.Tables["CostPortSettings"] != null)) {
                    base.Tables.Add(new CostPortSettingsDataTable(ds.Tables["CostPortSettings"]));
                }
                if ((ds.Tables["CostSettings"] != null)) {
                    base.Tables.Add(new CostSettingsDataTable(ds.Tables["CostSettings"]));
                }
                if ((ds.Tables["FailedCount"] != null)) {
                    base.Tables.Add(new FailedCountDataTable(ds.Tables["FailedCount"]));
                }
                if ((ds.Tables["Groups"] != null)) {
                    base.Tables.Add(new GroupsDataTable(ds.Tables["Groups"]));
                }
                if ((ds.Tables["Log"] != null)) {
                    base.Tables.Add(new LogDataTable(ds.Tables["Log"]));
                }
                if ((ds.Tables["NewReport"] != null)) {
                    base.Tables.Add(new NewReportDataTable(ds.Tables["NewReport"]));
                }
                if ((ds.Tables["Pause"] != null)) {
                    base.Tables.Add(new PauseDataTable(ds.Tables["Pause"]));
                }
                if ((ds.Tables["PauseDynamic"] != null)) {
                    base.Tables.Add(new PauseDynamicDataTable(ds.Tables["PauseDynamic"]));
                }
                if ((ds.Tables["Pending"] != null)) {
                    base.Tables.Add(new PendingDataTable(ds.Tables["Pending"]));
                }
                if ((ds.Tables["Report"] != null)) {
                    base.Tables.Add(new ReportDataTable(ds.Tables["Report"]));
                }
                if ((ds.Tables["ScheduleDetails"] != null)) {
                    base.Tables.Add(new ScheduleDetailsDataTable(ds.Tables["ScheduleDetails"]));
                }
                if ((ds.Tables["SchedulePending"] != null)) {
                    base.Tables.Add(new SchedulePendingDataTable(ds.Tables["SchedulePending"]));
                }
                if ((ds.Tables["ScheduleReport"] != null)) {
                    base.Tables.Add(new ScheduleReportDataTable(ds.Tables["ScheduleReport"]));
                }
                if ((ds.Tables["ScheduleSettings"] != null)) {
                    base.Tables.Add(new ScheduleSettingsDataTable(ds.Tables["ScheduleSettings"]));
                }
                if ((ds.Tables["ScheduleStatus"] != null)) {
                    base.Tables.Add(new ScheduleStatusDataTable(ds.Tables["ScheduleStatus"]));
                }
                if ((ds.Tables["SendingNumbers"] != null)) {
                    base.Tables.Add(new SendingNumbersDataTable(ds.Tables["SendingNumbers"]));
                }
                if ((ds.Tables["SentCount"] != null)) {
                    base.Tables.Add(new SentCountDataTable(ds.Tables["SentCount"]));
                }
                if ((ds.Tables["SentFinished"] != null)) {
                    base.Tables.Add(new SentFinishedDataTable(ds.Tables["SentFinished"]));
                }
                if ((ds.Tables["StateName"] != null)) {
                    base.Tables.Add(new StateNameDataTable(ds.Tables["StateName"]));
                }
                if ((ds.Tables["States"] != null)) {
                    base.Tables.Add(new StatesDataTable(ds.Tables["States"]));
                }
                if ((ds.Tables["StatusSend"] != null)) {
                    base.Tables.Add(new StatusSendDataTable(ds.Tables["StatusSend"]));
                }
                if ((ds.Tables["StoreSMS"] != null)) {
                    base.Tables.Add(new StoreSMSDataTable(ds.Tables["StoreSMS"]));
                }
                if ((ds.Tables["TempReport1"] != null)) {
                    base.Tables.Add(new TempReport1DataTable(ds.Tables["TempReport1"]));
                }
                if ((ds.Tables["ToolTip"] != null)) {
                    base.Tables.Add(new ToolTipDataTable(ds.Tables["ToolTip"]));
                }
                if ((ds.Tables["TotalCount"] != null)) {
                    base.Tables.Add(new TotalCountDataTable(ds.Tables["TotalCount"]));
                }
                if ((ds.Tables["GetDateTime"] != null)) {
                    base.Tables.Add(new GetDateTimeDataTable(ds.Tables["GetDateTime"]));
                }
                if ((ds.Tables["GetDateTimePending"] != null)) {
                    base.Tables.Add(new GetDateTimePendingDataTable(ds.Tables["GetDateTimePending"]));
                }
                if ((ds.Tables["GetGroupName"] != null)) {
                    base.Tables.Add(new GetGroupNameDataTable(ds.Tables["GetGroupName"]));
                }
                if ((ds.Tables["GetGroupNamePending"] != null)) {
                    base.Tables.Add(new GetGroupNamePendingDataTable(ds.Tables["GetGroupNamePending"]));
                }
                if ((ds.Tables["GetGroupNamesOnly"] != null)) {
                    base.Tables.Add(new GetGroupNamesOnlyDataTable(ds.Tables["GetGroupNamesOnly"]));
                }
                if ((ds.Tables["GetMessage"] != null)) {
                    base.Tables.Add(new GetMessageDataTable(ds.Tables["GetMessage"]));
                }
                if ((ds.Tables["GetMobileNo"] != null)) {
                    base.Tables.Add(new GetMobileNoDataTable(ds.Tables["GetMobileNo"]));
                }
                if ((ds.Tables["GetPersonName"] != null)) {
                    base.Tables.Add(new GetPersonNameDataTable(ds.Tables["GetPersonName"]));
                }
                if ((ds.Tables["GetPortName"] != null)) {
                    base.Tables.Add(new GetPortNameDataTable(ds.Tables["GetPortName"]));
                }
                if ((ds.Tables["GetStatus"] != null)) {
                    base.Tables.Add(new GetStatusDataTable(ds.Tables["GetStatus"]));
                }
                if ((ds.Tables["Select_BlockedNubmer"] != null)) {
                    base.Tables.Add(new Select_BlockedNubmerDataTable(ds.Tables["Select_BlockedNubmer"]));
                }
                if ((ds.Tables["Select_Connection"] != null)) {
                    base.Tables.Add(new Select_ConnectionDataTable(ds.Tables["Select_Connection"]));
                }
                if ((ds.Tables["Select_ConnectionStatus"] != null)) {
                    base.Tables.Add(new Select_ConnectionStatusDataTable(ds.Tables["Select_ConnectionStatus"]));
                }
                if ((ds.Tables["Select_Cost"] != null)) {
                    base.Tables.Add(new Select_CostDataTable(ds.Tables["Select_Cost"]));
                }
                if ((ds.Tables["Select_CostByPortName"] != null)) {
                    base.Tables.Add(new Select_CostByPortNameDataTable(ds.Tables["Select_CostByPortName"]));
                }
                if ((ds.Tables["Select_CostPortSettings"] != null)) {
                    base.Tables.Add(new Select_CostPortSettingsDataTable(ds.Tables["Select_CostPortSettings"]));
                }
                if ((ds.Tables["Select_CostSettings"] != null)) {
                    base.Tables.Add(new Select_CostSettingsDataTable(ds.Tables["Select_CostSettings"]));
                }
                if ((ds.Tables["Select_CostSettingsByPortName"] != null)) {
                    base.Tables.Add(new Select_CostSettingsByPortNameDataTable(ds.Tables["Select_CostSettingsByPortName"]));
                }
                if ((ds.Tables["Select_DateAndTimeSchedulePending"] != null)) {
                    base.Tables.Add(new Select_DateAndTimeSchedulePendingDataTable(ds.Tables["Select_DateAndTimeSchedulePending"]));
                }
                if ((ds.Tables["Select_DateAndTimeScheduleReport"] != null)) {
                    base.Tables.Add(new Select_DateAndTimeScheduleReportDataTable(ds.Tables["Select_DateAndTimeScheduleReport"]));
                }
                if ((ds.Tables["Select_FailedCount"] != null)) {
                    base.Tables.Add(new Select_FailedCountDataTable(ds.Tables["Select_FailedCount"]));
                }
                if ((ds.Tables["Select_Group"] != null)) {
                    base.Tables.Add(new Select_GroupDataTable(ds.Tables["Select_Group"]));
                }
                if ((ds.Tables["Select_GroupNameSchedulePending"] != null)) {
                    base.Tables.Add(new Select_GroupNameSchedulePendingDataTable(ds.Tables["Select_GroupNameSchedulePending"]));
                }
                if ((ds.Tables["Select_GroupNameScheduleReport"] != null)) {
                    base.Tables.Add(new Select_GroupNameScheduleReportDataTable(ds.Tables["Select_GroupNameScheduleReport"]));
                }
                if ((ds.Tables["Select_Log"] != null)) {
                    base.Tables.Add(new Select_LogDataTable(ds.Tables["Select_Log"]));
                }
                if ((ds.Tables["Select_LogByDateAndTime"] != null)) {
                    base.Tables.Add(new Select_LogByDateAndTimeDataTable(ds.Tables["Select_LogByDateAndTime"]));
                }
                if ((ds.Tables["Select_MessageScheduleReport"] != null)) {
                    base.Tables.Add(new Select_MessageScheduleReportDataTable(ds.Tables["Select_MessageScheduleReport"]));
                }
                if ((ds.Tables["Select_MobileNoScheduleReport"] != null)) {
                    base.Tables.Add(new Select_MobileNoScheduleReportDataTable(ds.Tables["Select_MobileNoScheduleReport"]));
                }
                if ((ds.Tables["Select_Pause"] != null)) {
                    base.Tables.Add(new Select_PauseDataTable(ds.Tables["Select_Pause"]));
                }
                if ((ds.Tables["Select_PauseDynamic"] != null)) {
                    base.Tables.Add(new Select_PauseDynamicDataTable(ds.Tables["Select_PauseDynamic"]));
                }
                if ((ds.Tables["Select_Pending"] != null)) {
                    base.Tables.Add(new Select_PendingDataTable(ds.Tables["Select_Pending"]));
                }
                if ((ds.Tables["Select_PendingByGNameReport"] != null)) {
                    base.Tables.Add(new Select_PendingByGNameReportDataTable(ds.Tables["Select_PendingByGNameReport"]));
                }
                if ((ds.Tables["Select_PendingByTime"] != null)) {
                    base.Tables.Add(new Select_PendingByTimeDataTable(ds.Tables["Select_PendingByTime"]));
                }
                if ((ds.Tables["Select_PendingByType"] != null)) {
                    base.Tables.Add(new Select_PendingByTypeDataTable(ds.Tables["Select_PendingByType"]));
                }
                if ((ds.Tables["Select_PendingGroupname"] != null)) {
                    base.Tables.Add(new Select_PendingGroupnameDataTable(ds.Tables["Select_PendingGroupname"]));
                }
                if ((ds.Tables["Select_PersonNameScheduleReport"] != null)) {
                    base.Tables.Add(new Select_PersonNameScheduleReportDataTable(ds.Tables["Select_PersonNameScheduleReport"]));
                }
                if ((ds.Tables["Select_PortNoScheduleReport"] != null)) {
                    base.Tables.Add(new Select_PortNoScheduleReportDataTable(ds.Tables["Select_PortNoScheduleReport"]));
                }
                if ((ds.Tables["Select_Provider"] != null)) {
                    base.Tables.Add(new Select_ProviderDataTable(ds.Tables["Select_Provider"]));
                }
                if ((ds.Tables["Select_Report"] != null)) {
                    base.Tables.Add(new Select_ReportDataTable(ds.Tables["Select_Report"]));
                }
                if ((ds.Tables["Select_ReportBetweenDate"] != null)) {
                    base.Tables.Add(new Select_ReportBetweenDateDataTable(ds.Tables["Select_ReportBetweenDate"]));
                }
                if ((ds.Tables["Select_ReportByGroupName"] != null)) {
                    base.Tables.Add(new Select_ReportByGroupNameDataTable(ds.Tables["Select_ReportByGroupName"]));
                }
                if ((ds.Tables["Select_ReportByMessage"] != null)) {
                    base.Tables.Add(new Select_ReportByMessageDataTable(ds.Tables["Select_ReportByMessage"]));
                }
                if ((ds.Tables["Select_ReportByMobileNo"] != null)) {
                    base.Tables.Add(new Select_ReportByMobileNoDataTable(ds.Tables["Select_ReportByMobileNo"]));
                }
                if ((ds.Tables["Select_ReportByPersonName"] != null)) {
                    base.Tables.Add(new Select_ReportByPersonNameDataTable(ds.Tables["Select_ReportByPersonName"]));
                }
                if ((ds.Tables["Select_ReportByPNameMNoMsgPortNSts"] != null)) {
                    base.Tables.Add(new Select_ReportByPNameMNoMsgPortNStsDataTable(ds.Tables["Select_ReportByPNameMNoMsgPortNSts"]));
                }
                if ((ds.Tables["Select_ReportByPortName"] != null)) {
                    base.Tables.Add(new Select_ReportByPortNameDataTable(ds.Tables["Select_ReportByPortName"]));
                }
                if ((ds.Tables["Select_ReportByPortNameDTime"] != null)) {
                    base.Tables.Add(new Select_ReportByPortNameDTimeDataTable(ds.Tables["Select_ReportByPortNameDTime"]));
                }
                if ((ds.Tables["Select_ReportByPortNameOnly"] != null)) {
                    base.Tables.Add(new Select_ReportByPortNameOnlyDataTable(ds.Tables["Select_ReportByPortNameOnly"]));
                }
                if ((ds.Tables["Select_ReportByStatus"] != null)) {
                    base.Tables.Add(new Select_ReportByStatusDataTable(ds.Tables["Select_ReportByStatus"]));
                }
                if ((ds.Tables["Select_ReportByTime"] != null)) {
                    base.Tables.Add(new Select_ReportByTimeDataTable(ds.Tables["Select_ReportByTime"]));
                }
                if ((ds.Tables["Select_ReportDate"] != null)) {
                    base.Tables.Add(new Select_ReportDateDataTable(ds.Tables["Select_ReportDate"]));
                }
                if ((ds.Tables["Select_ScheduleDetails"] != null)) {
                    base.Tables.Add(new Select_ScheduleDetailsDataTable(ds.Tables["Select_ScheduleDetails"]));
                }
                if ((ds.Tables["Select_ScheduleDetailsbyName"] != null)) {
                    base.Tables.Add(new Select_ScheduleDetailsbyNameDataTable(ds.Tables["Select_ScheduleDetailsbyName"]));
                }
                if ((ds.Tables["Select_ScheduleDetailsByScheduleName"] != null)) {
                    base.Tables.Add(new Select_ScheduleDetailsByScheduleNameDataTable(ds.Tables["Select_ScheduleDetailsByScheduleName"]));
                }
                if ((ds.Tables["Select_ScheduleDetials"] != null)) {
                    base.Tables.Add(new Select_ScheduleDetialsDataTable(ds.Tables["Select_ScheduleDetials"]));
                }
                if ((ds.Tables["Select_ScheduleName"] != null)) {
                    base.Tables.Add(new Select_ScheduleNameDataTable(ds.Tables["Select_ScheduleName"]));
                }
                if ((ds.Tables["Select_ScheduleNameFromScheduleDetails"] != null)) {
                    base.Tables.Add(new Select_ScheduleNameFromScheduleDetailsDataTable(ds.Tables["Select_ScheduleNameFromScheduleDetails"]));
                }
                if ((ds.Tables["Select_ScheduleNameFromScheduleReport"] != null)) {
                    base.Tables.Add(new Select_ScheduleNameFromScheduleReportDataTable(ds.Tables["Select_ScheduleNameFromScheduleReport"]));
                }
                if ((ds.Tables["Select_SchedulePending"] != null)) {
                    base.Tables.Add(new Select_SchedulePendingDataTable(ds.Tables["Select_SchedulePending"]));
                }
                if ((ds.Tables["Select_SchedulePendingByDateAndTime"] != null)) {
                    base.Tables.Add(new Select_SchedulePendingByDateAndTimeDataTable(ds.Tables["Select_SchedulePendingByDateAndTime"]));
                }
                if ((ds.Tables["Select_SchedulePendingByGroupName"] != null)) {
                    base.Tables.Add(new Select_SchedulePendingByGroupNameDataTable(ds.Tables["Select_SchedulePendingByGroupName"]));
                }
                if ((ds.Tables["Select_SchedulePendingByScheduleName"] != null)) {
                    base.Tables.Add(new Select_SchedulePendingByScheduleNameDataTable(ds.Tables["Select_SchedulePendingByScheduleName"]));
                }
                if ((ds.Tables["Select_ScheduleReport"] != null)) {
                    base.Tables.Add(new Select_ScheduleReportDataTable(ds.Tables["Select_ScheduleReport"]));
                }
                if ((ds.Tables["Select_ScheduleReportBetweenDate"] != null)) {
                    base.Tables.Add(new Select_ScheduleReportBetweenDateDataTable(ds.Tables["Select_ScheduleReportBetweenDate"]));
                }
                if ((ds.Tables["Select_ScheduleReportbyDateAndTime"] != null)) {
                    base.Tables.Add(new Select_ScheduleReportbyDateAndTimeDataTable(ds.Tables["Select_ScheduleReportbyDateAndTime"]));
                }
                if ((ds.Tables["Select_ScheduleReportbyGroupName"] != null)) {
                    base.Tables.Add(new Select_ScheduleReportbyGroupNameDataTable(ds.Tables["Select_ScheduleReportbyGroupName"]));
                }
                if ((ds.Tables["Select_ScheduleReportbyMessage"] != null)) {
                    base.Tables.Add(new Select_ScheduleReportbyMessageDataTable(ds.Tables["Select_ScheduleReportbyMessage"]));
                }
                if ((ds.Tables["Select_ScheduleReportbyMobileNo"] != null)) {
                    base.Tables.Add(new Select_ScheduleReportbyMobileNoDataTable(ds.Tables["Select_ScheduleReportbyMobileNo"]));
                }
                if ((ds.Tables["Select_ScheduleReportbyPersonName"] != null)) {
                    base.Tables.Add(new Select_ScheduleReportbyPersonNameDataTable(ds.Tables["Select_ScheduleReportbyPersonName"]));
                }
                if ((ds.Tables["Select_ScheduleReportByPortNameDTime"] != null)) {
                    base.Tables.Add(new Select_ScheduleReportByPortNameDTimeDataTable(ds.Tables["Select_ScheduleReportByPortNameDTime"]));
                }
                if ((ds.Tables["Select_ScheduleReportbyPortNo"] != null)) {
                    base.Tables.Add(new Select_ScheduleReportbyPortNoDataTable(ds.Tables["Select_ScheduleReportbyPortNo"]));
                }
                if ((ds.Tables["Select_ScheduleReportByScheduleName"] != null)) {
                    base.Tables.Add(new Select_ScheduleReportByScheduleNameDataTable(ds.Tables["Select_ScheduleReportByScheduleName"]));
                }
                if ((ds.Tables["Select_ScheduleReportbyStatus"] != null)) {
                    base.Tables.Add(new Select_ScheduleReportbyStatusDataTable(ds.Tables["Select_ScheduleReportbyStatus"]));
                }
                if ((ds.Tables["Select_ScheduleReportDate"] != null)) {
                    base.Tables.Add(new Select_ScheduleReportDateDataTable(ds.Tables["Select_ScheduleReportDate"]));
                }
                if ((ds.Tables["Select_ScheduleSettings"] != null)) {
                    base.Tables.Add(new Select_ScheduleSettingsDataTable(ds.Tables["Select_ScheduleSettings"]));
                }
                if ((ds.Tables["Select_ScheduleSettingsNameOnly"] != null)) {
                    base.Tables.Add(new Select_ScheduleSettingsNameOnlyDataTable(ds.Tables["Select_ScheduleSettingsNameOnly"]));
                }
                if ((ds.Tables["Select_ScheduleStatus"] != null)) {
                    base.Tables.Add(new Select_ScheduleStatusDataTable(ds.Tables["Select_ScheduleStatus"]));
                }
                if ((ds.Tables["Select_SchedulReprotBetweenDate"] != null)) {
                    base.Tables.Add(new Select_SchedulReprotBetweenDateDataTable(ds.Tables["Select_SchedulReprotBetweenDate"]));
                }
                if ((ds.Tables["Select_SendingNumbers"] != null)) {
                    base.Tables.Add(new Select_SendingNumbersDataTable(ds.Tables["Select_SendingNumbers"]));
                }
                if ((ds.Tables["Select_SentCount"] != null)) {
                    base.Tables.Add(new Select_SentCountDataTable(ds.Tables["Select_SentCount"]));
                }
                if ((ds.Tables["Select_SentFinished"] != null)) {
                    base.Tables.Add(new Select_SentFinishedDataTable(ds.Tables["Select_SentFinished"]));
                }
                if ((ds.Tables["Select_SingleGroup"] != null)) {
                    base.Tables.Add(new Select_SingleGroupDataTable(ds.Tables["Select_SingleGroup"]));
                }
                if ((ds.Tables["Select_StartingNo"] != null)) {
                    base.Tables.Add(new Select_StartingNoDataTable(ds.Tables["Select_StartingNo"]));
                }
                if ((ds.Tables["Select_StateName"] != null)) {
                    base.Tables.Add(new Select_StateNameDataTable(ds.Tables["Select_StateName"]));
                }
                if ((ds.Tables["Select_States"] != null)) {
                    base.Tables.Add(new Select_StatesDataTable(ds.Tables["Select_States"]));
                }
                if ((ds.Tables["Select_StatusScheduleReport"] != null)) {
                    base.Tables.Add(new Select_StatusScheduleReportDataTable(ds.Tables["Select_StatusScheduleReport"]));
                }
                if ((ds.Tables["Select_StatusSend"] != null)) {
                    base.Tables.Add(new Select_StatusSendDataTable(ds.Tables["Select_StatusSend"]));
                }
                if ((ds.Tables["Select_StoreSMS"] != null)) {
                    base.Tables.Add(new Select_StoreSMSDataTable(ds.Tables["Select_StoreSMS"]));
                }
                if ((ds.Tables["Select_ToolTip"] != null)) {
                    base.Tables.Add(new Select_ToolTipDataTable(ds.Tables["Select_ToolTip"]));
                }
                if ((ds.Tables["Select_TotalCount"] != null)) {
                    base.Tables.Add(new Select_TotalCountDataTable(ds.Tables["Select_TotalCount"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
    }
}

#pragma warning restore 1591
