/*
 * Holds the fields of the main window, a Windows Forms partial class: many control references and
 * a few working values, plus the override that releases the form's component container when the
 * form is disposed. The control fields cover tab pages, grids, lists, pickers, buttons, dialogs, a
 * tray icon and a background worker. Of all the fields, only FinalPort and the two DataTables get
 * a value at declaration; every control field is null until assigned, so reading one earlier
 * throws a NullReferenceException.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NewEngine;
using System.Data.OleDb;
using System.ServiceProcess;
using System.Timers;
using Microsoft.VisualBasic;

namespace NewBroadCaster 
{
    public partial class frmMain : Form
    {
        #region Controls

        /// <summary>
        /// A TabControl lists only the TabPage objects in its TabPages collection, so declaring a
        /// TabPage field does not by itself make a tab appear.
        /// </summary>
        private System.Windows.Forms.TabControl tabstripHome;
        private System.Windows.Forms.TabPage tabSendingSMS;
        private System.Windows.Forms.TabPage tabNumberGeneration;
        private System.Windows.Forms.Button btnDisConnect;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.RadioButton rbtnManualConenction;
        private System.Windows.Forms.RadioButton rbtnAutoConnection;
        /// <summary>
        /// With no selection a ComboBox reports SelectedIndex -1 and SelectedItem null. With the
        /// default DropDown style, Text can also hold typed text that matches no item, so code
        /// reading it must allow both.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPort;
        /// <summary>
        /// A ProgressBar's Value must stay within Minimum and Maximum, which default to 0 and 100.
        /// Setting it outside that range throws ArgumentOutOfRangeException, so any progress value
        /// from a count must be scaled or clamped first.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Panels are plain containers: moving, hiding or disabling one applies to every control
        /// inside it.
        /// </summary>
        private System.Windows.Forms.Panel pnlConnectionSettings;
        private System.Windows.Forms.Panel pnlMessage;
        private System.Windows.Forms.Button btnSMSStorage;
        private System.Windows.Forms.ComboBox cmbSMSStorage;
        private System.Windows.Forms.Label lblCountMessage;
        private System.Windows.Forms.Label lblMessage;
        /// <summary>
        /// A TextBox's MaxLength defaults to 32767 characters. Text is an empty string, not null,
        /// when nothing has been typed.
        /// </summary>
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Panel pnlReceipientsSettings;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label lblGroupName;
        /// <summary>
        /// While a DataGridView has a DataSource, its rows come from that source, and adding rows
        /// through Rows.Add throws InvalidOperationException. Rows must then be added to the source
        /// itself.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvMobileNumbers;
        private System.Windows.Forms.Button btnRemoveDuplicate;
        private System.Windows.Forms.Button btnAddGroups;
        private System.Windows.Forms.ComboBox cmbboxGroupName;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnResume;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Panel pnlBlockedNumbers;
        private System.Windows.Forms.Button btnRemoveBlockedNumber;
        /// <summary>
        /// This field is typed MyTextBox rather than TextBox, so code using it gets whatever that
        /// type adds or overrides.
        /// </summary>
        private MyTextBox txtBlockedNumber;
        /// <summary>
        /// A ListBox reports SelectedIndex -1 when nothing is selected. Removing items while
        /// iterating over Items with foreach throws, so removal loops must run over a copy or go by
        /// index from the end.
        /// </summary>
        private System.Windows.Forms.ListBox lstBlockedNumbers;
        private System.Windows.Forms.Button btnAddBlockedNumber;
        private System.Windows.Forms.Label lblBlockNumber;
        private System.Windows.Forms.Panel pnlSendSingleSMS;
        private System.Windows.Forms.Button btnClearSingleSMS;
        private System.Windows.Forms.Button btnSendSingleSMS;
        private MyTextBox txtMobileNoSingleSMS;
        private System.Windows.Forms.Label lblMobileNoSingleSMS;
        private System.Windows.Forms.TextBox txtMessageSingleSMS;
        private System.Windows.Forms.Panel pnlSentStatus;
        private System.Windows.Forms.Label lblCountSent;
        private System.Windows.Forms.Label lblCountFailed;
        /// <summary>
        /// A file dialog kept in a field keeps its FileName and InitialDirectory between ShowDialog
        /// calls. Callers act only when ShowDialog returns DialogResult.OK.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label lblCountReceipient;
        /// <summary>
        /// A BindingSource tracks a current position over its DataSource and passes list change
        /// notifications on to the controls bound through it.
        /// </summary>
        private System.Windows.Forms.BindingSource stateNamesBindingSource;
        private System.Windows.Forms.Button btnValidation;
        /// <summary>
        /// Checked is a bool. CheckState has a third Indeterminate value only when ThreeState is
        /// set.
        /// </summary>
        private System.Windows.Forms.CheckBox chkboxFlashSMS;
        private System.Windows.Forms.CheckBox chkboxFlashSingleSMS;
        private System.Windows.Forms.ProgressBar prgbarSingleSMS;
        private System.Windows.Forms.ComboBox cmbboxSymbol;
        private System.Windows.Forms.Label lblSmileys;
        private System.Windows.Forms.Label lblSymbol;
        private System.Windows.Forms.ComboBox cmbboxSmileys;
        /// <summary>
        /// Public, unlike most controls here, so other types can reach the tray icon. A NotifyIcon
        /// stays in the notification area until Visible is false or the icon is disposed, and it
        /// shows only when its Icon is set.
        /// </summary>
        public System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtStateName;
        private System.Windows.Forms.Label lblStateName;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnAdd_AddProvider;
        private System.Windows.Forms.DataGridView dgvAddProvider;
        private System.Windows.Forms.Label lblStateNameAddProvider;
        private System.Windows.Forms.Button btnAddStateName;
        private System.Windows.Forms.DataGridView dgvStateName;
        private System.Windows.Forms.ComboBox cmbboxProvider_AddProvider;
        private System.Windows.Forms.Label lblProviderAddProvider;
        private System.Windows.Forms.ComboBox cmbboxStateNameAddProvider;
        private System.Windows.Forms.Label lblStartingNoAddProvider;
        private System.Windows.Forms.TextBox txtStartingNoAddProvider;
        private System.Windows.Forms.Panel pnlGenerateNumber;
        private System.Windows.Forms.Label lblOperatorGenerate;
        private System.Windows.Forms.Label lblStartingNoGenerate;
        private System.Windows.Forms.Label lblProviderGenerate;
        private System.Windows.Forms.Label lblStateNameGenerate;
        private System.Windows.Forms.Label lblCountryCodeGenerateNumber;
        private System.Windows.Forms.ComboBox cmbboxOperatorGenerate;
        private System.Windows.Forms.ComboBox cmbboxStateNameGenerate;
        private System.Windows.Forms.ComboBox cmbboxStartingNoGenerate;
        private System.Windows.Forms.ComboBox cmbboxProviderGenerate;
        private System.Windows.Forms.ComboBox cmbboxCountryCode;
        private System.Windows.Forms.ListBox lstGenerate;
        private System.Windows.Forms.Label lblMobileNoGenerate;
        private MyTextBox txtMoibleNoGenerate;
        private System.Windows.Forms.Label kryptonLabel5;
        private System.Windows.Forms.Label kryptonLabel4;
        /// <summary>
        /// NumericUpDown.Value is a decimal kept between Minimum and Maximum, which default to 0
        /// and 100. Assigning a value outside them throws ArgumentOutOfRangeException, so the value
        /// needs a cast to int or long before use as a count.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nmrNoOfCountGenerate;
        private System.Windows.Forms.NumericUpDown nmrAddByGenerate;
        private System.Windows.Forms.ComboBox cmbboxGroupGenerate;
        private System.Windows.Forms.Button btnSaveGroupGenerate;
        private System.Windows.Forms.Button btnClearGenerate;
        private System.Windows.Forms.Button btnAddToReceipient;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.CheckBox chkboxAddwithExist;
        private System.Windows.Forms.Button btnDeleteAddProvider;
        private System.Windows.Forms.Button btnDeleteAddStateName;
        private System.Windows.Forms.Button btnRemoveBlockedNumberSending;
        private System.Windows.Forms.TabPage tabSchedule;
        private System.Windows.Forms.Button kryptonButton1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button kryptonButton2;
        private System.Windows.Forms.Button kryptonButton3;
        private System.Windows.Forms.ComboBox kryptonComboBox1;
        /// <summary>
        /// Radio buttons with the same parent container act as one group, so checking one unchecks
        /// the others only within that container.
        /// </summary>
        private System.Windows.Forms.RadioButton kryptonRadioButton1;
        private System.Windows.Forms.RadioButton kryptonRadioButton2;
        private System.Windows.Forms.Panel pnlScheduleDetails;
        private System.Windows.Forms.Label lblScheduleName;
        private System.Windows.Forms.TextBox txtScheduleName;
        private System.Windows.Forms.Label kryptonLabel7;
        /// <summary>
        /// A DateTimePicker's Value always carries a time of day, even when only the date is
        /// displayed. At creation it defaults to the current date and time, so comparing it with
        /// stored dates must allow for the time part.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtbkrEndTimeSchedule;
        private System.Windows.Forms.Label lblStartTimeSchedule;
        private System.Windows.Forms.DateTimePicker dtbtkrStartTimeSchedule;
        private System.Windows.Forms.Panel pnlMessageSettingsSchedule;
        private System.Windows.Forms.Label kryptonLabel6;
        private System.Windows.Forms.Label kryptonLabel8;
        private System.Windows.Forms.ComboBox cmbboxSmileysSchedule;
        private System.Windows.Forms.ComboBox cmbboxSymbolSchedule;
        private System.Windows.Forms.Button btnSMSStoreScheduel;
        private System.Windows.Forms.ComboBox cmbboxSMSStoreSchedule;
        private System.Windows.Forms.Label lblCountSMSSchedule;
        private System.Windows.Forms.Label kryptonLabel10;
        private System.Windows.Forms.TextBox txtMessageSchedule;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnRemoveBlockedNumbersSchedule;
        private System.Windows.Forms.Button btnDeleteSchedule;
        private System.Windows.Forms.CheckBox chkboxFlashSMSSchedule;
        private System.Windows.Forms.Button btnValidationSchedule;
        private System.Windows.Forms.Label lblRowCountSchedule;
        private System.Windows.Forms.Button btnClearSchedule;
        private System.Windows.Forms.Button btnExportSchedule;
        private System.Windows.Forms.Button btnImportSchedule;
        private System.Windows.Forms.Button btnSaveSchedule;
        private System.Windows.Forms.Button btnRemoveDuplicatesSchedule;
        private System.Windows.Forms.Button btnAddGroupsSchedule;
        private System.Windows.Forms.ComboBox cmbboxGroupNameSchedule;
        private System.Windows.Forms.Label kryptonLabel11;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DataGridView dgvScheduleDetails;
        private System.Windows.Forms.DataGridView dgvMobileNumberSchedule;
        /// <summary>
        /// A column object can belong to only one DataGridView at a time. Adding it to a second
        /// grid throws InvalidOperationException.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.TabPage tabScheduleReport;
        private System.Windows.Forms.Button btnViewAll_SchedulePending;
        private System.Windows.Forms.Label lblcountpendingSchedule;
        private System.Windows.Forms.Button btnResumeAllSchedulePending;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label kryptonLabel12;
        /// <summary>
        /// This from/to pair are independent controls: nothing in the DateTimePicker type stops the
        /// end date from being earlier than the start date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtbkrToDateScheduleReport;
        private System.Windows.Forms.Label kryptonLabel13;
        private System.Windows.Forms.Button btnSaveScheduleReport;
        private System.Windows.Forms.DateTimePicker dtbkrFromDateScheduleReport;
        private System.Windows.Forms.Button btnClearScheduleReport;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnResumeDateWiseSchedule;
        private System.Windows.Forms.Label kryptonLabel14;
        private System.Windows.Forms.Label kryptonLabel15;
        private System.Windows.Forms.Label lblCountSendScheudlReport;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.DataGridView dgvPendingReportSchedule;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.DataGridView dgvReportSchedule;
        private System.Windows.Forms.Button btnStopSchedule;
        private System.Windows.Forms.Label kryptonLabel24;
        private System.Windows.Forms.ComboBox cmbboxScheduleNameScheduleDetails;
        private System.Windows.Forms.Button btnViewAllScheduleDetails;
        private System.Windows.Forms.Button btnDeleteScheduleDetails;
        private System.Windows.Forms.TabPage tabBackUp;
        private System.Windows.Forms.TabPage tabDynamicMessage;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button btnBackUp;
        private System.Windows.Forms.Label lblFilePathBackup;
        private System.Windows.Forms.Button btnBrouseBackUp;
        private System.Windows.Forms.TextBox txtFileLocationBackup;
        private System.Windows.Forms.DataGridView dgvFileList;
        /// <summary>
        /// FolderBrowserDialog.SelectedPath holds the chosen folder after ShowDialog returns
        /// DialogResult.OK, and it keeps that path for the next call.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TabPage tabDeviceInformation;
        private System.Windows.Forms.Panel pnlDeviceInfo;
        private System.Windows.Forms.Label lblSignalLevelDevice;
        private System.Windows.Forms.Label lblBatteryLevelDevice;
        /// <summary>
        /// Like other ProgressBars, this one only accepts values within its Minimum and Maximum. A
        /// reading on another scale must be mapped into that range before it is assigned.
        /// </summary>
        private System.Windows.Forms.ProgressBar prgbarSignalLevel;
        private System.Windows.Forms.ProgressBar prgbarBatteryLevel;
        private System.Windows.Forms.Label lblSerialNoDevice;
        private System.Windows.Forms.Label lblModelDevice;
        private System.Windows.Forms.Label lblManufactureDevice;
        private System.Windows.Forms.Label lblPortNameDevice;
        private System.Windows.Forms.Label lblSignelLevelDeviceInfo;
        private System.Windows.Forms.Label lblBatteryLeverDeviceInfo;
        private System.Windows.Forms.Label lblSerialNoDeviceInfo;
        private System.Windows.Forms.Label lblModelDeviceInfo;
        private System.Windows.Forms.Label lblManufactureDeviceInfo;
        private System.Windows.Forms.Label lblPortNameDeviceInfo;
        private System.Windows.Forms.Panel panel13;
        /// <summary>
        /// A TextBox shows its text masked only when PasswordChar or UseSystemPasswordChar is set.
        /// Text still returns the plain characters.
        /// </summary>
        private System.Windows.Forms.TextBox txtPasswordDynamicMessage;
        private System.Windows.Forms.TextBox txtUserNameDynamicMessage;
        private System.Windows.Forms.Label lblSelectServerDynamicMessage;
        private System.Windows.Forms.ComboBox cmbboxSelectServerDynamicMessage;
        private System.Windows.Forms.Label lblSelectTableDynamicMessage;
        private System.Windows.Forms.ComboBox cmbboxTableDyanamicMessage;
        private System.Windows.Forms.Button btnBrowseDataBaseNameDynamicMessage;
        private System.Windows.Forms.Label lblDataBaseNameDynamicMessage;
        private System.Windows.Forms.TextBox txtDataBaseNameDynamicMessage;
        private System.Windows.Forms.Label lblPasswordDynamicMessage;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label kryptonLabel25;
        private System.Windows.Forms.Label kryptonLabel26;
        private System.Windows.Forms.ComboBox cmbboxSmileysDynamicMessage;
        private System.Windows.Forms.ComboBox cmbboxSymbolsDynamicMessage;
        private System.Windows.Forms.Button btnStoreSMSDynamicMessage;
        private System.Windows.Forms.ComboBox cmbboxStoreSMSDynamicMessage;
        private System.Windows.Forms.Label lblCountMessageDynamic;
        private System.Windows.Forms.Label kryptonLabel28;
        private System.Windows.Forms.TextBox txtMessageDynamicMessage;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Button btnDeleteDynamicMessage;
        private System.Windows.Forms.CheckBox chkboxFlashSMSDynamicMessage;
        private System.Windows.Forms.Label lblCountDynamic;
        private System.Windows.Forms.Button btnClearDynamicMessage;
        private System.Windows.Forms.Button btnResumeDynamicMessage;
        private System.Windows.Forms.Button btnPauseDynamicMessage;
        private System.Windows.Forms.Button btnStopDynamicMessage;
        /// <summary>
        /// Declared public, unlike its sibling buttons, so code outside this class can reach this
        /// button.
        /// </summary>
        public System.Windows.Forms.Button btnSendDynamicMessage;
        private System.Windows.Forms.ComboBox cmbboxNameDynamicMessage;
        private System.Windows.Forms.DataGridView dgvMobileNumberDynamicMessage;
        private System.Windows.Forms.ComboBox cmbboxColumns;
        private System.Windows.Forms.Label kryptonLabel30;
        private System.Windows.Forms.Label kryptonLabel31;
        private System.Windows.Forms.ComboBox cmbboxMobileNoDynamicMessage;
        /// <summary>
        /// A ContextMenuStrip opens on right-click only for controls whose ContextMenuStrip
        /// property points to it. Items can also be added and removed at run time.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip CMSforColumns;
        private System.Windows.Forms.Button btnViewDynamicMessage;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label kryptonLabel33;
        private System.Windows.Forms.Label kryptonLabel32;
        /// <summary>
        /// A GroupBox is its own container, so radio buttons inside it form a group separate from
        /// radio buttons elsewhere on the same tab.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label kryptonLabel35;
        private System.Windows.Forms.ComboBox cmbboxDateColumDynamicMessage;
        private System.Windows.Forms.DateTimePicker dtbkrToDateDynamicMessage;
        private System.Windows.Forms.DateTimePicker dtbkrFromDateDynamicMessage;
        private System.Windows.Forms.Label kryptonLabel34;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// These three radio buttons share a container, so at most one comparison choice is checked
        /// at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnEqualValueDynamicMessage;
        private System.Windows.Forms.RadioButton rbtnLessthanDynamicMessage;
        private System.Windows.Forms.RadioButton rbtnGreaterthanDynamicMessage;
        /// <summary>
        /// A CheckBox here and the controls it sits beside are not linked by the CheckBox type. Any
        /// enabling or disabling of related inputs has to be done in event handlers.
        /// </summary>
        private System.Windows.Forms.CheckBox chkboxCheckDateConditions;
        private System.Windows.Forms.CheckBox chkboxCheckValueCondition;
        private System.Windows.Forms.Label kryptonLabel36;
        private System.Windows.Forms.TextBox txtValue1DynamicMessage;
        private System.Windows.Forms.Label kryptonLabel27;
        private System.Windows.Forms.TabPage tabLog;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.DataGridView dgvLog;
        private System.Windows.Forms.DateTimePicker dtbkrToDateLog;
        private System.Windows.Forms.DateTimePicker dtbkrFromDateLog;
        private System.Windows.Forms.Button btnDeleteLog;
        private System.Windows.Forms.Label lblToDateLog;
        private System.Windows.Forms.Label lblFromDateLog;
        /// <summary>
        /// A DataGridView built from explicitly declared columns shows these columns in the order
        /// they are added to its Columns collection.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn srno;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileName;
        /// <summary>
        /// Clicks on a DataGridViewButtonColumn cell raise the grid's CellContentClick event, not a
        /// Button Click event. A handler must check the column index and skip the header row, where
        /// RowIndex is -1.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn restore;
        private System.Windows.Forms.Label lblCountGenerateNumber;
        private System.Windows.Forms.Button btnSavePendingScheduleReport;
        private System.Windows.Forms.Button btnSaveLog;
        private System.Windows.Forms.DataGridView kryptonDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Button btnExportDynamicMessage;
        /// <summary>
        /// Two PictureBoxes kept as a pair. Showing one and hiding the other needs both Visible
        /// properties set, because the type does not switch them together.
        /// </summary>
        private System.Windows.Forms.PictureBox pibboxGreen;
        private System.Windows.Forms.PictureBox picboxRed;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.ListBox lstboxConnectedPort;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.ListBox lstboxConnectePortDeviceInfor;
        private System.Windows.Forms.Label lblCountScheduleSettings;
        private System.Windows.Forms.CheckBox chkboxAdd_PlusNineONe;
        /// <summary>
        /// ToolStripButtons are not Controls. They live in the Items collection of their ToolStrip
        /// and raise Click through it.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.Button btnExport_Generate;
        private System.Windows.Forms.CheckBox chkboxCountryCode_Generate;
        private System.Windows.Forms.Button btnClearAll_SchedulePending;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label kryptonLabel37;
        private System.Windows.Forms.ComboBox cmbboxStateName_Import;
        private System.Windows.Forms.Button btnImport_StateWise;
        private System.Windows.Forms.DataGridView dgvImportStateWise;
        private System.Windows.Forms.Button btnClear_ImportStateNo;
        private System.Windows.Forms.Button btnExport_ImportStateNo;
        private System.Windows.Forms.Button btnAddToReceipient_ImportStateNo;
        private System.Windows.Forms.Label lblCount_ImportStartWise;
        private System.Windows.Forms.Label lblTotalCountNo_Relay;
        private System.Windows.Forms.Label lblTotalCount_Relay;
        private System.Windows.Forms.Label lblPending_SendingSMS;
        private System.Windows.Forms.Label lblTime_Relay;
        private System.Windows.Forms.CheckBox chkboxNormal;
        private System.Windows.Forms.CheckBox chkboxReverseOrder;
        private System.Windows.Forms.CheckBox chkboxSpilitSMS;
        private System.Windows.Forms.CheckBox chkboxLongSMS;
        private System.Windows.Forms.CheckBox chkboxNormalOrder_Schedule;
        private System.Windows.Forms.CheckBox chkboxReverseOrder_Schedule;
        private System.Windows.Forms.CheckBox chkboxSplitsms_Schedule;
        private System.Windows.Forms.CheckBox chkboxLongSMS_Schedule;
        private System.Windows.Forms.Button btnViewAll_ScheduleReport;
        private System.Windows.Forms.PictureBox picboxRed_Schedule;
        private System.Windows.Forms.PictureBox picboxGreen_Schedule;
        private System.Windows.Forms.Button btnEdit_Schedule;
        private System.Windows.Forms.RadioButton rbtnOff_Schedule;
        private System.Windows.Forms.RadioButton rbtnOn_Schedule;
        private System.Windows.Forms.Label lblShutdown_Schedule;
        private System.Windows.Forms.CheckBox chkboxShutdown_Schedule;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// A standalone VScrollBar is not attached to any control. Dragging it reaches at most
        /// Maximum minus LargeChange plus one, so code that maps its Value to rows must use that
        /// upper limit.
        /// </summary>
        private System.Windows.Forms.VScrollBar vScrollBar3;
        private System.Windows.Forms.VScrollBar vScrollBar4;
        private System.Windows.Forms.Button btnRefresh_Log;
        private System.Windows.Forms.ListBox lstboxStatus_Send;
        private System.Windows.Forms.Label lblCount_ConnectedPort;
        /// <summary>
        /// A LinkLabel raises LinkClicked, not only Click, when its link text is clicked.
        /// </summary>
        private System.Windows.Forms.LinkLabel lnklblRefresh_ConnectedPort;
        private System.Windows.Forms.TabPage tabReport;
        private System.Windows.Forms.Button btnSearchTime_NormalReport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtPkrToDate_NormalReport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpkrFromDate_NormalReport;
        private System.Windows.Forms.Button btnClear_Pending;
        private System.Windows.Forms.Button btnSavePendingReport;
        private System.Windows.Forms.Button btnViewAllPending;
        private System.Windows.Forms.Label lblcountPendingReport;
        private System.Windows.Forms.Button btnResumeAllPending;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnViewReportAll;
        private System.Windows.Forms.CheckBox ChkboxDynamicReport;
        private System.Windows.Forms.Button btnResumeFailedMsgReport;
        private System.Windows.Forms.Label kryptonLabel1;
        private System.Windows.Forms.DateTimePicker dtbkrTodateReport;
        private System.Windows.Forms.Label kryptonLabel2;
        private System.Windows.Forms.Button btnSaveSentReport;
        private System.Windows.Forms.DateTimePicker dtbkrFromDateReport;
        private System.Windows.Forms.Button btnClearSentReport;
        private System.Windows.Forms.Panel pnlResumeDateWise;
        private System.Windows.Forms.Button btnResumeDateWise;
        private System.Windows.Forms.Label lblTodate;
        private System.Windows.Forms.Label lblFromdate;
        private System.Windows.Forms.Panel pnlResumeGroupWise;
        private System.Windows.Forms.CheckBox chkboxDynamic_Pending;
        private System.Windows.Forms.Label lblRowCountSentReport;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.DataGridView dgvPendingReport;
        private System.Windows.Forms.Panel pnlSentReports;
        private System.Windows.Forms.VScrollBar vScrollBar2;
        private System.Windows.Forms.DataGridView dgvSentReport;
        private System.Windows.Forms.Button btnSearch_ScheduleReport;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtPkrToDate_ScheduleReport;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtPkrFromDate_ScheduleReport;
        private System.Windows.Forms.Button btnViewDateWise_Pending;
        private System.Windows.Forms.DateTimePicker dtPkrToDate_NormalPending;
        private System.Windows.Forms.DateTimePicker dtPkrFromDate_NormalPending;
        private System.Windows.Forms.Button btnViewDateWise_SchedulePending;
        private System.Windows.Forms.DateTimePicker dtPkrToDate_ScheduelPending;
        private System.Windows.Forms.DateTimePicker dtPkrFromDate_ScheduelPending;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.VScrollBar vScrollBar5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tolStripAddModem;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label lblRotation;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread, so controls must not be touched
        /// there. ProgressChanged and RunWorkerCompleted are raised on the thread that called
        /// RunWorkerAsync when that thread is the UI thread, which makes them the place to update
        /// controls.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnResume_FailedSchedule;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MobileNo;
        /// <summary>
        /// These two radio buttons share a container, so exactly one of them is checked after the
        /// user picks either one.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnFailed_Report;
        private System.Windows.Forms.RadioButton rbtnSent_Report;

        #endregion

        #region Variable Declaration

        /// <summary>
        /// Static, so every frmMain instance sees and overwrites the same value. It starts as an
        /// empty string rather than null, so string calls on it do not throw before it is assigned.
        /// </summary>
        static string FinalPort = "";
        /// <summary>
        /// DateTime is a struct, so until assigned this field holds DateTime.MinValue rather than
        /// null. Any elapsed-time sum taken before assignment therefore comes out very large
        /// instead of throwing.
        /// </summary>
        DateTime StartTime;

        /// <summary>
        /// A static reference to a frmMain, shared across the whole type and null until some code
        /// assigns it. If it keeps pointing at a disposed form, later access to that form's
        /// controls throws ObjectDisposedException.
        /// </summary>
        static frmMain _Instance;

        /// <summary>
        /// Created along with each form instance, before any constructor body runs, as an empty
        /// table with no columns or rows. The form owns it for its lifetime.
        /// </summary>
        System.Data.DataTable dtGetSchedma = new System.Data.DataTable();
        /// <summary>
        /// Like the table above, it starts empty with no schema, so columns must be added or a fill
        /// must supply them before rows can be read by column name.
        /// </summary>
        System.Data.DataTable dtDynamicList = new System.Data.DataTable(); 
        
        #endregion

        /// <summary>
        /// Overrides Form.Dispose(bool). disposing is true when Dispose() is called or the form is
        /// closed, and false on the finalizer path. Managed objects may be released only when it is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container can be null, and calling Dispose on it then would throw a
            // NullReferenceException. The disposing flag also keeps the finalizer path from
            // touching other managed objects.
            if (disposing && components != null)
            {
                // Disposing the container releases every component registered in it, such as
                // timers or tray icons added through it, before the form itself is torn down.
                components.Dispose();
            }
            // The base call must run whether disposing is true or false. It releases the window
            // handle and child controls, and leaving it out would leak them.
            base.Dispose(disposing);
        }
    }
}
