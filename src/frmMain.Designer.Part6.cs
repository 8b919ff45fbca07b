namespace CT2ManagementTool
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.groupBox_TabDebug_Transmitter.Controls.Add(this.textBox_TabDebug_TransmitterVoltage);
            this.groupBox_TabDebug_Transmitter.Controls.Add(this.textBox_TabDebug_TransmitterRssi1);
            this.groupBox_TabDebug_Transmitter.Controls.Add(this.label_TabDebug_TransmitterTemperature);
            this.groupBox_TabDebug_Transmitter.Controls.Add(this.textBox_TabDebug_TransmitterId);
            this.groupBox_TabDebug_Transmitter.Controls.Add(this.label_TabDebug_TransmitterID);
            resources.ApplyResources(this.groupBox_TabDebug_Transmitter, "groupBox_TabDebug_Transmitter");
            this.groupBox_TabDebug_Transmitter.Name = "groupBox_TabDebug_Transmitter";
            this.groupBox_TabDebug_Transmitter.TabStop = false;
            //
            // radioButton_TabDebug_TransmitterFlag2
            //
            resources.ApplyResources(this.radioButton_TabDebug_TransmitterFlag2, "radioButton_TabDebug_TransmitterFlag2");
            this.radioButton_TabDebug_TransmitterFlag2.Name = "radioButton_TabDebug_TransmitterFlag2";
            this.radioButton_TabDebug_TransmitterFlag2.TabStop = true;
            this.radioButton_TabDebug_TransmitterFlag2.UseVisualStyleBackColor = true;
            //
            // radioButton_TabDebug_TransmitterFlag1
            //
            resources.ApplyResources(this.radioButton_TabDebug_TransmitterFlag1, "radioButton_TabDebug_TransmitterFlag1");
            this.radioButton_TabDebug_TransmitterFlag1.Name = "radioButton_TabDebug_TransmitterFlag1";
            this.radioButton_TabDebug_TransmitterFlag1.TabStop = true;
            this.radioButton_TabDebug_TransmitterFlag1.UseVisualStyleBackColor = true;
            //
            // radioButton_TabDebug_TransmitterStatus
            //
            resources.ApplyResources(this.radioButton_TabDebug_TransmitterStatus, "radioButton_TabDebug_TransmitterStatus");
            this.radioButton_TabDebug_TransmitterStatus.Name = "radioButton_TabDebug_TransmitterStatus";
            this.radioButton_TabDebug_TransmitterStatus.TabStop = true;
            this.radioButton_TabDebug_TransmitterStatus.UseVisualStyleBackColor = true;
            //
            // radioButton_TabDebug_TransmitterLowbat
            //
            resources.ApplyResources(this.radioButton_TabDebug_TransmitterLowbat, "radioButton_TabDebug_TransmitterLowbat");
            this.radioButton_TabDebug_TransmitterLowbat.Name = "radioButton_TabDebug_TransmitterLowbat";
            this.radioButton_TabDebug_TransmitterLowbat.TabStop = true;
            this.radioButton_TabDebug_TransmitterLowbat.UseVisualStyleBackColor = true;
            //
            // checkBox_TabDebug_TransmitterAutoClear
            //
            resources.ApplyResources(this.checkBox_TabDebug_TransmitterAutoClear, "checkBox_TabDebug_TransmitterAutoClear");
            this.checkBox_TabDebug_TransmitterAutoClear.Name = "checkBox_TabDebug_TransmitterAutoClear";
            this.checkBox_TabDebug_TransmitterAutoClear.UseVisualStyleBackColor = true;
            //
            // textBox_TabDebug_TransmitterChannel
            //
            this.textBox_TabDebug_TransmitterChannel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_TabDebug_TransmitterChannel, "textBox_TabDebug_TransmitterChannel");
            this.textBox_TabDebug_TransmitterChannel.Name = "textBox_TabDebug_TransmitterChannel";
            this.textBox_TabDebug_TransmitterChannel.ReadOnly = true;
            //
            // label_TabDebug_TransmitterChannelRssi
            //
            resources.ApplyResources(this.label_TabDebug_TransmitterChannelRssi, "label_TabDebug_TransmitterChannelRssi");
            this.label_TabDebug_TransmitterChannelRssi.Name = "label_TabDebug_TransmitterChannelRssi";
            //
            // textBox_TabDebug_TransmitterTemperature
            //
            this.textBox_TabDebug_TransmitterTemperature.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_TabDebug_TransmitterTemperature.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_TabDebug_TransmitterTemperature, "textBox_TabDebug_TransmitterTemperature");
            this.textBox_TabDebug_TransmitterTemperature.Name = "textBox_TabDebug_TransmitterTemperature";
            this.textBox_TabDebug_TransmitterTemperature.ReadOnly = true;
            //
            // textBox_TabDebug_TransmitterType
            //
            this.textBox_TabDebug_TransmitterType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_TabDebug_TransmitterType, "textBox_TabDebug_TransmitterType");
            this.textBox_TabDebug_TransmitterType.Name = "textBox_TabDebug_TransmitterType";
            this.textBox_TabDebug_TransmitterType.ReadOnly = true;
            //
            // label_TabDebug_TransmitterType
            //
            resources.ApplyResources(this.label_TabDebug_TransmitterType, "label_TabDebug_TransmitterType");
            this.label_TabDebug_TransmitterType.Name = "label_TabDebug_TransmitterType";
            //
            // label_TabDebug_TransmitterVoltage
            //
            resources.ApplyResources(this.label_TabDebug_TransmitterVoltage, "label_TabDebug_TransmitterVoltage");
            this.label_TabDebug_TransmitterVoltage.Name = "label_TabDebug_TransmitterVoltage";
            //
            // textBox_TabDebug_TransmitterMessage
            //
            this.textBox_TabDebug_TransmitterMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_TabDebug_TransmitterMessage, "textBox_TabDebug_TransmitterMessage");
            this.textBox_TabDebug_TransmitterMessage.Name = "textBox_TabDebug_TransmitterMessage";
            this.textBox_TabDebug_TransmitterMessage.ReadOnly = true;
            //
            // label_TabDebug_TransmitterMessageType
            //
            resources.ApplyResources(this.label_TabDebug_TransmitterMessageType, "label_TabDebug_TransmitterMessageType");
            this.label_TabDebug_TransmitterMessageType.Name = "label_TabDebug_TransmitterMessageType";
            //
            // textBox_TabDebug_TransmitterVoltage
            //
            this.textBox_TabDebug_TransmitterVoltage.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_TabDebug_TransmitterVoltage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_TabDebug_TransmitterVoltage, "textBox_TabDebug_TransmitterVoltage");
            this.textBox_TabDebug_TransmitterVoltage.Name = "textBox_TabDebug_TransmitterVoltage";
            this.textBox_TabDebug_TransmitterVoltage.ReadOnly = true;
            //
            // textBox_TabDebug_TransmitterRssi1
            //
            this.textBox_TabDebug_TransmitterRssi1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_TabDebug_TransmitterRssi1, "textBox_TabDebug_TransmitterRssi1");
            this.textBox_TabDebug_TransmitterRssi1.Name = "textBox_TabDebug_TransmitterRssi1";
            this.textBox_TabDebug_TransmitterRssi1.ReadOnly = true;
            //
            // label_TabDebug_TransmitterTemperature
            //
            resources.ApplyResources(this.label_TabDebug_TransmitterTemperature, "label_TabDebug_TransmitterTemperature");
            this.label_TabDebug_TransmitterTemperature.Name = "label_TabDebug_TransmitterTemperature";
            //
            // textBox_TabDebug_TransmitterId
            //
            this.textBox_TabDebug_TransmitterId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_TabDebug_TransmitterId, "textBox_TabDebug_TransmitterId");
            this.textBox_TabDebug_TransmitterId.Name = "textBox_TabDebug_TransmitterId";
            this.textBox_TabDebug_TransmitterId.ReadOnly = true;
            //
            // label_TabDebug_TransmitterID
            //
            resources.ApplyResources(this.label_TabDebug_TransmitterID, "label_TabDebug_TransmitterID");
            this.label_TabDebug_TransmitterID.Name = "label_TabDebug_TransmitterID";
            //
            // checkBox_TabDebug_LogToFile
            //
            resources.ApplyResources(this.checkBox_TabDebug_LogToFile, "checkBox_TabDebug_LogToFile");
            this.checkBox_TabDebug_LogToFile.Checked = true;
            this.checkBox_TabDebug_LogToFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TabDebug_LogToFile.Name = "checkBox_TabDebug_LogToFile";
            this.checkBox_TabDebug_LogToFile.UseVisualStyleBackColor = true;
            //
            // groupBox_TabDebug_Supply
            //
            this.groupBox_TabDebug_Supply.Controls.Add(this.textBox_TabDebug_ShuntVoltage);
            this.groupBox_TabDebug_Supply.Controls.Add(this.label_TabDebug_ShuntVoltage);
            this.groupBox_TabDebug_Supply.Controls.Add(this.textBox_TabDebug_SupplyVoltage);
            this.groupBox_TabDebug_Supply.Controls.Add(this.label_TabDebug_SupplyVoltage);
            this.groupBox_TabDebug_Supply.Controls.Add(this.radioButton_TabDebug_SupplyAlarm);
            this.groupBox_TabDebug_Supply.Controls.Add(this.textBox_TabDebug_SupplyBatteryCurrent);
            this.groupBox_TabDebug_Supply.Controls.Add(this.radioButton_TabDebug_SupplyMainsConnected);
            this.groupBox_TabDebug_Supply.Controls.Add(this.progressBar_TabDebug_SupplyBatteryCurrent);
            this.groupBox_TabDebug_Supply.Controls.Add(this.label_TabDebug_SupplyBatteryCurrent);
            this.groupBox_TabDebug_Supply.Controls.Add(this.textBox_TabDebug_SupplyBatteryVoltage);
            this.groupBox_TabDebug_Supply.Controls.Add(this.progressBar_TabDebug_SupplyBatteryVoltage);
            this.groupBox_TabDebug_Supply.Controls.Add(this.label_TabDebug_SupplyBatteryVoltage);
            this.groupBox_TabDebug_Supply.Controls.Add(this.textBox_TabDebug_SupplyState);
            this.groupBox_TabDebug_Supply.Controls.Add(this.label_TabDebug_SupplyState);
            resources.ApplyResources(this.groupBox_TabDebug_Supply, "groupBox_TabDebug_Supply");
            this.groupBox_TabDebug_Supply.Name = "groupBox_TabDebug_Supply";
            this.groupBox_TabDebug_Supply.TabStop = false;
            //
            // textBox_TabDebug_ShuntVoltage
            //
            this.textBox_TabDebug_ShuntVoltage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_TabDebug_ShuntVoltage, "textBox_TabDebug_ShuntVoltage");
            this.textBox_TabDebug_ShuntVoltage.Name = "textBox_TabDebug_ShuntVoltage";
            this.textBox_TabDebug_ShuntVoltage.ReadOnly = true;
            //
            // label_TabDebug_ShuntVoltage
            //
            resources.ApplyResources(this.label_TabDebug_ShuntVoltage, "label_TabDebug_ShuntVoltage");
            this.label_TabDebug_ShuntVoltage.Name = "label_TabDebug_ShuntVoltage";
            //
            // textBox_TabDebug_SupplyVoltage
            //
            this.textBox_TabDebug_SupplyVoltage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_TabDebug_SupplyVoltage, "textBox_TabDebug_SupplyVoltage");
            this.textBox_TabDebug_SupplyVoltage.Name = "textBox_TabDebug_SupplyVoltage";
            this.textBox_TabDebug_SupplyVoltage.ReadOnly = true;
            //
            // label_TabDebug_SupplyVoltage
            //
            resources.ApplyResources(this.label_TabDebug_SupplyVoltage, "label_TabDebug_SupplyVoltage");
            this.label_TabDebug_SupplyVoltage.Name = "label_TabDebug_SupplyVoltage";
            //
            // radioButton_TabDebug_SupplyAlarm
            //
            resources.ApplyResources(this.radioButton_TabDebug_SupplyAlarm, "radioButton_TabDebug_SupplyAlarm");
            this.radioButton_TabDebug_SupplyAlarm.Name = "radioButton_TabDebug_SupplyAlarm";
            this.radioButton_TabDebug_SupplyAlarm.TabStop = true;
            this.radioButton_TabDebug_SupplyAlarm.UseVisualStyleBackColor = true;
            //
            // textBox_TabDebug_SupplyBatteryCurrent
            //
            this.textBox_TabDebug_SupplyBatteryCurrent.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_TabDebug_SupplyBatteryCurrent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_TabDebug_SupplyBatteryCurrent, "textBox_TabDebug_SupplyBatteryCurrent");
            this.textBox_TabDebug_SupplyBatteryCurrent.Name = "textBox_TabDebug_SupplyBatteryCurrent";
            this.textBox_TabDebug_SupplyBatteryCurrent.ReadOnly = true;
            //
            // radioButton_TabDebug_SupplyMainsConnected
            //
            resources.ApplyResources(this.radioButton_TabDebug_SupplyMainsConnected, "radioButton_TabDebug_SupplyMainsConnected");
            this.radioButton_TabDebug_SupplyMainsConnected.Name = "radioButton_TabDebug_SupplyMainsConnected";
            this.radioButton_TabDebug_SupplyMainsConnected.TabStop = true;
            this.radioButton_TabDebug_SupplyMainsConnected.UseVisualStyleBackColor = true;
            //
            // progressBar_TabDebug_SupplyBatteryCurrent
            //
            resources.ApplyResources(this.progressBar_TabDebug_SupplyBatteryCurrent, "progressBar_TabDebug_SupplyBatteryCurrent");
            this.progressBar_TabDebug_SupplyBatteryCurrent.Name = "progressBar_TabDebug_SupplyBatteryCurrent";
            //
            // label_TabDebug_SupplyBatteryCurrent
            //
            resources.ApplyResources(this.label_TabDebug_SupplyBatteryCurrent, "label_TabDebug_SupplyBatteryCurrent");
            this.label_TabDebug_SupplyBatteryCurrent.Name = "label_TabDebug_SupplyBatteryCurrent";
            //
            // textBox_TabDebug_SupplyBatteryVoltage
            //
            this.textBox_TabDebug_SupplyBatteryVoltage.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_TabDebug_SupplyBatteryVoltage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_TabDebug_SupplyBatteryVoltage, "textBox_TabDebug_SupplyBatteryVoltage");
            this.textBox_TabDebug_SupplyBatteryVoltage.Name = "textBox_TabDebug_SupplyBatteryVoltage";
            this.textBox_TabDebug_SupplyBatteryVoltage.ReadOnly = true;
            //
            // progressBar_TabDebug_SupplyBatteryVoltage
            //
            resources.ApplyResources(this.progressBar_TabDebug_SupplyBatteryVoltage, "progressBar_TabDebug_SupplyBatteryVoltage");
            this.progressBar_TabDebug_SupplyBatteryVoltage.Name = "progressBar_TabDebug_SupplyBatteryVoltage";
            //
            // label_TabDebug_SupplyBatteryVoltage
            //
            resources.ApplyResources(this.label_TabDebug_SupplyBatteryVoltage, "label_TabDebug_SupplyBatteryVoltage");
            this.label_TabDebug_SupplyBatteryVoltage.Name = "label_TabDebug_SupplyBatteryVoltage";
            //
            // textBox_TabDebug_SupplyState
            //
            this.textBox_TabDebug_SupplyState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_TabDebug_SupplyState, "textBox_TabDebug_SupplyState");
            this.textBox_TabDebug_SupplyState.Name = "textBox_TabDebug_SupplyState";
            this.textBox_TabDebug_SupplyState.ReadOnly = true;
            //
            // label_TabDebug_SupplyState
            //
            resources.ApplyResources(this.label_TabDebug_SupplyState, "label_TabDebug_SupplyState");
            this.label_TabDebug_SupplyState.Name = "label_TabDebug_SupplyState";
            //
            // button_TabDebug_RawDataView
            //
            resources.ApplyResources(this.button_TabDebug_RawDataView, "button_TabDebug_RawDataView");
            this.button_TabDebug_RawDataView.Name = "button_TabDebug_RawDataView";
            this.button_TabDebug_RawDataView.UseVisualStyleBackColor = true;
            this.button_TabDebug_RawDataView.Click += new System.EventHandler(this.button_RawDataView_Click);
            //
            // tabPage_Settings
            //
            this.tabPage_Settings.Controls.Add(this.groupBox_TabSettings_Invite);
            this.tabPage_Settings.Controls.Add(this.groupBox_TabSettings_TcpSettings);
            this.tabPage_Settings.Controls.Add(this.groupBox_TabSettings_ComPortSettings);
            this.tabPage_Settings.Controls.Add(this.groupBox_TabSettings_General);
            resources.ApplyResources(this.tabPage_Settings, "tabPage_Settings");
            this.tabPage_Settings.Name = "tabPage_Settings";
            this.tabPage_Settings.UseVisualStyleBackColor = true;
            //
            // groupBox_TabSettings_Invite
            //
            this.groupBox_TabSettings_Invite.Controls.Add(this.label_TabSettings_Interface);
            this.groupBox_TabSettings_Invite.Controls.Add(this.groupBox_TabSettings_Interface);
            this.groupBox_TabSettings_Invite.Controls.Add(this.textBox_TabSettings_Portnumber);
            this.groupBox_TabSettings_Invite.Controls.Add(this.label_TabSettings_PortNumber);
            this.groupBox_TabSettings_Invite.Controls.Add(this.textBox_TabSettings_IpAdress);
            this.groupBox_TabSettings_Invite.Controls.Add(this.label_TabSettings_IpAddress);
            resources.ApplyResources(this.groupBox_TabSettings_Invite, "groupBox_TabSettings_Invite");
            this.groupBox_TabSettings_Invite.Name = "groupBox_TabSettings_Invite";
            this.groupBox_TabSettings_Invite.TabStop = false;
            //
            // label_TabSettings_Interface
            //
            resources.ApplyResources(this.label_TabSettings_Interface, "label_TabSettings_Interface");
            this.label_TabSettings_Interface.Name = "label_TabSettings_Interface";
            //
            // groupBox_TabSettings_Interface
            //
            this.groupBox_TabSettings_Interface.Controls.Add(this.radioButton_TabSettings_Automatic);
            this.groupBox_TabSettings_Interface.Controls.Add(this.radioButton_TabSettings_Gprs);
            this.groupBox_TabSettings_Interface.Controls.Add(this.radioButton_TabSettings_Ethernet);
            resources.ApplyResources(this.groupBox_TabSettings_Interface, "groupBox_TabSettings_Interface");
            this.groupBox_TabSettings_Interface.Name = "groupBox_TabSettings_Interface";
            this.groupBox_TabSettings_Interface.TabStop = false;
            //
            // radioButton_TabSettings_Automatic
            //
            resources.ApplyResources(this.radioButton_TabSettings_Automatic, "radioButton_TabSettings_Automatic");
            this.radioButton_TabSettings_Automatic.Checked = true;
            this.radioButton_TabSettings_Automatic.Name = "radioButton_TabSettings_Automatic";
            this.radioButton_TabSettings_Automatic.TabStop = true;
            this.radioButton_TabSettings_Automatic.UseVisualStyleBackColor = true;
            this.radioButton_TabSettings_Automatic.CheckedChanged += new System.EventHandler(this.radioButton_TabSettings_Automatic_CheckedChanged);
            //
            // radioButton_TabSettings_Gprs
            //
            resources.ApplyResources(this.radioButton_TabSettings_Gprs, "radioButton_TabSettings_Gprs");
            this.radioButton_TabSettings_Gprs.Name = "radioButton_TabSettings_Gprs";
            this.radioButton_TabSettings_Gprs.UseVisualStyleBackColor = true;
            this.radioButton_TabSettings_Gprs.CheckedChanged += new System.EventHandler(this.radioButton_TabSettings_Gprs_CheckedChanged);
            //
            // radioButton_TabSettings_Ethernet
            //
            resources.ApplyResources(this.radioButton_TabSettings_Ethernet, "radioButton_TabSettings_Ethernet");
            this.radioButton_TabSettings_Ethernet.Name = "radioButton_TabSettings_Ethernet";
            this.radioButton_TabSettings_Ethernet.UseVisualStyleBackColor = true;
            this.radioButton_TabSettings_Ethernet.CheckedChanged += new System.EventHandler(this.radioButton_TabSettings_Ethernet_CheckedChanged);
            //
            // textBox_TabSettings_Portnumber
            //
            resources.ApplyResources(this.textBox_TabSettings_Portnumber, "textBox_TabSettings_Portnumber");
            this.textBox_TabSettings_Portnumber.Name = "textBox_TabSettings_Portnumber";
            this.textBox_TabSettings_Portnumber.TextChanged += new System.EventHandler(this.textBox_TabSettings_Portnumber_TextChanged);
            //
            // label_TabSettings_PortNumber
            //
            resources.ApplyResources(this.label_TabSettings_PortNumber, "label_TabSettings_PortNumber");
            this.label_TabSettings_PortNumber.Name = "label_TabSettings_PortNumber";
            //
            // textBox_TabSettings_IpAdress
            //
            resources.ApplyResources(this.textBox_TabSettings_IpAdress, "textBox_TabSettings_IpAdress");
            this.textBox_TabSettings_IpAdress.Name = "textBox_TabSettings_IpAdress";
            this.textBox_TabSettings_IpAdress.TextChanged += new System.EventHandler(this.textBox_TabSettings_IpAdress_TextChanged);
            //
            // label_TabSettings_IpAddress
            //
            resources.ApplyResources(this.label_TabSettings_IpAddress, "label_TabSettings_IpAddress");
            this.label_TabSettings_IpAddress.Name = "label_TabSettings_IpAddress";
            //
            // groupBox_TabSettings_TcpSettings
            //
            this.groupBox_TabSettings_TcpSettings.Controls.Add(this.groupBox_TabSettings_DetectMode);
            this.groupBox_TabSettings_TcpSettings.Controls.Add(this.checkBox_TabSettings_AutoConnectTcpPorts);
            this.groupBox_TabSettings_TcpSettings.Controls.Add(this.checkBox_TabSettings_DetectTcpPorts);
            this.groupBox_TabSettings_TcpSettings.Controls.Add(this.checkBox_TabSettings_StartTcpListener);
            resources.ApplyResources(this.groupBox_TabSettings_TcpSettings, "groupBox_TabSettings_TcpSettings");
            this.groupBox_TabSettings_TcpSettings.Name = "groupBox_TabSettings_TcpSettings";
            this.groupBox_TabSettings_TcpSettings.TabStop = false;
            //
            // groupBox_TabSettings_DetectMode
            //
            this.groupBox_TabSettings_DetectMode.Controls.Add(this.label35);
            this.groupBox_TabSettings_DetectMode.Controls.Add(this.label34);
            this.groupBox_TabSettings_DetectMode.Controls.Add(this.label33);
            this.groupBox_TabSettings_DetectMode.Controls.Add(this.label20);
            this.groupBox_TabSettings_DetectMode.Controls.Add(this.numericUpDown_IPccc);
            this.groupBox_TabSettings_DetectMode.Controls.Add(this.numericUpDown_IPbbb);
            this.groupBox_TabSettings_DetectMode.Controls.Add(this.numericUpDown_IPaaa);
            this.groupBox_TabSettings_DetectMode.Controls.Add(this.radioButton_TabSettings_Iprange);
            this.groupBox_TabSettings_DetectMode.Controls.Add(this.radioButton_TabSettings_Broadcast);
            this.groupBox_TabSettings_DetectMode.Controls.Add(this.label38);
            this.groupBox_TabSettings_DetectMode.Controls.Add(this.label37);
            this.groupBox_TabSettings_DetectMode.Controls.Add(this.label36);
            resources.ApplyResources(this.groupBox_TabSettings_DetectMode, "groupBox_TabSettings_DetectMode");
            this.groupBox_TabSettings_DetectMode.Name = "groupBox_TabSettings_DetectMode";
            this.groupBox_TabSettings_DetectMode.TabStop = false;
            //
            // label35
            //
            resources.ApplyResources(this.label35, "label35");
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Name = "label35";
            //
            // label34
            //
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            //
            // label33
            //
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            //
            // label20
            //
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            //
            // numericUpDown_IPccc
            //
            resources.ApplyResources(this.numericUpDown_IPccc, "numericUpDown_IPccc");
            this.numericUpDown_IPccc.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_IPccc.Name = "numericUpDown_IPccc";
            this.numericUpDown_IPccc.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_IPccc.ValueChanged += new System.EventHandler(this.numericUpDown_IPaaa_bbb_ccc_ValueChanged);
            //
            // numericUpDown_IPbbb
            //
            resources.ApplyResources(this.numericUpDown_IPbbb, "numericUpDown_IPbbb");
            this.numericUpDown_IPbbb.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_IPbbb.Name = "numericUpDown_IPbbb";
            this.numericUpDown_IPbbb.Value = new decimal(new int[] {
            168,
            0,
            0,
            0});
            this.numericUpDown_IPbbb.ValueChanged += new System.EventHandler(this.numericUpDown_IPaaa_bbb_ccc_ValueChanged);
            //
            // numericUpDown_IPaaa
            //
            resources.ApplyResources(this.numericUpDown_IPaaa, "numericUpDown_IPaaa");
            this.numericUpDown_IPaaa.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_IPaaa.Name = "numericUpDown_IPaaa";
            this.numericUpDown_IPaaa.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
            this.numericUpDown_IPaaa.ValueChanged += new System.EventHandler(this.numericUpDown_IPaaa_bbb_ccc_ValueChanged);
            //
            // radioButton_TabSettings_Iprange
            //
            resources.ApplyResources(this.radioButton_TabSettings_Iprange, "radioButton_TabSettings_Iprange");
            this.radioButton_TabSettings_Iprange.Name = "radioButton_TabSettings_Iprange";
            this.radioButton_TabSettings_Iprange.UseVisualStyleBackColor = true;
            this.radioButton_TabSettings_Iprange.CheckedChanged += new System.EventHandler(this.radioButton_TabSettings_Iprange_CheckedChanged);
            //
            // radioButton_TabSettings_Broadcast
            //
            resources.ApplyResources(this.radioButton_TabSettings_Broadcast, "radioButton_TabSettings_Broadcast");
            this.radioButton_TabSettings_Broadcast.Checked = true;
            this.radioButton_TabSettings_Broadcast.Name = "radioButton_TabSettings_Broadcast";
            this.radioButton_TabSettings_Broadcast.TabStop = true;
            this.radioButton_TabSettings_Broadcast.UseVisualStyleBackColor = true;
            this.radioButton_TabSettings_Broadcast.CheckedChanged += new System.EventHandler(this.radioButton_TabSettings_Broadcast_CheckedChanged);
            //
            // label38
            //
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            //
            // label37
            //
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            //
            // label36
            //
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            //
            // checkBox_TabSettings_AutoConnectTcpPorts
            //
            resources.ApplyResources(this.checkBox_TabSettings_AutoConnectTcpPorts, "checkBox_TabSettings_AutoConnectTcpPorts");
            this.checkBox_TabSettings_AutoConnectTcpPorts.Name = "checkBox_TabSettings_AutoConnectTcpPorts";
            this.checkBox_TabSettings_AutoConnectTcpPorts.UseVisualStyleBackColor = true;
            this.checkBox_TabSettings_AutoConnectTcpPorts.CheckedChanged += new System.EventHandler(this.checkBox_TabSettings_AutoConnectTcpPorts_CheckedChanged);
            //
            // checkBox_TabSettings_DetectTcpPorts
            //
            resources.ApplyResources(this.checkBox_TabSettings_DetectTcpPorts, "checkBox_TabSettings_DetectTcpPorts");
            this.checkBox_TabSettings_DetectTcpPorts.Checked = true;
            this.checkBox_TabSettings_DetectTcpPorts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TabSettings_DetectTcpPorts.Name = "checkBox_TabSettings_DetectTcpPorts";
            this.checkBox_TabSettings_DetectTcpPorts.UseVisualStyleBackColor = true;
            this.checkBox_TabSettings_DetectTcpPorts.CheckedChanged += new System.EventHandler(this.checkBox_TabSettings_DetectTcpPorts_CheckedChanged);
            this.checkBox_TabSettings_DetectTcpPorts.CheckStateChanged += new System.EventHandler(this.checkBox_TabSettings_DetectTcpPorts_CheckStateChanged);
            //
            // checkBox_TabSettings_StartTcpListener
            //
            resources.ApplyResources(this.checkBox_TabSettings_StartTcpListener, "checkBox_TabSettings_StartTcpListener");
            this.checkBox_TabSettings_StartTcpListener.Checked = true;
            this.checkBox_TabSettings_StartTcpListener.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TabSettings_StartTcpListener.Name = "checkBox_TabSettings_StartTcpListener";
            this.checkBox_TabSettings_StartTcpListener.UseVisualStyleBackColor = true;
            this.checkBox_TabSettings_StartTcpListener.CheckedChanged += new System.EventHandler(this.checkBox_TabSettings_StartTcpListener_CheckedChanged);
            //
            // groupBox_TabSettings_ComPortSettings
            //
            this.groupBox_TabSettings_ComPortSettings.Controls.Add(this.checkBox_TabSettings_AutoConnectComPorts);
            this.groupBox_TabSettings_ComPortSettings.Controls.Add(this.checkBox_TabSettings_DetectComPorts);
            resources.ApplyResources(this.groupBox_TabSettings_ComPortSettings, "groupBox_TabSettings_ComPortSettings");
            this.groupBox_TabSettings_ComPortSettings.Name = "groupBox_TabSettings_ComPortSettings";
            this.groupBox_TabSettings_ComPortSettings.TabStop = false;
            //
            // checkBox_TabSettings_AutoConnectComPorts
            //
            resources.ApplyResources(this.checkBox_TabSettings_AutoConnectComPorts, "checkBox_TabSettings_AutoConnectComPorts");
            this.checkBox_TabSettings_AutoConnectComPorts.Name = "checkBox_TabSettings_AutoConnectComPorts";
            this.checkBox_TabSettings_AutoConnectComPorts.UseVisualStyleBackColor = true;
            this.checkBox_TabSettings_AutoConnectComPorts.CheckedChanged += new System.EventHandler(this.checkBox_AutoConnect_CheckedChanged);
            //
            // checkBox_TabSettings_DetectComPorts
            //
            resources.ApplyResources(this.checkBox_TabSettings_DetectComPorts, "checkBox_TabSettings_DetectComPorts");
            this.checkBox_TabSettings_DetectComPorts.Checked = true;
            this.checkBox_TabSettings_DetectComPorts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TabSettings_DetectComPorts.Name = "checkBox_TabSettings_DetectComPorts";
            this.checkBox_TabSettings_DetectComPorts.UseVisualStyleBackColor = true;
            this.checkBox_TabSettings_DetectComPorts.CheckedChanged += new System.EventHandler(this.checkBox_TabSettings_DetectComPorts_CheckedChanged);
            //
            // groupBox_TabSettings_General
            //
            this.groupBox_TabSettings_General.Controls.Add(this.checkBox_TabSettings_AutoUpdate);
            this.groupBox_TabSettings_General.Controls.Add(this.checkBox_TabSettings_AutoBackup);
            this.groupBox_TabSettings_General.Controls.Add(this.checkBox_TabSettings_AliveCheck);
            resources.ApplyResources(this.groupBox_TabSettings_General, "groupBox_TabSettings_General");
            this.groupBox_TabSettings_General.Name = "groupBox_TabSettings_General";
            this.groupBox_TabSettings_General.TabStop = false;
            //
            // checkBox_TabSettings_AutoUpdate
            //
            resources.ApplyResources(this.checkBox_TabSettings_AutoUpdate, "checkBox_TabSettings_AutoUpdate");
            this.checkBox_TabSettings_AutoUpdate.Checked = true;
            this.checkBox_TabSettings_AutoUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TabSettings_AutoUpdate.Name = "checkBox_TabSettings_AutoUpdate";
            this.checkBox_TabSettings_AutoUpdate.UseVisualStyleBackColor = true;
            this.checkBox_TabSettings_AutoUpdate.CheckedChanged += new System.EventHandler(this.checkBox_AutoUpdate_CheckedChanged);
            //
            // checkBox_TabSettings_AutoBackup
            //
            resources.ApplyResources(this.checkBox_TabSettings_AutoBackup, "checkBox_TabSettings_AutoBackup");
            this.checkBox_TabSettings_AutoBackup.Checked = true;
            this.checkBox_TabSettings_AutoBackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TabSettings_AutoBackup.Name = "checkBox_TabSettings_AutoBackup";
            this.checkBox_TabSettings_AutoBackup.UseVisualStyleBackColor = true;
            this.checkBox_TabSettings_AutoBackup.CheckedChanged += new System.EventHandler(this.checkBox_AutoBackup_CheckedChanged);
            //
            // checkBox_TabSettings_AliveCheck
            //
            resources.ApplyResources(this.checkBox_TabSettings_AliveCheck, "checkBox_TabSettings_AliveCheck");
            this.checkBox_TabSettings_AliveCheck.Checked = true;
            this.checkBox_TabSettings_AliveCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TabSettings_AliveCheck.Name = "checkBox_TabSettings_AliveCheck";
            this.checkBox_TabSettings_AliveCheck.UseVisualStyleBackColor = true;
            this.checkBox_TabSettings_AliveCheck.CheckedChanged += new System.EventHandler(this.checkBox_TabSettings_AliveCheck_CheckedChanged);
            //
            // timer_Process
            //
            this.timer_Process.Tick += new System.EventHandler(this.timer_Process_Tick);
            //
            // openConfigurationFileDialog
            //
            this.openConfigurationFileDialog.AddExtension = false;
            resources.ApplyResources(this.openConfigurationFileDialog, "openConfigurationFileDialog");
            //
            // saveConfigurationFileDialog
            //
            resources.ApplyResources(this.saveConfigurationFileDialog, "saveConfigurationFileDialog");
            //
            // colValue
            //
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // colName
            //
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colName, "colName");
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // timer_GsmInfo
            //
            this.timer_GsmInfo.Enabled = true;
            this.timer_GsmInfo.Interval = 60000;
            this.timer_GsmInfo.Tick += new System.EventHandler(this.timer_GsmInfo_Tick);
            //
            // timer_VoIPInfo
            //
            this.timer_VoIPInfo.Enabled = true;
            this.timer_VoIPInfo.Interval = 60000;
            this.timer_VoIPInfo.Tick += new System.EventHandler(this.timer_VoIPInfo_Tick);
            //
            // toolStripStatusLabel_IpAddress
            //
            this.toolStripStatusLabel_IpAddress.Name = "toolStripStatusLabel_IpAddress";
            resources.ApplyResources(this.toolStripStatusLabel_IpAddress, "toolStripStatusLabel_IpAddress");
            //
            // frmMain
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.ForeColor = System.Drawing.Color.DarkBlue;
            this.Name = "frmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.panel_Dasboard_MainHeader.ResumeLayout(false);
            this.panel_Dasboard_MainHeader.PerformLayout();
            this.groupBox_Main_Dashboard.ResumeLayout(false);
            this.groupBox_Main_Dashboard.PerformLayout();
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_Main.PerformLayout();
            this.statusStrip_FrmMain.ResumeLayout(false);
            this.statusStrip_FrmMain.PerformLayout();
            this.tabControl_MainForm.ResumeLayout(false);
            this.tabPage_CCSwitches.ResumeLayout(false);
            this.tableLayoutPanel_CCSwitches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CCSwitches)).EndInit();
            this.tabPage_CCValues.ResumeLayout(false);
            this.tableLayoutPanel_CCValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CCValues)).EndInit();
            this.tabPage_CASwitches.ResumeLayout(false);
            this.tableLayoutPanel_CASwitches.ResumeLayout(false);
            this.panel_CASwitches.ResumeLayout(false);
            this.panel_CASwitches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CASwitches)).EndInit();
            this.tabPage_CAValues.ResumeLayout(false);
            this.tableLayoutPanel_CAValues.ResumeLayout(false);
            this.panel_CAValues.ResumeLayout(false);
            this.panel_CAValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CAValues)).EndInit();
            this.tabPage_Transmitters.ResumeLayout(false);
            this.tableLayoutPanel_Transmitters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Transmitters)).EndInit();
            this.panel_Transmitters.ResumeLayout(false);
            this.panel_TxInfo.ResumeLayout(false);
            this.panel_TxInfo.PerformLayout();
            this.tabPage_Destinations.ResumeLayout(false);
            this.tableLayoutPanel_PhoneNumbers.ResumeLayout(false);
            this.panel_PhoneNumbers.ResumeLayout(false);
            this.groupBox_LegendProtocolInterfaceTypes.ResumeLayout(false);
            this.groupBox_LegendProtocolInterfaceTypes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Destinations)).EndInit();
            this.tabPage_LinkLists.ResumeLayout(false);
            this.tableLayoutPanel_LinkList.ResumeLayout(false);
            this.panel_LinkList.ResumeLayout(false);
            this.groupBox_TabLinkLists_LegendLinkList.ResumeLayout(false);
            this.groupBox_TabLinkLists_LegendLinkList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LinkList)).EndInit();
            this.tabPage_External.ResumeLayout(false);
            this.tableLayoutPanel_External.ResumeLayout(false);
            this.groupBox_TabExternal_Relais.ResumeLayout(false);
            this.groupBox_TabExternal_Relais.PerformLayout();
            this.groupBox_TabExternal_ExternalInput2.ResumeLayout(false);
            this.groupBox_TabExternal_ExternalInput2.PerformLayout();
            this.groupBox_Input2MakeBreak.ResumeLayout(false);
            this.groupBox_TabExternal_ExternalInput1.ResumeLayout(false);
            this.groupBox_TabExternal_ExternalInput1.PerformLayout();
            this.groupBox_Input1MakeBreak.ResumeLayout(false);
            this.tabPage_System.ResumeLayout(false);
            this.panel_System.ResumeLayout(false);
            this.groupBox_TabSystem_SystemServers.ResumeLayout(false);
            this.groupBox_TabSystem_SystemServers.PerformLayout();
            this.groupBox_TabSystem_UserSpeech.ResumeLayout(false);
            this.groupBox_TabSystem_SystemFactoryDefaults.ResumeLayout(false);
            this.groupBox_TabSystem_SystemFactoryDefaults.PerformLayout();
            this.groupBox_TabSystem_SystemEthernet.ResumeLayout(false);
            this.groupBox_TabSystem_SystemEthernet.PerformLayout();
            this.groupBox_TabSystem_SystemGsm.ResumeLayout(false);
            this.groupBox_TabSystem_SystemGsm.PerformLayout();
            this.groupBox_TabSystem_SystemGeneral.ResumeLayout(false);
            this.groupBox_TabSystem_SystemGeneral.PerformLayout();
            this.groupBox_TabSystem_SystemPotsPrefix.ResumeLayout(false);
            this.groupBox_TabSystem_SystemPotsPrefix.PerformLayout();
            this.tabPage_Sip.ResumeLayout(false);
            this.groupBox_SipSetting.ResumeLayout(false);
            this.groupBox_SipSetting.PerformLayout();
            this.groupBox_VoipGateways.ResumeLayout(false);
            this.groupBox_VoipGateways.PerformLayout();
            this.tabPage_Speech.ResumeLayout(false);
            this.tableLayoutPanel_SpeechPhrases.ResumeLayout(false);
            this.tableLayoutPanel_SpeechPhrases.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SpeechPhrases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Phrases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage_Program.ResumeLayout(false);
            this.panel_Program.ResumeLayout(false);
            this.groupBox_TabProgram_AutoProgram.ResumeLayout(false);
            this.groupBox_TabProgram_AutoProgram.PerformLayout();
            this.groupBox_TabProgram_ProgramConfig.ResumeLayout(false);
            this.groupBox_TabProgram_ProgramConfig.PerformLayout();
            this.groupBox_TabProgram_ProgramFirmware.ResumeLayout(false);
            this.groupBox_TabProgram_ProgramFirmware.PerformLayout();
            this.groupBox_TabProgram_ProgramSpeech.ResumeLayout(false);
            this.groupBox_TabProgram_ProgramSpeech.PerformLayout();
            this.tabPage_Update.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox_GsmPatchModule.ResumeLayout(false);
            this.groupBox_GsmPatchModule.PerformLayout();
            this.groupBox_Update.ResumeLayout(false);
            this.groupBox_Update.PerformLayout();
            this.groupBox_Ct2SelectAnalogVoip.ResumeLayout(false);
            this.groupBox_Ct2SelectAnalogVoip.PerformLayout();
            this.groupBox_Ct2SelectStdMstSlv.ResumeLayout(false);
            this.groupBox_Ct2SelectStdMstSlv.PerformLayout();
            this.tabPage_Info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Info)).EndInit();
            this.tabPage_Debug.ResumeLayout(false);
            this.tabPage_Debug.PerformLayout();
            this.groupBox_TabDebug_VoIP.ResumeLayout(false);
            this.groupBox_TabDebug_VoIP.PerformLayout();
            this.groupBox_TabDebug_Ethernet.ResumeLayout(false);
            this.groupBox_TabDebug_Ethernet.PerformLayout();
            this.groupBox_TabDebug_AlarmMessages.ResumeLayout(false);
            this.groupBox_TabDebug_AlarmMessages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TabDebug_AlamrMessagesContactStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TabDebug_AlamrMessagesInputNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TabDebug_AlamrMessagesTransmitterNumber)).EndInit();
            this.groupBox_TabDebug_Leds.ResumeLayout(false);
            this.groupBox_TabDebug_Leds.PerformLayout();
            this.groupBox_TabDebug_Gsm.ResumeLayout(false);
            this.groupBox_TabDebug_Gsm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GsmMicrophoneLevel)).EndInit();
            this.groupBox_TabDebug_Amux.ResumeLayout(false);
            this.groupBox_TabDebug_Amux.PerformLayout();
            this.groupBox_TabDebug_Tones.ResumeLayout(false);
            this.groupBox_TabDebug_Tones.PerformLayout();
            this.groupBox_TabDebug_Pots.ResumeLayout(false);
            this.groupBox_TabDebug_Pots.PerformLayout();
            this.groupBox_TabDebug_Speech.ResumeLayout(false);
            this.groupBox_TabDebug_Speech.PerformLayout();
            this.groupBox_TabDebug_Transmitter.ResumeLayout(false);
            this.groupBox_TabDebug_Transmitter.PerformLayout();
            this.groupBox_TabDebug_Supply.ResumeLayout(false);
            this.groupBox_TabDebug_Supply.PerformLayout();
            this.tabPage_Settings.ResumeLayout(false);
            this.groupBox_TabSettings_Invite.ResumeLayout(false);
            this.groupBox_TabSettings_Invite.PerformLayout();
            this.groupBox_TabSettings_Interface.ResumeLayout(false);
            this.groupBox_TabSettings_Interface.PerformLayout();
            this.groupBox_TabSettings_TcpSettings.ResumeLayout(false);
            this.groupBox_TabSettings_TcpSettings.PerformLayout();
            this.groupBox_TabSettings_DetectMode.ResumeLayout(false);
            this.groupBox_TabSettings_DetectMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IPccc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IPbbb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IPaaa)).EndInit();
            this.groupBox_TabSettings_ComPortSettings.ResumeLayout(false);
            this.groupBox_TabSettings_ComPortSettings.PerformLayout();
            this.groupBox_TabSettings_General.ResumeLayout(false);
            this.groupBox_TabSettings_General.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
