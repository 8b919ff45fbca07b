namespace CT2ManagementTool {
    public partial class frmMain : System.Windows.Forms.Form {
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            resources.ApplyResources(this.button_Dasboard_Connect, "button_Dasboard_Connect");
            this.button_Dasboard_Connect.Name = "button_Dasboard_Connect";
            this.button_Dasboard_Connect.UseVisualStyleBackColor = true;
            this.button_Dasboard_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            resources.ApplyResources(this.textBox_Dasboard_StorageLocation, "textBox_Dasboard_StorageLocation");
            this.textBox_Dasboard_StorageLocation.Name = "textBox_Dasboard_StorageLocation";
            this.textBox_Dasboard_StorageLocation.TabStop = false;
            this.textBox_Dasboard_StorageLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_StorageLocation_KeyPress);
            this.textBox_Dasboard_StorageLocation.Leave += new System.EventHandler(this.textBox_StorageLocation_Leave);
            resources.ApplyResources(this.button_Dasboard_SelectecDefaultIniPath, "button_Dasboard_SelectecDefaultIniPath");
            this.button_Dasboard_SelectecDefaultIniPath.Name = "button_Dasboard_SelectecDefaultIniPath";
            this.button_Dasboard_SelectecDefaultIniPath.TabStop = false;
            this.button_Dasboard_SelectecDefaultIniPath.UseVisualStyleBackColor = true;
            this.button_Dasboard_SelectecDefaultIniPath.Click += new System.EventHandler(this.button_SelectecDefaultIniPath_Click);
            resources.ApplyResources(this.label_Dasboard_DefaultIniPath, "label_Dasboard_DefaultIniPath");
            this.label_Dasboard_DefaultIniPath.Name = "label_Dasboard_DefaultIniPath";
            resources.ApplyResources(this.button_Dasboard_Exit, "button_Dasboard_Exit");
            this.button_Dasboard_Exit.Name = "button_Dasboard_Exit";
            this.button_Dasboard_Exit.UseVisualStyleBackColor = true;
            this.button_Dasboard_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            this.panel_Dasboard_MainHeader.Controls.Add(this.button_Update);
            this.panel_Dasboard_MainHeader.Controls.Add(this.textBox_Dashboard_SpeechInfo);
            this.panel_Dasboard_MainHeader.Controls.Add(this.label_Dashboard_Language);
            this.panel_Dasboard_MainHeader.Controls.Add(this.comboBox_DashBoard_Language);
            this.panel_Dasboard_MainHeader.Controls.Add(this.button_Dasboard_SelectedConfiguration);
            this.panel_Dasboard_MainHeader.Controls.Add(this.textBox_Dasboard_SelectedConfiguration);
            this.panel_Dasboard_MainHeader.Controls.Add(this.button_Dasboard_Identify);
            this.panel_Dasboard_MainHeader.Controls.Add(this.button_Dasboard_Invite);
            this.panel_Dasboard_MainHeader.Controls.Add(this.button_Dashboard_CancelAlarm);
            this.panel_Dasboard_MainHeader.Controls.Add(this.button_Dasboard_ResetCt2);
            this.panel_Dasboard_MainHeader.Controls.Add(this.groupBox_Main_Dashboard);
            this.panel_Dasboard_MainHeader.Controls.Add(this.button_Dasboard_LoadConfiguration);
            this.panel_Dasboard_MainHeader.Controls.Add(this.button_Dasboard_SaveConfiguration);
            this.panel_Dasboard_MainHeader.Controls.Add(this.label_Dasboard_Configurations);
            this.panel_Dasboard_MainHeader.Controls.Add(this.button_Dasboard_FindDevices);
            this.panel_Dasboard_MainHeader.Controls.Add(this.button_Dasboard_Exit);
            this.panel_Dasboard_MainHeader.Controls.Add(this.textBox_Dasboard_StorageLocation);
            this.panel_Dasboard_MainHeader.Controls.Add(this.label_Dasboard_Comport);
            this.panel_Dasboard_MainHeader.Controls.Add(this.button_Dasboard_Connect);
            this.panel_Dasboard_MainHeader.Controls.Add(this.comboBox_Dasboard_Devices);
            this.panel_Dasboard_MainHeader.Controls.Add(this.button_Dasboard_SelectecDefaultIniPath);
            this.panel_Dasboard_MainHeader.Controls.Add(this.label_Dasboard_DefaultIniPath);
            resources.ApplyResources(this.panel_Dasboard_MainHeader, "panel_Dasboard_MainHeader");
            this.panel_Dasboard_MainHeader.Name = "panel_Dasboard_MainHeader";
            resources.ApplyResources(this.button_Update, "button_Update");
            this.button_Update.Name = "button_Update";
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            this.textBox_Dashboard_SpeechInfo.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Dashboard_SpeechInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Dashboard_SpeechInfo, "textBox_Dashboard_SpeechInfo");
            this.textBox_Dashboard_SpeechInfo.ForeColor = System.Drawing.Color.Red;
            this.textBox_Dashboard_SpeechInfo.Name = "textBox_Dashboard_SpeechInfo";
            this.textBox_Dashboard_SpeechInfo.ReadOnly = true;
            this.textBox_Dashboard_SpeechInfo.TabStop = false;
            resources.ApplyResources(this.label_Dashboard_Language, "label_Dashboard_Language");
            this.label_Dashboard_Language.Name = "label_Dashboard_Language";
            this.comboBox_DashBoard_Language.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_DashBoard_Language, "comboBox_DashBoard_Language");
            this.comboBox_DashBoard_Language.Name = "comboBox_DashBoard_Language";
            this.comboBox_DashBoard_Language.SelectedValueChanged += new System.EventHandler(this.comboBox_DashBoard_Language_SelectedValueChanged);
            this.comboBox_DashBoard_Language.Leave += new System.EventHandler(this.comboBox_DashBoard_Language_Leave);
            resources.ApplyResources(this.button_Dasboard_SelectedConfiguration, "button_Dasboard_SelectedConfiguration");
            this.button_Dasboard_SelectedConfiguration.Name = "button_Dasboard_SelectedConfiguration";
            this.button_Dasboard_SelectedConfiguration.TabStop = false;
            this.button_Dasboard_SelectedConfiguration.UseVisualStyleBackColor = true;
            this.button_Dasboard_SelectedConfiguration.Click += new System.EventHandler(this.button_Dasboard_SelectedConfiguration_Click);
            resources.ApplyResources(this.textBox_Dasboard_SelectedConfiguration, "textBox_Dasboard_SelectedConfiguration");
            this.textBox_Dasboard_SelectedConfiguration.Name = "textBox_Dasboard_SelectedConfiguration";
            this.textBox_Dasboard_SelectedConfiguration.ReadOnly = true;
            this.textBox_Dasboard_SelectedConfiguration.TabStop = false;
            this.textBox_Dasboard_SelectedConfiguration.TextChanged += new System.EventHandler(this.textBox_Dasboard_SelectedConfiguration_TextChanged);
            resources.ApplyResources(this.button_Dasboard_Identify, "button_Dasboard_Identify");
            this.button_Dasboard_Identify.Name = "button_Dasboard_Identify";
            this.button_Dasboard_Identify.UseVisualStyleBackColor = true;
            this.button_Dasboard_Identify.Click += new System.EventHandler(this.button_Identify_Click);
            resources.ApplyResources(this.button_Dasboard_Invite, "button_Dasboard_Invite");
            this.button_Dasboard_Invite.Name = "button_Dasboard_Invite";
            this.button_Dasboard_Invite.UseVisualStyleBackColor = true;
            this.button_Dasboard_Invite.Click += new System.EventHandler(this.button_Dasboard_Invite_Click);
            resources.ApplyResources(this.button_Dashboard_CancelAlarm, "button_Dashboard_CancelAlarm");
            this.button_Dashboard_CancelAlarm.Name = "button_Dashboard_CancelAlarm";
            this.button_Dashboard_CancelAlarm.UseVisualStyleBackColor = true;
            this.button_Dashboard_CancelAlarm.Click += new System.EventHandler(this.button_Dashboard_CancelAlarm_Click);
            resources.ApplyResources(this.button_Dasboard_ResetCt2, "button_Dasboard_ResetCt2");
            this.button_Dasboard_ResetCt2.Name = "button_Dasboard_ResetCt2";
            this.button_Dasboard_ResetCt2.UseVisualStyleBackColor = true;
            this.button_Dasboard_ResetCt2.Click += new System.EventHandler(this.button_Dasboard_ResetCt2_Click);
            this.groupBox_Main_Dashboard.Controls.Add(this.textBox_Dashboard_VoipState);
            this.groupBox_Main_Dashboard.Controls.Add(this.label_Dashboard_Voip);
            this.groupBox_Main_Dashboard.Controls.Add(this.textBox_VersionDebug);
            this.groupBox_Main_Dashboard.Controls.Add(this.textBox_Dashboard_GsmState);
            this.groupBox_Main_Dashboard.Controls.Add(this.label_Dashboard_GsmState);
            this.groupBox_Main_Dashboard.Controls.Add(this.progressBar_Dashboard_MainVoltage);
            this.groupBox_Main_Dashboard.Controls.Add(this.textBox_Dashboard_MainVoltage);
            this.groupBox_Main_Dashboard.Controls.Add(this.label_Dashboard_MainVoltage);
            this.groupBox_Main_Dashboard.Controls.Add(this.radioButton_GprsConnected);
            this.groupBox_Main_Dashboard.Controls.Add(this.textBox_Dashboard_Battery_LowerErrorLine);
            this.groupBox_Main_Dashboard.Controls.Add(this.textBox_Dashboard_Battery_UpperErrorLine);
            this.groupBox_Main_Dashboard.Controls.Add(this.textBox_Dashboard_Version);
            this.groupBox_Main_Dashboard.Controls.Add(this.label_Dashboard_Version);
            this.groupBox_Main_Dashboard.Controls.Add(this.textBox_Dashboard_AddressCode);
            this.groupBox_Main_Dashboard.Controls.Add(this.label_Dashboard_AddressCode);
            this.groupBox_Main_Dashboard.Controls.Add(this.label_Dashboard_GsmSignal);
            this.groupBox_Main_Dashboard.Controls.Add(this.textBox_Dashboard_ChargeCurrent);
            this.groupBox_Main_Dashboard.Controls.Add(this.textBox_Dashboard_GsmProvider);
            this.groupBox_Main_Dashboard.Controls.Add(this.progressBar_Dashboard_ChargeCurrent);
            this.groupBox_Main_Dashboard.Controls.Add(this.label_Dashboard_GsmProvider);
            this.groupBox_Main_Dashboard.Controls.Add(this.label_Dashboard_ChargeCurrent);
            this.groupBox_Main_Dashboard.Controls.Add(this.progressBar_Dashboard_BatteryVoltage);
            this.groupBox_Main_Dashboard.Controls.Add(this.progressBar_Dashboard_GsmSignal);
            this.groupBox_Main_Dashboard.Controls.Add(this.textBox_Dashboard_BatteryVoltage);
            this.groupBox_Main_Dashboard.Controls.Add(this.label_Dashboard_BatteryVoltage);
            resources.ApplyResources(this.groupBox_Main_Dashboard, "groupBox_Main_Dashboard");
            this.groupBox_Main_Dashboard.Name = "groupBox_Main_Dashboard";
            this.groupBox_Main_Dashboard.TabStop = false;
            this.textBox_Dashboard_VoipState.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Dashboard_VoipState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Dashboard_VoipState, "textBox_Dashboard_VoipState");
            this.textBox_Dashboard_VoipState.Name = "textBox_Dashboard_VoipState";
            this.textBox_Dashboard_VoipState.ReadOnly = true;
            this.textBox_Dashboard_VoipState.TabStop = false;
            resources.ApplyResources(this.label_Dashboard_Voip, "label_Dashboard_Voip");
            this.label_Dashboard_Voip.Name = "label_Dashboard_Voip";
            this.textBox_VersionDebug.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_VersionDebug.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_VersionDebug, "textBox_VersionDebug");
            this.textBox_VersionDebug.Name = "textBox_VersionDebug";
            this.textBox_VersionDebug.ReadOnly = true;
            this.textBox_VersionDebug.TabStop = false;
            this.textBox_Dashboard_GsmState.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Dashboard_GsmState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Dashboard_GsmState, "textBox_Dashboard_GsmState");
            this.textBox_Dashboard_GsmState.Name = "textBox_Dashboard_GsmState";
            this.textBox_Dashboard_GsmState.ReadOnly = true;
            this.textBox_Dashboard_GsmState.TabStop = false;
            this.textBox_Dashboard_GsmState.TextChanged += new System.EventHandler(this.textBox_Dashboard_GsmState_TextChanged);
            resources.ApplyResources(this.label_Dashboard_GsmState, "label_Dashboard_GsmState");
            this.label_Dashboard_GsmState.Name = "label_Dashboard_GsmState";
            resources.ApplyResources(this.progressBar_Dashboard_MainVoltage, "progressBar_Dashboard_MainVoltage");
            this.progressBar_Dashboard_MainVoltage.Name = "progressBar_Dashboard_MainVoltage";
            this.textBox_Dashboard_MainVoltage.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Dashboard_MainVoltage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Dashboard_MainVoltage, "textBox_Dashboard_MainVoltage");
            this.textBox_Dashboard_MainVoltage.Name = "textBox_Dashboard_MainVoltage";
            this.textBox_Dashboard_MainVoltage.ReadOnly = true;
            this.textBox_Dashboard_MainVoltage.TabStop = false;
            resources.ApplyResources(this.label_Dashboard_MainVoltage, "label_Dashboard_MainVoltage");
            this.label_Dashboard_MainVoltage.Name = "label_Dashboard_MainVoltage";
            resources.ApplyResources(this.radioButton_GprsConnected, "radioButton_GprsConnected");
            this.radioButton_GprsConnected.Name = "radioButton_GprsConnected";
            this.radioButton_GprsConnected.TabStop = true;
            this.radioButton_GprsConnected.UseVisualStyleBackColor = true;
            this.textBox_Dashboard_Battery_LowerErrorLine.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Dashboard_Battery_LowerErrorLine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Dashboard_Battery_LowerErrorLine, "textBox_Dashboard_Battery_LowerErrorLine");
            this.textBox_Dashboard_Battery_LowerErrorLine.Name = "textBox_Dashboard_Battery_LowerErrorLine";
            this.textBox_Dashboard_Battery_LowerErrorLine.ReadOnly = true;
            this.textBox_Dashboard_Battery_LowerErrorLine.TabStop = false;
            this.textBox_Dashboard_Battery_UpperErrorLine.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Dashboard_Battery_UpperErrorLine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Dashboard_Battery_UpperErrorLine, "textBox_Dashboard_Battery_UpperErrorLine");
            this.textBox_Dashboard_Battery_UpperErrorLine.Name = "textBox_Dashboard_Battery_UpperErrorLine";
            this.textBox_Dashboard_Battery_UpperErrorLine.ReadOnly = true;
            this.textBox_Dashboard_Battery_UpperErrorLine.TabStop = false;
            this.textBox_Dashboard_Version.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Dashboard_Version.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Dashboard_Version, "textBox_Dashboard_Version");
            this.textBox_Dashboard_Version.Name = "textBox_Dashboard_Version";
            this.textBox_Dashboard_Version.ReadOnly = true;
            this.textBox_Dashboard_Version.TabStop = false;
            resources.ApplyResources(this.label_Dashboard_Version, "label_Dashboard_Version");
            this.label_Dashboard_Version.Name = "label_Dashboard_Version";
            this.textBox_Dashboard_AddressCode.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Dashboard_AddressCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Dashboard_AddressCode, "textBox_Dashboard_AddressCode");
            this.textBox_Dashboard_AddressCode.Name = "textBox_Dashboard_AddressCode";
            this.textBox_Dashboard_AddressCode.ReadOnly = true;
            this.textBox_Dashboard_AddressCode.TabStop = false;
            resources.ApplyResources(this.label_Dashboard_AddressCode, "label_Dashboard_AddressCode");
            this.label_Dashboard_AddressCode.Name = "label_Dashboard_AddressCode";
            resources.ApplyResources(this.label_Dashboard_GsmSignal, "label_Dashboard_GsmSignal");
            this.label_Dashboard_GsmSignal.Name = "label_Dashboard_GsmSignal";
            this.textBox_Dashboard_ChargeCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Dashboard_ChargeCurrent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Dashboard_ChargeCurrent, "textBox_Dashboard_ChargeCurrent");
            this.textBox_Dashboard_ChargeCurrent.Name = "textBox_Dashboard_ChargeCurrent";
            this.textBox_Dashboard_ChargeCurrent.ReadOnly = true;
            this.textBox_Dashboard_ChargeCurrent.TabStop = false;
            this.textBox_Dashboard_GsmProvider.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Dashboard_GsmProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Dashboard_GsmProvider, "textBox_Dashboard_GsmProvider");
            this.textBox_Dashboard_GsmProvider.Name = "textBox_Dashboard_GsmProvider";
            this.textBox_Dashboard_GsmProvider.ReadOnly = true;
            this.textBox_Dashboard_GsmProvider.TabStop = false;
            resources.ApplyResources(this.progressBar_Dashboard_ChargeCurrent, "progressBar_Dashboard_ChargeCurrent");
            this.progressBar_Dashboard_ChargeCurrent.Name = "progressBar_Dashboard_ChargeCurrent";
            resources.ApplyResources(this.label_Dashboard_GsmProvider, "label_Dashboard_GsmProvider");
            this.label_Dashboard_GsmProvider.Name = "label_Dashboard_GsmProvider";
            resources.ApplyResources(this.label_Dashboard_ChargeCurrent, "label_Dashboard_ChargeCurrent");
            this.label_Dashboard_ChargeCurrent.Name = "label_Dashboard_ChargeCurrent";
            resources.ApplyResources(this.progressBar_Dashboard_BatteryVoltage, "progressBar_Dashboard_BatteryVoltage");
            this.progressBar_Dashboard_BatteryVoltage.Name = "progressBar_Dashboard_BatteryVoltage";
            resources.ApplyResources(this.progressBar_Dashboard_GsmSignal, "progressBar_Dashboard_GsmSignal");
            this.progressBar_Dashboard_GsmSignal.Maximum = 5;
            this.progressBar_Dashboard_GsmSignal.Name = "progressBar_Dashboard_GsmSignal";
            this.textBox_Dashboard_BatteryVoltage.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Dashboard_BatteryVoltage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Dashboard_BatteryVoltage, "textBox_Dashboard_BatteryVoltage");
            this.textBox_Dashboard_BatteryVoltage.Name = "textBox_Dashboard_BatteryVoltage";
            this.textBox_Dashboard_BatteryVoltage.ReadOnly = true;
            this.textBox_Dashboard_BatteryVoltage.TabStop = false;
            resources.ApplyResources(this.label_Dashboard_BatteryVoltage, "label_Dashboard_BatteryVoltage");
            this.label_Dashboard_BatteryVoltage.Name = "label_Dashboard_BatteryVoltage";
            resources.ApplyResources(this.button_Dasboard_LoadConfiguration, "button_Dasboard_LoadConfiguration");
            this.button_Dasboard_LoadConfiguration.Name = "button_Dasboard_LoadConfiguration";
            this.button_Dasboard_LoadConfiguration.UseVisualStyleBackColor = true;
            this.button_Dasboard_LoadConfiguration.Click += new System.EventHandler(this.button_LoadConfiguration_Click);
            resources.ApplyResources(this.button_Dasboard_SaveConfiguration, "button_Dasboard_SaveConfiguration");
            this.button_Dasboard_SaveConfiguration.Name = "button_Dasboard_SaveConfiguration";
            this.button_Dasboard_SaveConfiguration.UseVisualStyleBackColor = true;
            this.button_Dasboard_SaveConfiguration.Click += new System.EventHandler(this.button_SaveConfiguration_Click);
            resources.ApplyResources(this.label_Dasboard_Configurations, "label_Dasboard_Configurations");
            this.label_Dasboard_Configurations.Name = "label_Dasboard_Configurations";
            resources.ApplyResources(this.button_Dasboard_FindDevices, "button_Dasboard_FindDevices");
            this.button_Dasboard_FindDevices.Name = "button_Dasboard_FindDevices";
            this.button_Dasboard_FindDevices.UseVisualStyleBackColor = true;
            this.button_Dasboard_FindDevices.Click += new System.EventHandler(this.button_FindDevices_Click);
            resources.ApplyResources(this.tableLayoutPanel_Main, "tableLayoutPanel_Main");
            this.tableLayoutPanel_Main.Controls.Add(this.statusStrip_FrmMain, 0, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Dasboard_MainHeader, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.tabControl_MainForm, 0, 1);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.statusStrip_FrmMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip_FrmMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label_Status,
            this.progress_Status,
            this.toolStripStatusLabel_IpAddress,
            this.label_Description});
            resources.ApplyResources(this.statusStrip_FrmMain, "statusStrip_FrmMain");
            this.statusStrip_FrmMain.Name = "statusStrip_FrmMain";
            resources.ApplyResources(this.label_Status, "label_Status");
            this.label_Status.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.label_Status.Name = "label_Status";
            this.label_Status.Spring = true;
            this.progress_Status.Name = "progress_Status";
            resources.ApplyResources(this.progress_Status, "progress_Status");
            this.label_Description.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.label_Description.Name = "label_Description";
            resources.ApplyResources(this.label_Description, "label_Description");
            this.label_Description.Spring = true;
            this.tabControl_MainForm.Controls.Add(this.tabPage_CCSwitches);
            this.tabControl_MainForm.Controls.Add(this.tabPage_CCValues);
            this.tabControl_MainForm.Controls.Add(this.tabPage_CASwitches);
            this.tabControl_MainForm.Controls.Add(this.tabPage_CAValues);
            this.tabControl_MainForm.Controls.Add(this.tabPage_Transmitters);
            this.tabControl_MainForm.Controls.Add(this.tabPage_Destinations);
            this.tabControl_MainForm.Controls.Add(this.tabPage_LinkLists);
            this.tabControl_MainForm.Controls.Add(this.tabPage_External);
            this.tabControl_MainForm.Controls.Add(this.tabPage_System);
            this.tabControl_MainForm.Controls.Add(this.tabPage_Sip);
            this.tabControl_MainForm.Controls.Add(this.tabPage_Speech);
            this.tabControl_MainForm.Controls.Add(this.tabPage_Program);
            this.tabControl_MainForm.Controls.Add(this.tabPage_Update);
            this.tabControl_MainForm.Controls.Add(this.tabPage_Info);
            this.tabControl_MainForm.Controls.Add(this.tabPage_Debug);
            this.tabControl_MainForm.Controls.Add(this.tabPage_Settings);
            resources.ApplyResources(this.tabControl_MainForm, "tabControl_MainForm");
            this.tabControl_MainForm.Multiline = true;
            this.tabControl_MainForm.Name = "tabControl_MainForm";
            this.tabControl_MainForm.SelectedIndex = 0;
            this.tabControl_MainForm.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_MainForm_Selected);
            this.tabPage_CCSwitches.Controls.Add(this.tableLayoutPanel_CCSwitches);
            resources.ApplyResources(this.tabPage_CCSwitches, "tabPage_CCSwitches");
            this.tabPage_CCSwitches.Name = "tabPage_CCSwitches";
            this.tabPage_CCSwitches.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tableLayoutPanel_CCSwitches, "tableLayoutPanel_CCSwitches");
            this.tableLayoutPanel_CCSwitches.Controls.Add(this.dataGridView_CCSwitches, 0, 1);
            this.tableLayoutPanel_CCSwitches.Controls.Add(this.panel_CCSwitches, 0, 0);
            this.tableLayoutPanel_CCSwitches.Name = "tableLayoutPanel_CCSwitches";
            this.dataGridView_CCSwitches.AllowUserToAddRows = false;
            this.dataGridView_CCSwitches.AllowUserToDeleteRows = false;
            this.dataGridView_CCSwitches.AllowUserToResizeColumns = false;
            this.dataGridView_CCSwitches.AllowUserToResizeRows = false;
            this.dataGridView_CCSwitches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CCSwitches.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CCSwitches_Column_Number,
            this.CCSwitches_Column_Value,
            this.CCSwitches_Column_Description});
            resources.ApplyResources(this.dataGridView_CCSwitches, "dataGridView_CCSwitches");
            this.dataGridView_CCSwitches.Name = "dataGridView_CCSwitches";
            this.dataGridView_CCSwitches.RowTemplate.Height = 24;
            this.dataGridView_CCSwitches.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView_CCSwitches_CellValidating);
            this.dataGridView_CCSwitches.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_CCSwitches_DataError);
            this.dataGridView_CCSwitches.VisibleChanged += new System.EventHandler(this.dataGridView_VisibleChanged);
            this.CCSwitches_Column_Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CCSwitches_Column_Number.FillWeight = 25F;
            resources.ApplyResources(this.CCSwitches_Column_Number, "CCSwitches_Column_Number");
            this.CCSwitches_Column_Number.Name = "CCSwitches_Column_Number";
            this.CCSwitches_Column_Number.ReadOnly = true;
            this.CCSwitches_Column_Number.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CCSwitches_Column_Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CCSwitches_Column_Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CCSwitches_Column_Value.FillWeight = 20F;
            resources.ApplyResources(this.CCSwitches_Column_Value, "CCSwitches_Column_Value");
            this.CCSwitches_Column_Value.Name = "CCSwitches_Column_Value";
            this.CCSwitches_Column_Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CCSwitches_Column_Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.CCSwitches_Column_Description, "CCSwitches_Column_Description");
            this.CCSwitches_Column_Description.Name = "CCSwitches_Column_Description";
            this.CCSwitches_Column_Description.ReadOnly = true;
            this.CCSwitches_Column_Description.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CCSwitches_Column_Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            resources.ApplyResources(this.panel_CCSwitches, "panel_CCSwitches");
            this.panel_CCSwitches.Name = "panel_CCSwitches";
            this.tabPage_CCValues.Controls.Add(this.tableLayoutPanel_CCValues);
            resources.ApplyResources(this.tabPage_CCValues, "tabPage_CCValues");
            this.tabPage_CCValues.Name = "tabPage_CCValues";
            this.tabPage_CCValues.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tableLayoutPanel_CCValues, "tableLayoutPanel_CCValues");
            this.tableLayoutPanel_CCValues.Controls.Add(this.panel_CCValues, 0, 0);
            this.tableLayoutPanel_CCValues.Controls.Add(this.dataGridView_CCValues, 0, 1);
            this.tableLayoutPanel_CCValues.Name = "tableLayoutPanel_CCValues";
            resources.ApplyResources(this.panel_CCValues, "panel_CCValues");
            this.panel_CCValues.Name = "panel_CCValues";
            this.dataGridView_CCValues.AllowUserToAddRows = false;
            this.dataGridView_CCValues.AllowUserToDeleteRows = false;
            this.dataGridView_CCValues.AllowUserToResizeColumns = false;
            this.dataGridView_CCValues.AllowUserToResizeRows = false;
            this.dataGridView_CCValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CCValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CCValues_Column_Number,
            this.CCValues_Column_Value,
            this.CCValues_Column_Description});
            resources.ApplyResources(this.dataGridView_CCValues, "dataGridView_CCValues");
            this.dataGridView_CCValues.Name = "dataGridView_CCValues";
            this.dataGridView_CCValues.RowTemplate.Height = 24;
            this.dataGridView_CCValues.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView_CCValues_CellValidating);
            this.dataGridView_CCValues.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_CCValues_DataError);
            this.dataGridView_CCValues.VisibleChanged += new System.EventHandler(this.dataGridView_VisibleChanged);
            this.CCValues_Column_Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CCValues_Column_Number.FillWeight = 25F;
            resources.ApplyResources(this.CCValues_Column_Number, "CCValues_Column_Number");
            this.CCValues_Column_Number.Name = "CCValues_Column_Number";
            this.CCValues_Column_Number.ReadOnly = true;
            this.CCValues_Column_Number.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CCValues_Column_Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CCValues_Column_Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CCValues_Column_Value.FillWeight = 20F;
            resources.ApplyResources(this.CCValues_Column_Value, "CCValues_Column_Value");
            this.CCValues_Column_Value.Name = "CCValues_Column_Value";
            this.CCValues_Column_Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CCValues_Column_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CCValues_Column_Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.CCValues_Column_Description, "CCValues_Column_Description");
            this.CCValues_Column_Description.Name = "CCValues_Column_Description";
            this.CCValues_Column_Description.ReadOnly = true;
            this.CCValues_Column_Description.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CCValues_Column_Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tabPage_CASwitches.Controls.Add(this.tableLayoutPanel_CASwitches);
            resources.ApplyResources(this.tabPage_CASwitches, "tabPage_CASwitches");
            this.tabPage_CASwitches.Name = "tabPage_CASwitches";
            this.tabPage_CASwitches.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tableLayoutPanel_CASwitches, "tableLayoutPanel_CASwitches");
            this.tableLayoutPanel_CASwitches.Controls.Add(this.panel_CASwitches, 0, 0);
            this.tableLayoutPanel_CASwitches.Controls.Add(this.dataGridView_CASwitches, 0, 1);
            this.tableLayoutPanel_CASwitches.Name = "tableLayoutPanel_CASwitches";
            this.panel_CASwitches.Controls.Add(this.label_TabCASwitches_Description);
            resources.ApplyResources(this.panel_CASwitches, "panel_CASwitches");
            this.panel_CASwitches.Name = "panel_CASwitches";
            resources.ApplyResources(this.label_TabCASwitches_Description, "label_TabCASwitches_Description");
            this.label_TabCASwitches_Description.BackColor = System.Drawing.SystemColors.Highlight;
            this.label_TabCASwitches_Description.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label_TabCASwitches_Description.Name = "label_TabCASwitches_Description";
            this.dataGridView_CASwitches.AllowUserToAddRows = false;
            this.dataGridView_CASwitches.AllowUserToDeleteRows = false;
            this.dataGridView_CASwitches.AllowUserToResizeColumns = false;
            this.dataGridView_CASwitches.AllowUserToResizeRows = false;
            this.dataGridView_CASwitches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CASwitches.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CASwitches_Column_Number,
            this.CASwitches_Column_CAS01,
            this.CASwitches_Column_CAS02,
            this.CASwitches_Column_CAS03,
            this.CASwitches_Column_CAS04,
            this.CASwitches_Column_CAS05,
            this.CASwitches_Column_CAS06,
            this.CASwitches_Column_CAS07,
            this.CASwitches_Column_CAS08,
            this.CASwitches_Column_CAS09,
            this.CASwitches_Column_CAS10,
            this.CASwitches_Column_CAS11,
            this.CASwitches_Column_CAS12,
            this.CASwitches_Column_CAS13,
            this.CASwitches_Column_CAS14,
            this.CASwitches_Column_CAS15,
            this.CASwitches_Column_CAS16,
            this.CASwitches_Column_CAS17,
            this.CASwitches_Column_CAS18,
            this.CASwitches_Column_CAS19,
            this.CASwitches_Column_CAS20,
            this.CASwitches_Column_CAS21,
            this.CASwitches_Column_CAS22,
            this.CASwitches_Column_CAS23,
            this.CASwitches_Column_CAS24,
            this.CASwitches_Column_CAS25,
            this.CASwitches_Column_CAS26,
            this.CASwitches_Column_CAS27,
            this.CASwitches_Column_CAS28,
            this.CASwitches_Column_CAS29,
            this.CASwitches_Column_CAS30,
            this.CASwitches_Column_CAS31,
            this.CASwitches_Column_CAS32,
            this.CASwitches_Column_Cause});
            resources.ApplyResources(this.dataGridView_CASwitches, "dataGridView_CASwitches");
            this.dataGridView_CASwitches.Name = "dataGridView_CASwitches";
            this.dataGridView_CASwitches.RowTemplate.Height = 24;
            this.dataGridView_CASwitches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CASwitches_CellContentClick);
            this.dataGridView_CASwitches.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CASwitches_CellEnter);
            this.dataGridView_CASwitches.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CASwitches_CellMouseMove);
            this.dataGridView_CASwitches.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView_CASwitches_CellValidating);
            this.dataGridView_CASwitches.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_CASwitches_DataError);
            this.dataGridView_CASwitches.VisibleChanged += new System.EventHandler(this.dataGridView_VisibleChanged);
            this.CASwitches_Column_Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_Number, "CASwitches_Column_Number");
            this.CASwitches_Column_Number.Name = "CASwitches_Column_Number";
            this.CASwitches_Column_Number.ReadOnly = true;
            this.CASwitches_Column_Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CASwitches_Column_CAS01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS01, "CASwitches_Column_CAS01");
            this.CASwitches_Column_CAS01.Name = "CASwitches_Column_CAS01";
            this.CASwitches_Column_CAS01.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CASwitches_Column_CAS02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS02, "CASwitches_Column_CAS02");
            this.CASwitches_Column_CAS02.Name = "CASwitches_Column_CAS02";
            this.CASwitches_Column_CAS03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS03, "CASwitches_Column_CAS03");
            this.CASwitches_Column_CAS03.Name = "CASwitches_Column_CAS03";
            this.CASwitches_Column_CAS04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS04, "CASwitches_Column_CAS04");
            this.CASwitches_Column_CAS04.Name = "CASwitches_Column_CAS04";
            this.CASwitches_Column_CAS05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS05, "CASwitches_Column_CAS05");
            this.CASwitches_Column_CAS05.Name = "CASwitches_Column_CAS05";
            this.CASwitches_Column_CAS06.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS06, "CASwitches_Column_CAS06");
            this.CASwitches_Column_CAS06.Name = "CASwitches_Column_CAS06";
            this.CASwitches_Column_CAS07.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS07, "CASwitches_Column_CAS07");
            this.CASwitches_Column_CAS07.Name = "CASwitches_Column_CAS07";
            this.CASwitches_Column_CAS08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS08, "CASwitches_Column_CAS08");
            this.CASwitches_Column_CAS08.Name = "CASwitches_Column_CAS08";
            this.CASwitches_Column_CAS09.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS09, "CASwitches_Column_CAS09");
            this.CASwitches_Column_CAS09.Name = "CASwitches_Column_CAS09";
            this.CASwitches_Column_CAS10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS10, "CASwitches_Column_CAS10");
            this.CASwitches_Column_CAS10.Name = "CASwitches_Column_CAS10";
            this.CASwitches_Column_CAS11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS11, "CASwitches_Column_CAS11");
            this.CASwitches_Column_CAS11.Name = "CASwitches_Column_CAS11";
            this.CASwitches_Column_CAS12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS12, "CASwitches_Column_CAS12");
            this.CASwitches_Column_CAS12.Name = "CASwitches_Column_CAS12";
            this.CASwitches_Column_CAS13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS13, "CASwitches_Column_CAS13");
            this.CASwitches_Column_CAS13.Name = "CASwitches_Column_CAS13";
            this.CASwitches_Column_CAS14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS14, "CASwitches_Column_CAS14");
            this.CASwitches_Column_CAS14.Name = "CASwitches_Column_CAS14";
            this.CASwitches_Column_CAS15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS15, "CASwitches_Column_CAS15");
            this.CASwitches_Column_CAS15.Name = "CASwitches_Column_CAS15";
            this.CASwitches_Column_CAS16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS16, "CASwitches_Column_CAS16");
            this.CASwitches_Column_CAS16.Name = "CASwitches_Column_CAS16";
            this.CASwitches_Column_CAS17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS17, "CASwitches_Column_CAS17");
            this.CASwitches_Column_CAS17.Name = "CASwitches_Column_CAS17";
            this.CASwitches_Column_CAS18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS18, "CASwitches_Column_CAS18");
            this.CASwitches_Column_CAS18.Name = "CASwitches_Column_CAS18";
            this.CASwitches_Column_CAS19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS19, "CASwitches_Column_CAS19");
            this.CASwitches_Column_CAS19.Name = "CASwitches_Column_CAS19";
            this.CASwitches_Column_CAS20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS20, "CASwitches_Column_CAS20");
            this.CASwitches_Column_CAS20.Name = "CASwitches_Column_CAS20";
            this.CASwitches_Column_CAS21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS21, "CASwitches_Column_CAS21");
            this.CASwitches_Column_CAS21.Name = "CASwitches_Column_CAS21";
            this.CASwitches_Column_CAS22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS22, "CASwitches_Column_CAS22");
            this.CASwitches_Column_CAS22.Name = "CASwitches_Column_CAS22";
            this.CASwitches_Column_CAS23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS23, "CASwitches_Column_CAS23");
            this.CASwitches_Column_CAS23.Name = "CASwitches_Column_CAS23";
            this.CASwitches_Column_CAS24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS24, "CASwitches_Column_CAS24");
            this.CASwitches_Column_CAS24.Name = "CASwitches_Column_CAS24";
            this.CASwitches_Column_CAS25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS25, "CASwitches_Column_CAS25");
            this.CASwitches_Column_CAS25.Name = "CASwitches_Column_CAS25";
            this.CASwitches_Column_CAS26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS26, "CASwitches_Column_CAS26");
            this.CASwitches_Column_CAS26.Name = "CASwitches_Column_CAS26";
            this.CASwitches_Column_CAS27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS27, "CASwitches_Column_CAS27");
            this.CASwitches_Column_CAS27.Name = "CASwitches_Column_CAS27";
            this.CASwitches_Column_CAS28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS28, "CASwitches_Column_CAS28");
            this.CASwitches_Column_CAS28.Name = "CASwitches_Column_CAS28";
            this.CASwitches_Column_CAS29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS29, "CASwitches_Column_CAS29");
            this.CASwitches_Column_CAS29.Name = "CASwitches_Column_CAS29";
            this.CASwitches_Column_CAS30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS30, "CASwitches_Column_CAS30");
            this.CASwitches_Column_CAS30.Name = "CASwitches_Column_CAS30";
            this.CASwitches_Column_CAS31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS31, "CASwitches_Column_CAS31");
            this.CASwitches_Column_CAS31.Name = "CASwitches_Column_CAS31";
            this.CASwitches_Column_CAS32.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CASwitches_Column_CAS32, "CASwitches_Column_CAS32");
            this.CASwitches_Column_CAS32.Name = "CASwitches_Column_CAS32";
            this.CASwitches_Column_Cause.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.CASwitches_Column_Cause, "CASwitches_Column_Cause");
            this.CASwitches_Column_Cause.Name = "CASwitches_Column_Cause";
            this.CASwitches_Column_Cause.ReadOnly = true;
            this.CASwitches_Column_Cause.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CASwitches_Column_Cause.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tabPage_CAValues.Controls.Add(this.tableLayoutPanel_CAValues);
            resources.ApplyResources(this.tabPage_CAValues, "tabPage_CAValues");
            this.tabPage_CAValues.Name = "tabPage_CAValues";
            this.tabPage_CAValues.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tableLayoutPanel_CAValues, "tableLayoutPanel_CAValues");
            this.tableLayoutPanel_CAValues.Controls.Add(this.panel_CAValues, 0, 0);
            this.tableLayoutPanel_CAValues.Controls.Add(this.dataGridView_CAValues, 0, 1);
            this.tableLayoutPanel_CAValues.Name = "tableLayoutPanel_CAValues";
            this.panel_CAValues.Controls.Add(this.label_TabCAValues_Description);
            resources.ApplyResources(this.panel_CAValues, "panel_CAValues");
            this.panel_CAValues.Name = "panel_CAValues";
            resources.ApplyResources(this.label_TabCAValues_Description, "label_TabCAValues_Description");
            this.label_TabCAValues_Description.BackColor = System.Drawing.SystemColors.Highlight;
            this.label_TabCAValues_Description.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label_TabCAValues_Description.Name = "label_TabCAValues_Description";
            this.dataGridView_CAValues.AllowUserToAddRows = false;
            this.dataGridView_CAValues.AllowUserToDeleteRows = false;
            this.dataGridView_CAValues.AllowUserToResizeColumns = false;
            this.dataGridView_CAValues.AllowUserToResizeRows = false;
            this.dataGridView_CAValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CAValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CAValues_Column_Number,
            this.CAValues_Column_CAV01,
            this.CAValues_Column_CAV02,
            this.CAValues_Column_CAV03,
            this.CAValues_Column_CAV04,
            this.CAValues_Column_CAV05,
            this.CAValues_Column_CAV06,
            this.CAValues_Column_CAV07,
            this.CAValues_Column_CAV08,
            this.CAValues_Column_CAV09,
            this.CAValues_Column_CAV10,
            this.CAValues_Column_CAV11,
            this.CAValues_Column_CAV12,
            this.CAValues_Column_CAV13,
            this.CAValues_Column_CAV14,
            this.CAValues_Column_CAV15,
            this.CAValues_Column_CAV16,
            this.CAValues_Column_Cause});
            resources.ApplyResources(this.dataGridView_CAValues, "dataGridView_CAValues");
            this.dataGridView_CAValues.Name = "dataGridView_CAValues";
            this.dataGridView_CAValues.RowTemplate.Height = 24;
            this.dataGridView_CAValues.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CAValues_CellContentClick);
            this.dataGridView_CAValues.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CAValues_CellEnter);
            this.dataGridView_CAValues.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CAValues_CellMouseMove);
            this.dataGridView_CAValues.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView_CAValues_CellValidating);
            this.dataGridView_CAValues.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_CAValues_DataError);
            this.dataGridView_CAValues.VisibleChanged += new System.EventHandler(this.dataGridView_VisibleChanged);
            this.CAValues_Column_Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CAValues_Column_Number, "CAValues_Column_Number");
            this.CAValues_Column_Number.Name = "CAValues_Column_Number";
            this.CAValues_Column_Number.ReadOnly = true;
            this.CAValues_Column_Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            this.CAValues_Column_CAV01.DefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.CAValues_Column_CAV01, "CAValues_Column_CAV01");
            this.CAValues_Column_CAV01.Name = "CAValues_Column_CAV01";
            this.CAValues_Column_CAV01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            this.CAValues_Column_CAV02.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.CAValues_Column_CAV02, "CAValues_Column_CAV02");
            this.CAValues_Column_CAV02.Name = "CAValues_Column_CAV02";
            this.CAValues_Column_CAV02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            this.CAValues_Column_CAV03.DefaultCellStyle = dataGridViewCellStyle19;
            resources.ApplyResources(this.CAValues_Column_CAV03, "CAValues_Column_CAV03");
            this.CAValues_Column_CAV03.Name = "CAValues_Column_CAV03";
            this.CAValues_Column_CAV03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            this.CAValues_Column_CAV04.DefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.CAValues_Column_CAV04, "CAValues_Column_CAV04");
            this.CAValues_Column_CAV04.Name = "CAValues_Column_CAV04";
            this.CAValues_Column_CAV04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            this.CAValues_Column_CAV05.DefaultCellStyle = dataGridViewCellStyle21;
            resources.ApplyResources(this.CAValues_Column_CAV05, "CAValues_Column_CAV05");
            this.CAValues_Column_CAV05.Name = "CAValues_Column_CAV05";
            this.CAValues_Column_CAV05.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV06.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CAValues_Column_CAV06, "CAValues_Column_CAV06");
            this.CAValues_Column_CAV06.Name = "CAValues_Column_CAV06";
            this.CAValues_Column_CAV06.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV07.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CAValues_Column_CAV07, "CAValues_Column_CAV07");
            this.CAValues_Column_CAV07.Name = "CAValues_Column_CAV07";
            this.CAValues_Column_CAV07.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CAValues_Column_CAV08, "CAValues_Column_CAV08");
            this.CAValues_Column_CAV08.Name = "CAValues_Column_CAV08";
            this.CAValues_Column_CAV08.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV09.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CAValues_Column_CAV09, "CAValues_Column_CAV09");
            this.CAValues_Column_CAV09.Name = "CAValues_Column_CAV09";
            this.CAValues_Column_CAV09.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CAValues_Column_CAV10, "CAValues_Column_CAV10");
            this.CAValues_Column_CAV10.Name = "CAValues_Column_CAV10";
            this.CAValues_Column_CAV10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CAValues_Column_CAV11, "CAValues_Column_CAV11");
            this.CAValues_Column_CAV11.Name = "CAValues_Column_CAV11";
            this.CAValues_Column_CAV11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CAValues_Column_CAV12, "CAValues_Column_CAV12");
            this.CAValues_Column_CAV12.Name = "CAValues_Column_CAV12";
            this.CAValues_Column_CAV12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CAValues_Column_CAV13, "CAValues_Column_CAV13");
            this.CAValues_Column_CAV13.Name = "CAValues_Column_CAV13";
            this.CAValues_Column_CAV13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CAValues_Column_CAV14, "CAValues_Column_CAV14");
            this.CAValues_Column_CAV14.Name = "CAValues_Column_CAV14";
            this.CAValues_Column_CAV14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CAValues_Column_CAV15, "CAValues_Column_CAV15");
            this.CAValues_Column_CAV15.Name = "CAValues_Column_CAV15";
            this.CAValues_Column_CAV15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_CAV16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CAValues_Column_CAV16, "CAValues_Column_CAV16");
            this.CAValues_Column_CAV16.Name = "CAValues_Column_CAV16";
            this.CAValues_Column_CAV16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAValues_Column_Cause.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.CAValues_Column_Cause, "CAValues_Column_Cause");
            this.CAValues_Column_Cause.Name = "CAValues_Column_Cause";
            this.CAValues_Column_Cause.ReadOnly = true;
            this.CAValues_Column_Cause.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tabPage_Transmitters.Controls.Add(this.tableLayoutPanel_Transmitters);
            resources.ApplyResources(this.tabPage_Transmitters, "tabPage_Transmitters");
            this.tabPage_Transmitters.Name = "tabPage_Transmitters";
            this.tabPage_Transmitters.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tableLayoutPanel_Transmitters, "tableLayoutPanel_Transmitters");
            this.tableLayoutPanel_Transmitters.Controls.Add(this.dataGridView_Transmitters, 0, 2);
            this.tableLayoutPanel_Transmitters.Controls.Add(this.panel_Transmitters, 0, 0);
            this.tableLayoutPanel_Transmitters.Controls.Add(this.panel_TxInfo, 0, 1);
            this.tableLayoutPanel_Transmitters.Name = "tableLayoutPanel_Transmitters";
            this.dataGridView_Transmitters.AllowUserToAddRows = false;
            this.dataGridView_Transmitters.AllowUserToDeleteRows = false;
            this.dataGridView_Transmitters.AllowUserToResizeColumns = false;
            this.dataGridView_Transmitters.AllowUserToResizeRows = false;
            this.dataGridView_Transmitters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Transmitters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Transmitters_Column_Number,
            this.Transmitters_Column_Code,
            this.Transmitters_Column_Type,
            this.Transmitters_Column_TransmitterAction,
            this.Transmitters_Column_TransmitterFunction,
            this.Transmitters_Column_RemoteControlled,
            this.Transmitters_Column_Text,
            this.Transmitters_Column_SpeechId,
            this.Transmitters_Column_SpeechChars,
            this.Transmitters_Column_LinkList});
            resources.ApplyResources(this.dataGridView_Transmitters, "dataGridView_Transmitters");
            this.dataGridView_Transmitters.Name = "dataGridView_Transmitters";
            this.dataGridView_Transmitters.RowTemplate.Height = 24;
            this.dataGridView_Transmitters.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView_Transmitters_CellValidating);
            this.dataGridView_Transmitters.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_Transmitters_DataError);
            this.dataGridView_Transmitters.VisibleChanged += new System.EventHandler(this.dataGridView_VisibleChanged);
            this.dataGridView_Transmitters.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_Transmitters_KeyDown);
            this.Transmitters_Column_Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Transmitters_Column_Number.FillWeight = 25F;
            resources.ApplyResources(this.Transmitters_Column_Number, "Transmitters_Column_Number");
            this.Transmitters_Column_Number.Name = "Transmitters_Column_Number";
            this.Transmitters_Column_Number.ReadOnly = true;
            this.Transmitters_Column_Number.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Transmitters_Column_Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Transmitters_Column_Code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.NullValue = null;
            this.Transmitters_Column_Code.DefaultCellStyle = dataGridViewCellStyle22;
            this.Transmitters_Column_Code.FillWeight = 20F;
            resources.ApplyResources(this.Transmitters_Column_Code, "Transmitters_Column_Code");
            this.Transmitters_Column_Code.Name = "Transmitters_Column_Code";
            this.Transmitters_Column_Code.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Transmitters_Column_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Transmitters_Column_Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Transmitters_Column_Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Transmitters_Column_Type, "Transmitters_Column_Type");
            this.Transmitters_Column_Type.Name = "Transmitters_Column_Type";
            this.Transmitters_Column_Type.ReadOnly = true;
            this.Transmitters_Column_Type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Transmitters_Column_TransmitterAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Transmitters_Column_TransmitterAction.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.Transmitters_Column_TransmitterAction, "Transmitters_Column_TransmitterAction");
            this.Transmitters_Column_TransmitterAction.Name = "Transmitters_Column_TransmitterAction";
            this.Transmitters_Column_TransmitterFunction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Transmitters_Column_TransmitterFunction.DisplayStyleForCurrentCellOnly = true;
        }
    }
}
