namespace NewBroadCaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("NewBroadCasterDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class NewBroadCasterDataSet : global::System.Data.DataSet {
        private BlockedNumberDataTable tableBlockedNumber;

        private ConnectionDataTable tableConnection;

        private ConnectionStatusDataTable tableConnectionStatus;

        private CostDataTable tableCost;

        private CostPortSettingsDataTable tableCostPortSettings;

        private CostSettingsDataTable tableCostSettings;

        private FailedCountDataTable tableFailedCount;

        private GroupsDataTable tableGroups;

        private LogDataTable tableLog;

        private NewReportDataTable tableNewReport;

        private PauseDataTable tablePause;

        private PauseDynamicDataTable tablePauseDynamic;

        private PendingDataTable tablePending;

        private ReportDataTable tableReport;

        private ScheduleDetailsDataTable tableScheduleDetails;

        private SchedulePendingDataTable tableSchedulePending;

        private ScheduleReportDataTable tableScheduleReport;

        private ScheduleSettingsDataTable tableScheduleSettings;

        private ScheduleStatusDataTable tableScheduleStatus;

        private SendingNumbersDataTable tableSendingNumbers;

        private SentCountDataTable tableSentCount;

        private SentFinishedDataTable tableSentFinished;

        private StateNameDataTable tableStateName;

        private StatesDataTable tableStates;

        private StatusSendDataTable tableStatusSend;

        private StoreSMSDataTable tableStoreSMS;

        private TempReport1DataTable tableTempReport1;

        private ToolTipDataTable tableToolTip;

        private TotalCountDataTable tableTotalCount;

        private GetDateTimeDataTable tableGetDateTime;

        private GetDateTimePendingDataTable tableGetDateTimePending;

        private GetGroupNameDataTable tableGetGroupName;

        private GetGroupNamePendingDataTable tableGetGroupNamePending;

        private GetGroupNamesOnlyDataTable tableGetGroupNamesOnly;

        private GetMessageDataTable tableGetMessage;

        private GetMobileNoDataTable tableGetMobileNo;

        private GetPersonNameDataTable tableGetPersonName;

        private GetPortNameDataTable tableGetPortName;

        private GetStatusDataTable tableGetStatus;

        private Select_BlockedNubmerDataTable tableSelect_BlockedNubmer;

        private Select_ConnectionDataTable tableSelect_Connection;

        private Select_ConnectionStatusDataTable tableSelect_ConnectionStatus;

        private Select_CostDataTable tableSelect_Cost;

        private Select_CostByPortNameDataTable tableSelect_CostByPortName;

        private Select_CostPortSettingsDataTable tableSelect_CostPortSettings;

        private Select_CostSettingsDataTable tableSelect_CostSettings;

        private Select_CostSettingsByPortNameDataTable tableSelect_CostSettingsByPortName;

        private Select_DateAndTimeSchedulePendingDataTable tableSelect_DateAndTimeSchedulePending;

        private Select_DateAndTimeScheduleReportDataTable tableSelect_DateAndTimeScheduleReport;

        private Select_FailedCountDataTable tableSelect_FailedCount;

        private Select_GroupDataTable tableSelect_Group;

        private Select_GroupNameSchedulePendingDataTable tableSelect_GroupNameSchedulePending;

        private Select_GroupNameScheduleReportDataTable tableSelect_GroupNameScheduleReport;

        private Select_LogDataTable tableSelect_Log;

        private Select_LogByDateAndTimeDataTable tableSelect_LogByDateAndTime;

        private Select_MessageScheduleReportDataTable tableSelect_MessageScheduleReport;

        private Select_MobileNoScheduleReportDataTable tableSelect_MobileNoScheduleReport;

        private Select_PauseDataTable tableSelect_Pause;

        private Select_PauseDynamicDataTable tableSelect_PauseDynamic;

        private Select_PendingDataTable tableSelect_Pending;

        private Select_PendingByGNameReportDataTable tableSelect_PendingByGNameReport;

        private Select_PendingByTimeDataTable tableSelect_PendingByTime;

        private Select_PendingByTypeDataTable tableSelect_PendingByType;

        private Select_PendingGroupnameDataTable tableSelect_PendingGroupname;

        private Select_PersonNameScheduleReportDataTable tableSelect_PersonNameScheduleReport;

        private Select_PortNoScheduleReportDataTable tableSelect_PortNoScheduleReport;

        private Select_ProviderDataTable tableSelect_Provider;

        private Select_ReportDataTable tableSelect_Report;

        private Select_ReportBetweenDateDataTable tableSelect_ReportBetweenDate;

        private Select_ReportByGroupNameDataTable tableSelect_ReportByGroupName;

        private Select_ReportByMessageDataTable tableSelect_ReportByMessage;

        private Select_ReportByMobileNoDataTable tableSelect_ReportByMobileNo;

        private Select_ReportByPersonNameDataTable tableSelect_ReportByPersonName;

        private Select_ReportByPNameMNoMsgPortNStsDataTable tableSelect_ReportByPNameMNoMsgPortNSts;

        private Select_ReportByPortNameDataTable tableSelect_ReportByPortName;

        private Select_ReportByPortNameDTimeDataTable tableSelect_ReportByPortNameDTime;

        private Select_ReportByPortNameOnlyDataTable tableSelect_ReportByPortNameOnly;

        private Select_ReportByStatusDataTable tableSelect_ReportByStatus;

        private Select_ReportByTimeDataTable tableSelect_ReportByTime;

        private Select_ReportDateDataTable tableSelect_ReportDate;

        private Select_ScheduleDetailsDataTable tableSelect_ScheduleDetails;

        private Select_ScheduleDetailsbyNameDataTable tableSelect_ScheduleDetailsbyName;

        private Select_ScheduleDetailsByScheduleNameDataTable tableSelect_ScheduleDetailsByScheduleName;

        private Select_ScheduleDetialsDataTable tableSelect_ScheduleDetials;

        private Select_ScheduleNameDataTable tableSelect_ScheduleName;

        private Select_ScheduleNameFromScheduleDetailsDataTable tableSelect_ScheduleNameFromScheduleDetails;

        private Select_ScheduleNameFromScheduleReportDataTable tableSelect_ScheduleNameFromScheduleReport;

        private Select_SchedulePendingDataTable tableSelect_SchedulePending;

        private Select_SchedulePendingByDateAndTimeDataTable tableSelect_SchedulePendingByDateAndTime;

        private Select_SchedulePendingByGroupNameDataTable tableSelect_SchedulePendingByGroupName;

        private Select_SchedulePendingByScheduleNameDataTable tableSelect_SchedulePendingByScheduleName;

        private Select_ScheduleReportDataTable tableSelect_ScheduleReport;

        private Select_ScheduleReportBetweenDateDataTable tableSelect_ScheduleReportBetweenDate;

        private Select_ScheduleReportbyDateAndTimeDataTable tableSelect_ScheduleReportbyDateAndTime;

        private Select_ScheduleReportbyGroupNameDataTable tableSelect_ScheduleReportbyGroupName;

        private Select_ScheduleReportbyMessageDataTable tableSelect_ScheduleReportbyMessage;

        private Select_ScheduleReportbyMobileNoDataTable tableSelect_ScheduleReportbyMobileNo;

        private Select_ScheduleReportbyPersonNameDataTable tableSelect_ScheduleReportbyPersonName;

        private Select_ScheduleReportByPortNameDTimeDataTable tableSelect_ScheduleReportByPortNameDTime;

        private Select_ScheduleReportbyPortNoDataTable tableSelect_ScheduleReportbyPortNo;

        private Select_ScheduleReportByScheduleNameDataTable tableSelect_ScheduleReportByScheduleName;

        private Select_ScheduleReportbyStatusDataTable tableSelect_ScheduleReportbyStatus;

        private Select_ScheduleReportDateDataTable tableSelect_ScheduleReportDate;

        private Select_ScheduleSettingsDataTable tableSelect_ScheduleSettings;

        private Select_ScheduleSettingsNameOnlyDataTable tableSelect_ScheduleSettingsNameOnly;

        private Select_ScheduleStatusDataTable tableSelect_ScheduleStatus;

        private Select_SchedulReprotBetweenDateDataTable tableSelect_SchedulReprotBetweenDate;

        private Select_SendingNumbersDataTable tableSelect_SendingNumbers;

        private Select_SentCountDataTable tableSelect_SentCount;

        private Select_SentFinishedDataTable tableSelect_SentFinished;

        private Select_SingleGroupDataTable tableSelect_SingleGroup;

        private Select_StartingNoDataTable tableSelect_StartingNo;

        private Select_StateNameDataTable tableSelect_StateName;

        private Select_StatesDataTable tableSelect_States;

        private Select_StatusScheduleReportDataTable tableSelect_StatusScheduleReport;

        private Select_StatusSendDataTable tableSelect_StatusSend;

        private Select_StoreSMSDataTable tableSelect_StoreSMS;

        private Select_ToolTipDataTable tableSelect_ToolTip;

        private Select_TotalCountDataTable tableSelect_TotalCount;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public NewBroadCasterDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
    }
}
