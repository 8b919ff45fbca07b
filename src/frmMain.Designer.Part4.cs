/*
 * Builds several of the form's tabs, applying resource layouts and wiring input handlers.
 */
namespace CT2ManagementTool
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            resources.ApplyResources(this.button_TabSystem_SystemIpRefresh, "button_TabSystem_SystemIpRefresh");
            this.button_TabSystem_SystemIpRefresh.Name = "button_TabSystem_SystemIpRefresh";
            this.button_TabSystem_SystemIpRefresh.UseVisualStyleBackColor = true;
            this.button_TabSystem_SystemIpRefresh.Click += new System.EventHandler(this.button_TabSystem_SystemIpRefresh_Click);
            // 
            // maskedTextBox_SystemDnsServer
            // 
            resources.ApplyResources(this.maskedTextBox_SystemDnsServer, "maskedTextBox_SystemDnsServer");
            this.maskedTextBox_SystemDnsServer.Name = "maskedTextBox_SystemDnsServer";
            this.maskedTextBox_SystemDnsServer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_SystemDnsServer_KeyPress);
            this.maskedTextBox_SystemDnsServer.Leave += new System.EventHandler(this.maskedTextBox_SystemDnsServer_Leave);
            // 
            // maskedTextBox_SystemDefaultGateway
            // 
            resources.ApplyResources(this.maskedTextBox_SystemDefaultGateway, "maskedTextBox_SystemDefaultGateway");
            this.maskedTextBox_SystemDefaultGateway.Name = "maskedTextBox_SystemDefaultGateway";
            this.maskedTextBox_SystemDefaultGateway.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_SystemDefaultGateway_KeyPress);
            this.maskedTextBox_SystemDefaultGateway.Leave += new System.EventHandler(this.maskedTextBox_SystemDefaultGateway_Leave);
            // 
            // maskedTextBox_SystemSubnetMask
            // 
            resources.ApplyResources(this.maskedTextBox_SystemSubnetMask, "maskedTextBox_SystemSubnetMask");
            this.maskedTextBox_SystemSubnetMask.Name = "maskedTextBox_SystemSubnetMask";
            this.maskedTextBox_SystemSubnetMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_SystemSubnetMask_KeyPress);
            this.maskedTextBox_SystemSubnetMask.Leave += new System.EventHandler(this.maskedTextBox_SystemSubnetMask_Leave);
            // 
            // maskedTextBox_SystemIpAddress
            // 
            resources.ApplyResources(this.maskedTextBox_SystemIpAddress, "maskedTextBox_SystemIpAddress");
            this.maskedTextBox_SystemIpAddress.Name = "maskedTextBox_SystemIpAddress";
            this.maskedTextBox_SystemIpAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_SystemIpAddress_KeyPress);
            this.maskedTextBox_SystemIpAddress.Leave += new System.EventHandler(this.maskedTextBox_SystemIpAddress_Leave);
            // 
            // label_TabSystem_SystemDnsServer
            // 
            resources.ApplyResources(this.label_TabSystem_SystemDnsServer, "label_TabSystem_SystemDnsServer");
            this.label_TabSystem_SystemDnsServer.Name = "label_TabSystem_SystemDnsServer";
            // 
            // checkBox_TabSystem_SystemUseDhcp
            // 
            resources.ApplyResources(this.checkBox_TabSystem_SystemUseDhcp, "checkBox_TabSystem_SystemUseDhcp");
            this.checkBox_TabSystem_SystemUseDhcp.Name = "checkBox_TabSystem_SystemUseDhcp";
            this.checkBox_TabSystem_SystemUseDhcp.UseVisualStyleBackColor = true;
            this.checkBox_TabSystem_SystemUseDhcp.CheckedChanged += new System.EventHandler(this.checkBox_SystemUseDhcp_CheckedChanged);
            this.checkBox_TabSystem_SystemUseDhcp.Leave += new System.EventHandler(this.checkBox_SystemUseDhcp_Leave);
            // 
            // label_TabSystem_SystemIpAddress
            // 
            resources.ApplyResources(this.label_TabSystem_SystemIpAddress, "label_TabSystem_SystemIpAddress");
            this.label_TabSystem_SystemIpAddress.Name = "label_TabSystem_SystemIpAddress";
            // 
            // label_TabSystem_SystemSubnetMask
            // 
            resources.ApplyResources(this.label_TabSystem_SystemSubnetMask, "label_TabSystem_SystemSubnetMask");
            this.label_TabSystem_SystemSubnetMask.Name = "label_TabSystem_SystemSubnetMask";
            // 
            // label_TabSystem_SystemGateway
            // 
            resources.ApplyResources(this.label_TabSystem_SystemGateway, "label_TabSystem_SystemGateway");
            this.label_TabSystem_SystemGateway.Name = "label_TabSystem_SystemGateway";
            // 
            // groupBox_TabSystem_SystemGsm
            // 
            this.groupBox_TabSystem_SystemGsm.Controls.Add(this.label_TabSystem_SystemGsmLocalNumber);
            this.groupBox_TabSystem_SystemGsm.Controls.Add(this.label_TabSystem_SystemGsmGprsSettings);
            this.groupBox_TabSystem_SystemGsm.Controls.Add(this.textBox_SystemGsmLocalNumber);
            this.groupBox_TabSystem_SystemGsm.Controls.Add(this.textBox_SystemSimPinCode);
            this.groupBox_TabSystem_SystemGsm.Controls.Add(this.label_TabSystem_SystemSimPincode);
            this.groupBox_TabSystem_SystemGsm.Controls.Add(this.label_TabSystem_SystemApnName);
            this.groupBox_TabSystem_SystemGsm.Controls.Add(this.textBox_SystemApnName);
            this.groupBox_TabSystem_SystemGsm.Controls.Add(this.label_TabSystem_SystemApnAccount);
            this.groupBox_TabSystem_SystemGsm.Controls.Add(this.textBox_SystemApnAccount);
            this.groupBox_TabSystem_SystemGsm.Controls.Add(this.textBox_SystemApnPassword);
            this.groupBox_TabSystem_SystemGsm.Controls.Add(this.label_TabSystem_SystemApnPassword);
            resources.ApplyResources(this.groupBox_TabSystem_SystemGsm, "groupBox_TabSystem_SystemGsm");
            this.groupBox_TabSystem_SystemGsm.Name = "groupBox_TabSystem_SystemGsm";
            this.groupBox_TabSystem_SystemGsm.TabStop = false;
            // 
            // label_TabSystem_SystemGsmLocalNumber
            // 
            resources.ApplyResources(this.label_TabSystem_SystemGsmLocalNumber, "label_TabSystem_SystemGsmLocalNumber");
            this.label_TabSystem_SystemGsmLocalNumber.Name = "label_TabSystem_SystemGsmLocalNumber";
            // 
            // label_TabSystem_SystemGsmGprsSettings
            // 
            resources.ApplyResources(this.label_TabSystem_SystemGsmGprsSettings, "label_TabSystem_SystemGsmGprsSettings");
            this.label_TabSystem_SystemGsmGprsSettings.ForeColor = System.Drawing.Color.Black;
            this.label_TabSystem_SystemGsmGprsSettings.Name = "label_TabSystem_SystemGsmGprsSettings";
            // 
            // textBox_SystemGsmLocalNumber
            // 
            resources.ApplyResources(this.textBox_SystemGsmLocalNumber, "textBox_SystemGsmLocalNumber");
            this.textBox_SystemGsmLocalNumber.Name = "textBox_SystemGsmLocalNumber";
            this.textBox_SystemGsmLocalNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemGsmLocalNumber_KeyPress);
            this.textBox_SystemGsmLocalNumber.Leave += new System.EventHandler(this.textBox_SystemGsmLocalNumber_Leave);
            // 
            // textBox_SystemSimPinCode
            // 
            resources.ApplyResources(this.textBox_SystemSimPinCode, "textBox_SystemSimPinCode");
            this.textBox_SystemSimPinCode.Name = "textBox_SystemSimPinCode";
            this.textBox_SystemSimPinCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemSimPinCode_KeyPress);
            this.textBox_SystemSimPinCode.Leave += new System.EventHandler(this.textBox_SystemSimPinCode_Leave);
            // 
            // label_TabSystem_SystemSimPincode
            // 
            resources.ApplyResources(this.label_TabSystem_SystemSimPincode, "label_TabSystem_SystemSimPincode");
            this.label_TabSystem_SystemSimPincode.Name = "label_TabSystem_SystemSimPincode";
            // 
            // label_TabSystem_SystemApnName
            // 
            resources.ApplyResources(this.label_TabSystem_SystemApnName, "label_TabSystem_SystemApnName");
            this.label_TabSystem_SystemApnName.Name = "label_TabSystem_SystemApnName";
            // 
            // textBox_SystemApnName
            // 
            resources.ApplyResources(this.textBox_SystemApnName, "textBox_SystemApnName");
            this.textBox_SystemApnName.Name = "textBox_SystemApnName";
            this.textBox_SystemApnName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemApnName_KeyPress);
            this.textBox_SystemApnName.Leave += new System.EventHandler(this.textBox_SystemApnName_Leave);
            // 
            // label_TabSystem_SystemApnAccount
            // 
            resources.ApplyResources(this.label_TabSystem_SystemApnAccount, "label_TabSystem_SystemApnAccount");
            this.label_TabSystem_SystemApnAccount.Name = "label_TabSystem_SystemApnAccount";
            // 
            // textBox_SystemApnAccount
            // 
            resources.ApplyResources(this.textBox_SystemApnAccount, "textBox_SystemApnAccount");
            this.textBox_SystemApnAccount.Name = "textBox_SystemApnAccount";
            this.textBox_SystemApnAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemApnAccount_KeyPress);
            this.textBox_SystemApnAccount.Leave += new System.EventHandler(this.textBox_SystemApnAccount_Leave);
            // 
            // textBox_SystemApnPassword
            // 
            resources.ApplyResources(this.textBox_SystemApnPassword, "textBox_SystemApnPassword");
            this.textBox_SystemApnPassword.Name = "textBox_SystemApnPassword";
            this.textBox_SystemApnPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemApnPassword_KeyPress);
            this.textBox_SystemApnPassword.Leave += new System.EventHandler(this.textBox_SystemApnPassword_Leave);
            // 
            // label_TabSystem_SystemApnPassword
            // 
            resources.ApplyResources(this.label_TabSystem_SystemApnPassword, "label_TabSystem_SystemApnPassword");
            this.label_TabSystem_SystemApnPassword.Name = "label_TabSystem_SystemApnPassword";
            // 
            // groupBox_TabSystem_SystemGeneral
            // 
            this.groupBox_TabSystem_SystemGeneral.Controls.Add(this.label_TabSystem_SystemFriendlyName);
            this.groupBox_TabSystem_SystemGeneral.Controls.Add(this.textBox_SystemFriendlyName);
            this.groupBox_TabSystem_SystemGeneral.Controls.Add(this.label_TabSystem_SystemTextMessage);
            this.groupBox_TabSystem_SystemGeneral.Controls.Add(this.textBox_SystemTextMessage);
            this.groupBox_TabSystem_SystemGeneral.Controls.Add(this.label_TabSystem_SystemSerialNumber);
            this.groupBox_TabSystem_SystemGeneral.Controls.Add(this.textBox_SystemSerialNumber);
            this.groupBox_TabSystem_SystemGeneral.Controls.Add(this.label_TabSystem_SystemAddressCode);
            this.groupBox_TabSystem_SystemGeneral.Controls.Add(this.textBox_SystemAddressCode);
            this.groupBox_TabSystem_SystemGeneral.Controls.Add(this.textBox_SystemAckResetCode);
            this.groupBox_TabSystem_SystemGeneral.Controls.Add(this.label_TabSystem_SystemAcknowledgeCode);
            resources.ApplyResources(this.groupBox_TabSystem_SystemGeneral, "groupBox_TabSystem_SystemGeneral");
            this.groupBox_TabSystem_SystemGeneral.Name = "groupBox_TabSystem_SystemGeneral";
            this.groupBox_TabSystem_SystemGeneral.TabStop = false;
            // 
            // label_TabSystem_SystemFriendlyName
            // 
            resources.ApplyResources(this.label_TabSystem_SystemFriendlyName, "label_TabSystem_SystemFriendlyName");
            this.label_TabSystem_SystemFriendlyName.Name = "label_TabSystem_SystemFriendlyName";
            // 
            // textBox_SystemFriendlyName
            // 
            resources.ApplyResources(this.textBox_SystemFriendlyName, "textBox_SystemFriendlyName");
            this.textBox_SystemFriendlyName.Name = "textBox_SystemFriendlyName";
            this.textBox_SystemFriendlyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemFriendlyName_KeyPress);
            this.textBox_SystemFriendlyName.Leave += new System.EventHandler(this.textBox_SystemFriendlyName_Leave);
            // 
            // label_TabSystem_SystemTextMessage
            // 
            resources.ApplyResources(this.label_TabSystem_SystemTextMessage, "label_TabSystem_SystemTextMessage");
            this.label_TabSystem_SystemTextMessage.Name = "label_TabSystem_SystemTextMessage";
            // 
            // textBox_SystemTextMessage
            // 
            resources.ApplyResources(this.textBox_SystemTextMessage, "textBox_SystemTextMessage");
            this.textBox_SystemTextMessage.Name = "textBox_SystemTextMessage";
            this.textBox_SystemTextMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemTextMessage_KeyPress);
            this.textBox_SystemTextMessage.Leave += new System.EventHandler(this.textBox_SystemTextMessage_Leave);
            // 
            // label_TabSystem_SystemSerialNumber
            // 
            resources.ApplyResources(this.label_TabSystem_SystemSerialNumber, "label_TabSystem_SystemSerialNumber");
            this.label_TabSystem_SystemSerialNumber.Name = "label_TabSystem_SystemSerialNumber";
            // 
            // textBox_SystemSerialNumber
            // 
            resources.ApplyResources(this.textBox_SystemSerialNumber, "textBox_SystemSerialNumber");
            this.textBox_SystemSerialNumber.Name = "textBox_SystemSerialNumber";
            this.textBox_SystemSerialNumber.ReadOnly = true;
            this.textBox_SystemSerialNumber.TabStop = false;
            // 
            // label_TabSystem_SystemAddressCode
            // 
            resources.ApplyResources(this.label_TabSystem_SystemAddressCode, "label_TabSystem_SystemAddressCode");
            this.label_TabSystem_SystemAddressCode.Name = "label_TabSystem_SystemAddressCode";
            // 
            // textBox_SystemAddressCode
            // 
            resources.ApplyResources(this.textBox_SystemAddressCode, "textBox_SystemAddressCode");
            this.textBox_SystemAddressCode.Name = "textBox_SystemAddressCode";
            this.textBox_SystemAddressCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemAddressCode_KeyPress);
            this.textBox_SystemAddressCode.Leave += new System.EventHandler(this.textBox_SystemAddressCode_Leave);
            // 
            // textBox_SystemAckResetCode
            // 
            resources.ApplyResources(this.textBox_SystemAckResetCode, "textBox_SystemAckResetCode");
            this.textBox_SystemAckResetCode.Name = "textBox_SystemAckResetCode";
            this.textBox_SystemAckResetCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemAckResetCode_KeyPress);
            this.textBox_SystemAckResetCode.Leave += new System.EventHandler(this.textBox_SystemAckResetCode_Leave);
            // 
            // label_TabSystem_SystemAcknowledgeCode
            // 
            resources.ApplyResources(this.label_TabSystem_SystemAcknowledgeCode, "label_TabSystem_SystemAcknowledgeCode");
            this.label_TabSystem_SystemAcknowledgeCode.Name = "label_TabSystem_SystemAcknowledgeCode";
            // 
            // groupBox_TabSystem_SystemPotsPrefix
            // 
            this.groupBox_TabSystem_SystemPotsPrefix.Controls.Add(this.label_TabSystem_SystemPotsLocalNumer);
            this.groupBox_TabSystem_SystemPotsPrefix.Controls.Add(this.textBox_SystemPotsLocalNumber);
            this.groupBox_TabSystem_SystemPotsPrefix.Controls.Add(this.label_TabSystem_SystemCountryCodeExplenation);
            this.groupBox_TabSystem_SystemPotsPrefix.Controls.Add(this.label_TabSystem_SystemCountryCode);
            this.groupBox_TabSystem_SystemPotsPrefix.Controls.Add(this.textBox_SystemCountryCode);
            this.groupBox_TabSystem_SystemPotsPrefix.Controls.Add(this.label_TabSystem_SystemPauseLabel);
            this.groupBox_TabSystem_SystemPotsPrefix.Controls.Add(this.label_TabSystem_SystemPrefix);
            this.groupBox_TabSystem_SystemPotsPrefix.Controls.Add(this.textBox_SystemPrefix);
            this.groupBox_TabSystem_SystemPotsPrefix.Controls.Add(this.label_TabSystem_SystemPrefixPause);
            this.groupBox_TabSystem_SystemPotsPrefix.Controls.Add(this.textBox_SystemPrefixPause);
            resources.ApplyResources(this.groupBox_TabSystem_SystemPotsPrefix, "groupBox_TabSystem_SystemPotsPrefix");
            this.groupBox_TabSystem_SystemPotsPrefix.Name = "groupBox_TabSystem_SystemPotsPrefix";
            this.groupBox_TabSystem_SystemPotsPrefix.TabStop = false;
            // 
            // label_TabSystem_SystemPotsLocalNumer
            // 
            resources.ApplyResources(this.label_TabSystem_SystemPotsLocalNumer, "label_TabSystem_SystemPotsLocalNumer");
            this.label_TabSystem_SystemPotsLocalNumer.Name = "label_TabSystem_SystemPotsLocalNumer";
            // 
            // textBox_SystemPotsLocalNumber
            // 
            resources.ApplyResources(this.textBox_SystemPotsLocalNumber, "textBox_SystemPotsLocalNumber");
            this.textBox_SystemPotsLocalNumber.Name = "textBox_SystemPotsLocalNumber";
            this.textBox_SystemPotsLocalNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemPotsLocalNumber_KeyPress);
            this.textBox_SystemPotsLocalNumber.Leave += new System.EventHandler(this.textBox_SystemPotsLocalNumber_Leave);
            // 
            // label_TabSystem_SystemCountryCodeExplenation
            // 
            resources.ApplyResources(this.label_TabSystem_SystemCountryCodeExplenation, "label_TabSystem_SystemCountryCodeExplenation");
            this.label_TabSystem_SystemCountryCodeExplenation.Name = "label_TabSystem_SystemCountryCodeExplenation";
            // 
            // label_TabSystem_SystemCountryCode
            // 
            resources.ApplyResources(this.label_TabSystem_SystemCountryCode, "label_TabSystem_SystemCountryCode");
            this.label_TabSystem_SystemCountryCode.Name = "label_TabSystem_SystemCountryCode";
            // 
            // textBox_SystemCountryCode
            // 
            resources.ApplyResources(this.textBox_SystemCountryCode, "textBox_SystemCountryCode");
            this.textBox_SystemCountryCode.Name = "textBox_SystemCountryCode";
            this.textBox_SystemCountryCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemCountryCode_KeyPress);
            this.textBox_SystemCountryCode.Leave += new System.EventHandler(this.textBox_SystemCountryCode_Leave);
            // 
            // label_TabSystem_SystemPauseLabel
            // 
            resources.ApplyResources(this.label_TabSystem_SystemPauseLabel, "label_TabSystem_SystemPauseLabel");
            this.label_TabSystem_SystemPauseLabel.Name = "label_TabSystem_SystemPauseLabel";
            // 
            // label_TabSystem_SystemPrefix
            // 
            resources.ApplyResources(this.label_TabSystem_SystemPrefix, "label_TabSystem_SystemPrefix");
            this.label_TabSystem_SystemPrefix.Name = "label_TabSystem_SystemPrefix";
            // 
            // textBox_SystemPrefix
            // 
            resources.ApplyResources(this.textBox_SystemPrefix, "textBox_SystemPrefix");
            this.textBox_SystemPrefix.Name = "textBox_SystemPrefix";
            this.textBox_SystemPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemPrefix_KeyPress);
            this.textBox_SystemPrefix.Leave += new System.EventHandler(this.textBox_SystemPrefix_Leave);
            // 
            // label_TabSystem_SystemPrefixPause
            // 
            resources.ApplyResources(this.label_TabSystem_SystemPrefixPause, "label_TabSystem_SystemPrefixPause");
            this.label_TabSystem_SystemPrefixPause.Name = "label_TabSystem_SystemPrefixPause";
            // 
            // textBox_SystemPrefixPause
            // 
            resources.ApplyResources(this.textBox_SystemPrefixPause, "textBox_SystemPrefixPause");
            this.textBox_SystemPrefixPause.Name = "textBox_SystemPrefixPause";
            this.textBox_SystemPrefixPause.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SystemPrefixPause_KeyPress);
            this.textBox_SystemPrefixPause.Leave += new System.EventHandler(this.textBox_SystemPrefixPause_Leave);
            // 
            // tabPage_Sip
            // 
            this.tabPage_Sip.Controls.Add(this.groupBox_SipSetting);
            this.tabPage_Sip.Controls.Add(this.groupBox_VoipGateways);
            resources.ApplyResources(this.tabPage_Sip, "tabPage_Sip");
            this.tabPage_Sip.Name = "tabPage_Sip";
            this.tabPage_Sip.UseVisualStyleBackColor = true;
            // 
            // groupBox_SipSetting
            // 
            this.groupBox_SipSetting.Controls.Add(this.label32);
            this.groupBox_SipSetting.Controls.Add(this.label31);
            this.groupBox_SipSetting.Controls.Add(this.textBox_SipCallbackNumber);
            this.groupBox_SipSetting.Controls.Add(this.label13);
            this.groupBox_SipSetting.Controls.Add(this.label19);
            this.groupBox_SipSetting.Controls.Add(this.textBox_SipKeepAliveInterval);
            this.groupBox_SipSetting.Controls.Add(this.label18);
            this.groupBox_SipSetting.Controls.Add(this.textBox_SipPbxPortNumber);
            this.groupBox_SipSetting.Controls.Add(this.label17);
            this.groupBox_SipSetting.Controls.Add(this.label10);
            this.groupBox_SipSetting.Controls.Add(this.textBox_SipPbxIpAddress);
            this.groupBox_SipSetting.Controls.Add(this.textBox_SipAuthPassword);
            this.groupBox_SipSetting.Controls.Add(this.label7);
            this.groupBox_SipSetting.Controls.Add(this.textBox_SipAuthName);
            this.groupBox_SipSetting.Controls.Add(this.label6);
            this.groupBox_SipSetting.Controls.Add(this.textBox_SipUserName);
            this.groupBox_SipSetting.Controls.Add(this.label14);
            this.groupBox_SipSetting.Controls.Add(this.label15);
            this.groupBox_SipSetting.Controls.Add(this.textBox_SipDisplayName);
            this.groupBox_SipSetting.Controls.Add(this.label16);
            this.groupBox_SipSetting.Controls.Add(this.textBox_SipRegistrationTimeout);
            resources.ApplyResources(this.groupBox_SipSetting, "groupBox_SipSetting");
            this.groupBox_SipSetting.Name = "groupBox_SipSetting";
            this.groupBox_SipSetting.TabStop = false;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.ForeColor = System.Drawing.Color.ForestGreen;
            this.label32.Name = "label32";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // textBox_SipCallbackNumber
            // 
            resources.ApplyResources(this.textBox_SipCallbackNumber, "textBox_SipCallbackNumber");
            this.textBox_SipCallbackNumber.Name = "textBox_SipCallbackNumber";
            this.textBox_SipCallbackNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SipCallbackNumber_KeyPress);
            this.textBox_SipCallbackNumber.Leave += new System.EventHandler(this.textBox_SipCallbackNumber_Leave);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // textBox_SipKeepAliveInterval
            // 
            resources.ApplyResources(this.textBox_SipKeepAliveInterval, "textBox_SipKeepAliveInterval");
            this.textBox_SipKeepAliveInterval.Name = "textBox_SipKeepAliveInterval";
            this.textBox_SipKeepAliveInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SipKeepAliveInterval_KeyPress);
            this.textBox_SipKeepAliveInterval.Leave += new System.EventHandler(this.textBox_SipKeepAliveInterval_Leave);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // textBox_SipPbxPortNumber
            // 
            resources.ApplyResources(this.textBox_SipPbxPortNumber, "textBox_SipPbxPortNumber");
            this.textBox_SipPbxPortNumber.Name = "textBox_SipPbxPortNumber";
            this.textBox_SipPbxPortNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SipPbxIpPortNumber_KeyPress);
            this.textBox_SipPbxPortNumber.Leave += new System.EventHandler(this.textBox_SipPbxIpPortNumber_Leave);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // textBox_SipPbxIpAddress
            // 
            resources.ApplyResources(this.textBox_SipPbxIpAddress, "textBox_SipPbxIpAddress");
            this.textBox_SipPbxIpAddress.Name = "textBox_SipPbxIpAddress";
            this.textBox_SipPbxIpAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SipPbxIpAddress_KeyPress);
            this.textBox_SipPbxIpAddress.Leave += new System.EventHandler(this.textBox_SipPbxIpAddress_Leave);
            // 
            // textBox_SipAuthPassword
            // 
            resources.ApplyResources(this.textBox_SipAuthPassword, "textBox_SipAuthPassword");
            this.textBox_SipAuthPassword.Name = "textBox_SipAuthPassword";
            this.textBox_SipAuthPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SipAuthPassword_KeyPress);
            this.textBox_SipAuthPassword.Leave += new System.EventHandler(this.textBox_SipAuthPassword_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // textBox_SipAuthName
            // 
            resources.ApplyResources(this.textBox_SipAuthName, "textBox_SipAuthName");
            this.textBox_SipAuthName.Name = "textBox_SipAuthName";
            this.textBox_SipAuthName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SipAuthName_KeyPress);
            this.textBox_SipAuthName.Leave += new System.EventHandler(this.textBox_SipAuthName_Leave);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // textBox_SipUserName
            // 
            resources.ApplyResources(this.textBox_SipUserName, "textBox_SipUserName");
            this.textBox_SipUserName.Name = "textBox_SipUserName";
            this.textBox_SipUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SipUserName_KeyPress);
            this.textBox_SipUserName.Leave += new System.EventHandler(this.textBox_SipUserName_Leave);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // textBox_SipDisplayName
            // 
            resources.ApplyResources(this.textBox_SipDisplayName, "textBox_SipDisplayName");
            this.textBox_SipDisplayName.Name = "textBox_SipDisplayName";
            this.textBox_SipDisplayName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SipDisplayName_KeyPress);
            this.textBox_SipDisplayName.Leave += new System.EventHandler(this.textBox_SipDisplayName_Leave);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // textBox_SipRegistrationTimeout
            // 
            resources.ApplyResources(this.textBox_SipRegistrationTimeout, "textBox_SipRegistrationTimeout");
            this.textBox_SipRegistrationTimeout.Name = "textBox_SipRegistrationTimeout";
            this.textBox_SipRegistrationTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SipRegistrationTimeout_KeyPress);
            this.textBox_SipRegistrationTimeout.Leave += new System.EventHandler(this.textBox_SipRegistrationTimeout_Leave);
            // 
            // groupBox_VoipGateways
            // 
            this.groupBox_VoipGateways.Controls.Add(this.label5);
            this.groupBox_VoipGateways.Controls.Add(this.label4);
            this.groupBox_VoipGateways.Controls.Add(this.textBox_VoipGateway2);
            this.groupBox_VoipGateways.Controls.Add(this.label9);
            this.groupBox_VoipGateways.Controls.Add(this.textBox_VoipGateway1);
            this.groupBox_VoipGateways.Controls.Add(this.textBox_VoipGateway3);
            resources.ApplyResources(this.groupBox_VoipGateways, "groupBox_VoipGateways");
            this.groupBox_VoipGateways.Name = "groupBox_VoipGateways";
            this.groupBox_VoipGateways.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textBox_VoipGateway2
            // 
            resources.ApplyResources(this.textBox_VoipGateway2, "textBox_VoipGateway2");
            this.textBox_VoipGateway2.Name = "textBox_VoipGateway2";
            this.textBox_VoipGateway2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VoipGateway2_KeyPress);
            this.textBox_VoipGateway2.Leave += new System.EventHandler(this.textBox_VoipGateway2_Leave);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // textBox_VoipGateway1
            // 
            resources.ApplyResources(this.textBox_VoipGateway1, "textBox_VoipGateway1");
            this.textBox_VoipGateway1.Name = "textBox_VoipGateway1";
            this.textBox_VoipGateway1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VoipGateway1_KeyPress);
            this.textBox_VoipGateway1.Leave += new System.EventHandler(this.textBox_VoipGateway1_Leave);
            // 
            // textBox_VoipGateway3
            // 
            resources.ApplyResources(this.textBox_VoipGateway3, "textBox_VoipGateway3");
            this.textBox_VoipGateway3.Name = "textBox_VoipGateway3";
            this.textBox_VoipGateway3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VoipGateway3_KeyPress);
            this.textBox_VoipGateway3.Leave += new System.EventHandler(this.textBox_VoipGateway3_Leave);
            // 
            // tabPage_Speech
            // 
            this.tabPage_Speech.Controls.Add(this.tableLayoutPanel_SpeechPhrases);
            resources.ApplyResources(this.tabPage_Speech, "tabPage_Speech");
            this.tabPage_Speech.Name = "tabPage_Speech";
            this.tabPage_Speech.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_SpeechPhrases
            // 
            resources.ApplyResources(this.tableLayoutPanel_SpeechPhrases, "tableLayoutPanel_SpeechPhrases");
            this.tableLayoutPanel_SpeechPhrases.Controls.Add(this.dataGridView_SpeechPhrases, 0, 2);
            this.tableLayoutPanel_SpeechPhrases.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel_SpeechPhrases.Controls.Add(this.label_PasteSpeechData, 0, 1);
            this.tableLayoutPanel_SpeechPhrases.Name = "tableLayoutPanel_SpeechPhrases";
            // 
            // dataGridView_SpeechPhrases
            // 
            this.dataGridView_SpeechPhrases.AllowDrop = true;
            this.dataGridView_SpeechPhrases.AllowUserToResizeColumns = false;
            this.dataGridView_SpeechPhrases.AllowUserToResizeRows = false;
            this.dataGridView_SpeechPhrases.AutoGenerateColumns = false;
            this.dataGridView_SpeechPhrases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SpeechPhrases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nrDataGridViewTextBoxColumn,
            this.speedDataGridViewTextBoxColumn,
            this.phraseDataGridViewTextBoxColumn,
            this.audioFileDataGridViewTextBoxColumn,
            this.commentsDataGridViewTextBoxColumn});
            this.dataGridView_SpeechPhrases.DataSource = this.bindingSource_Phrases;
            resources.ApplyResources(this.dataGridView_SpeechPhrases, "dataGridView_SpeechPhrases");
            this.dataGridView_SpeechPhrases.Name = "dataGridView_SpeechPhrases";
            this.dataGridView_SpeechPhrases.RowTemplate.Height = 24;
            this.dataGridView_SpeechPhrases.VisibleChanged += new System.EventHandler(this.dataGridView_VisibleChanged);
            this.dataGridView_SpeechPhrases.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_SpeechPhrases_KeyDown);
            this.dataGridView_SpeechPhrases.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_SpeechPhrases_MouseDoubleClick);
            // 
            // nrDataGridViewTextBoxColumn
            // 
            this.nrDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.nrDataGridViewTextBoxColumn.DataPropertyName = "Nr.";
            resources.ApplyResources(this.nrDataGridViewTextBoxColumn, "nrDataGridViewTextBoxColumn");
            this.nrDataGridViewTextBoxColumn.Name = "nrDataGridViewTextBoxColumn";
            // 
            // speedDataGridViewTextBoxColumn
            // 
            this.speedDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.speedDataGridViewTextBoxColumn.DataPropertyName = "Speed";
            resources.ApplyResources(this.speedDataGridViewTextBoxColumn, "speedDataGridViewTextBoxColumn");
            this.speedDataGridViewTextBoxColumn.Name = "speedDataGridViewTextBoxColumn";
            // 
            // phraseDataGridViewTextBoxColumn
            // 
            this.phraseDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.phraseDataGridViewTextBoxColumn.DataPropertyName = "Phrase";
            resources.ApplyResources(this.phraseDataGridViewTextBoxColumn, "phraseDataGridViewTextBoxColumn");
            this.phraseDataGridViewTextBoxColumn.Name = "phraseDataGridViewTextBoxColumn";
            // 
            // audioFileDataGridViewTextBoxColumn
            // 
            this.audioFileDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.audioFileDataGridViewTextBoxColumn.DataPropertyName = "Audio file";
            resources.ApplyResources(this.audioFileDataGridViewTextBoxColumn, "audioFileDataGridViewTextBoxColumn");
            this.audioFileDataGridViewTextBoxColumn.Name = "audioFileDataGridViewTextBoxColumn";
            // 
            // commentsDataGridViewTextBoxColumn
            // 
            this.commentsDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.commentsDataGridViewTextBoxColumn.DataPropertyName = "Comments";
            resources.ApplyResources(this.commentsDataGridViewTextBoxColumn, "commentsDataGridViewTextBoxColumn");
            this.commentsDataGridViewTextBoxColumn.Name = "commentsDataGridViewTextBoxColumn";
            // 
            // bindingSource_Phrases
            // 
            this.bindingSource_Phrases.DataMember = "tbl_SpeechPhrases";
            this.bindingSource_Phrases.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBox_SpeakDuringGeneration);
            this.panel1.Controls.Add(this.button_GenerateSpeech);
            this.panel1.Controls.Add(this.button_LoadPhrases);
            this.panel1.Controls.Add(this.button_SavePhrases);
            this.panel1.Controls.Add(this.label_SelectVoice);
            this.panel1.Controls.Add(this.comboBox_Voices);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // checkBox_SpeakDuringGeneration
            // 
            resources.ApplyResources(this.checkBox_SpeakDuringGeneration, "checkBox_SpeakDuringGeneration");
            this.checkBox_SpeakDuringGeneration.Name = "checkBox_SpeakDuringGeneration";
            this.checkBox_SpeakDuringGeneration.UseVisualStyleBackColor = true;
            // 
            // button_GenerateSpeech
            // 
            resources.ApplyResources(this.button_GenerateSpeech, "button_GenerateSpeech");
            this.button_GenerateSpeech.Name = "button_GenerateSpeech";
            this.button_GenerateSpeech.UseVisualStyleBackColor = true;
            this.button_GenerateSpeech.Click += new System.EventHandler(this.button_GenerateSpeech_Click);
            // 
            // button_LoadPhrases
            // 
            resources.ApplyResources(this.button_LoadPhrases, "button_LoadPhrases");
            this.button_LoadPhrases.Name = "button_LoadPhrases";
            this.button_LoadPhrases.UseVisualStyleBackColor = true;
            this.button_LoadPhrases.Click += new System.EventHandler(this.button_LoadPhrases_Click);
            // 
            // button_SavePhrases
            // 
            resources.ApplyResources(this.button_SavePhrases, "button_SavePhrases");
            this.button_SavePhrases.Name = "button_SavePhrases";
            this.button_SavePhrases.UseVisualStyleBackColor = true;
            this.button_SavePhrases.Click += new System.EventHandler(this.button_SavePhrases_Click);
            // 
            // label_SelectVoice
            // 
            resources.ApplyResources(this.label_SelectVoice, "label_SelectVoice");
            this.label_SelectVoice.Name = "label_SelectVoice";
            // 
            // comboBox_Voices
            // 
            this.comboBox_Voices.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Voices, "comboBox_Voices");
            this.comboBox_Voices.Name = "comboBox_Voices";
            this.comboBox_Voices.DropDown += new System.EventHandler(this.comboBox_Voices_DropDown);
            // 
            // label_PasteSpeechData
            // 
            resources.ApplyResources(this.label_PasteSpeechData, "label_PasteSpeechData");
            this.label_PasteSpeechData.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_PasteSpeechData.Name = "label_PasteSpeechData";
            // 
            // tabPage_Program
            // 
            this.tabPage_Program.Controls.Add(this.panel_Program);
            resources.ApplyResources(this.tabPage_Program, "tabPage_Program");
            this.tabPage_Program.Name = "tabPage_Program";
            this.tabPage_Program.UseVisualStyleBackColor = true;
            // 
            // panel_Program
            // 
            this.panel_Program.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Program.Controls.Add(this.groupBox_TabProgram_AutoProgram);
            this.panel_Program.Controls.Add(this.groupBox_TabProgram_ProgramConfig);
            this.panel_Program.Controls.Add(this.groupBox_TabProgram_ProgramFirmware);
            this.panel_Program.Controls.Add(this.groupBox_TabProgram_ProgramSpeech);
            resources.ApplyResources(this.panel_Program, "panel_Program");
            this.panel_Program.Name = "panel_Program";
            // 
            // groupBox_TabProgram_AutoProgram
            // 
            this.groupBox_TabProgram_AutoProgram.Controls.Add(this.checkBox_TabProgram_AutoConfigDoAddressCode);
            this.groupBox_TabProgram_AutoProgram.Controls.Add(this.checkBox_TabProgram_AutoConfigDoPrefix);
            this.groupBox_TabProgram_AutoProgram.Controls.Add(this.button_TabProgram_AutoConfigPrefixClear);
            this.groupBox_TabProgram_AutoProgram.Controls.Add(this.button_TabProgram_AutoConfigAddressCodeDecrement);
            this.groupBox_TabProgram_AutoProgram.Controls.Add(this.button_TabProgram_AutoConfigAddressCodeIncrement);
            this.groupBox_TabProgram_AutoProgram.Controls.Add(this.label_TabProgram_AddressCode);
            this.groupBox_TabProgram_AutoProgram.Controls.Add(this.textBox_AutoConfigAddressCode);
            this.groupBox_TabProgram_AutoProgram.Controls.Add(this.label_TabProgram_Prefix);
            this.groupBox_TabProgram_AutoProgram.Controls.Add(this.textBox_AutoConfigPrefix);
            this.groupBox_TabProgram_AutoProgram.Controls.Add(this.label_TabProgram_AutoConfigState);
            this.groupBox_TabProgram_AutoProgram.Controls.Add(this.button_TabProgram_StopAutoConfig);
            this.groupBox_TabProgram_AutoProgram.Controls.Add(this.button_TabProgram_StartAutoConfig);
            resources.ApplyResources(this.groupBox_TabProgram_AutoProgram, "groupBox_TabProgram_AutoProgram");
            this.groupBox_TabProgram_AutoProgram.Name = "groupBox_TabProgram_AutoProgram";
            this.groupBox_TabProgram_AutoProgram.TabStop = false;
            // 
            // checkBox_TabProgram_AutoConfigDoAddressCode
            // 
            resources.ApplyResources(this.checkBox_TabProgram_AutoConfigDoAddressCode, "checkBox_TabProgram_AutoConfigDoAddressCode");
            this.checkBox_TabProgram_AutoConfigDoAddressCode.Name = "checkBox_TabProgram_AutoConfigDoAddressCode";
            this.checkBox_TabProgram_AutoConfigDoAddressCode.UseVisualStyleBackColor = true;
            this.checkBox_TabProgram_AutoConfigDoAddressCode.CheckedChanged += new System.EventHandler(this.checkBox_TabProgram_AutoConfigDoAddressCode_CheckedChanged);
            // 
            // checkBox_TabProgram_AutoConfigDoPrefix
            // 
            resources.ApplyResources(this.checkBox_TabProgram_AutoConfigDoPrefix, "checkBox_TabProgram_AutoConfigDoPrefix");
            this.checkBox_TabProgram_AutoConfigDoPrefix.Name = "checkBox_TabProgram_AutoConfigDoPrefix";
            this.checkBox_TabProgram_AutoConfigDoPrefix.UseVisualStyleBackColor = true;
            this.checkBox_TabProgram_AutoConfigDoPrefix.CheckedChanged += new System.EventHandler(this.checkBox_TabProgram_AutoConfigDoPrefix_CheckedChanged);
            // 
            // button_TabProgram_AutoConfigPrefixClear
            // 
            resources.ApplyResources(this.button_TabProgram_AutoConfigPrefixClear, "button_TabProgram_AutoConfigPrefixClear");
            this.button_TabProgram_AutoConfigPrefixClear.Name = "button_TabProgram_AutoConfigPrefixClear";
            this.button_TabProgram_AutoConfigPrefixClear.TabStop = false;
            this.button_TabProgram_AutoConfigPrefixClear.UseVisualStyleBackColor = true;
            this.button_TabProgram_AutoConfigPrefixClear.Click += new System.EventHandler(this.button_AutoConfigPrefixClear_Click);
            // 
            // button_TabProgram_AutoConfigAddressCodeDecrement
            // 
            resources.ApplyResources(this.button_TabProgram_AutoConfigAddressCodeDecrement, "button_TabProgram_AutoConfigAddressCodeDecrement");
            this.button_TabProgram_AutoConfigAddressCodeDecrement.Name = "button_TabProgram_AutoConfigAddressCodeDecrement";
            this.button_TabProgram_AutoConfigAddressCodeDecrement.TabStop = false;
            this.button_TabProgram_AutoConfigAddressCodeDecrement.UseVisualStyleBackColor = true;
            this.button_TabProgram_AutoConfigAddressCodeDecrement.Click += new System.EventHandler(this.button_AutoConfigAddresCodeDecrement_Click);
            // 
            // button_TabProgram_AutoConfigAddressCodeIncrement
            // 
            resources.ApplyResources(this.button_TabProgram_AutoConfigAddressCodeIncrement, "button_TabProgram_AutoConfigAddressCodeIncrement");
            this.button_TabProgram_AutoConfigAddressCodeIncrement.Name = "button_TabProgram_AutoConfigAddressCodeIncrement";
            this.button_TabProgram_AutoConfigAddressCodeIncrement.TabStop = false;
            this.button_TabProgram_AutoConfigAddressCodeIncrement.UseVisualStyleBackColor = true;
            this.button_TabProgram_AutoConfigAddressCodeIncrement.Click += new System.EventHandler(this.button_AutoConfigAddressCodeIncrement_Click);
            // 
            // label_TabProgram_AddressCode
            // 
            resources.ApplyResources(this.label_TabProgram_AddressCode, "label_TabProgram_AddressCode");
            this.label_TabProgram_AddressCode.Name = "label_TabProgram_AddressCode";
            // 
            // textBox_AutoConfigAddressCode
            // 
            resources.ApplyResources(this.textBox_AutoConfigAddressCode, "textBox_AutoConfigAddressCode");
            this.textBox_AutoConfigAddressCode.Name = "textBox_AutoConfigAddressCode";
            // 
            // label_TabProgram_Prefix
            // 
            resources.ApplyResources(this.label_TabProgram_Prefix, "label_TabProgram_Prefix");
            this.label_TabProgram_Prefix.Name = "label_TabProgram_Prefix";
            // 
            // textBox_AutoConfigPrefix
            // 
            resources.ApplyResources(this.textBox_AutoConfigPrefix, "textBox_AutoConfigPrefix");
            this.textBox_AutoConfigPrefix.Name = "textBox_AutoConfigPrefix";
            // 
            // label_TabProgram_AutoConfigState
            // 
            resources.ApplyResources(this.label_TabProgram_AutoConfigState, "label_TabProgram_AutoConfigState");
            this.label_TabProgram_AutoConfigState.Name = "label_TabProgram_AutoConfigState";
            // 
            // button_TabProgram_StopAutoConfig
            // 
            resources.ApplyResources(this.button_TabProgram_StopAutoConfig, "button_TabProgram_StopAutoConfig");
            this.button_TabProgram_StopAutoConfig.Name = "button_TabProgram_StopAutoConfig";
            this.button_TabProgram_StopAutoConfig.TabStop = false;
            this.button_TabProgram_StopAutoConfig.UseVisualStyleBackColor = true;
            this.button_TabProgram_StopAutoConfig.Click += new System.EventHandler(this.button_StopAutoConfig_Click);
            // 
            // button_TabProgram_StartAutoConfig
            // 
            resources.ApplyResources(this.button_TabProgram_StartAutoConfig, "button_TabProgram_StartAutoConfig");
            this.button_TabProgram_StartAutoConfig.Name = "button_TabProgram_StartAutoConfig";
            this.button_TabProgram_StartAutoConfig.TabStop = false;
            this.button_TabProgram_StartAutoConfig.UseVisualStyleBackColor = true;
            this.button_TabProgram_StartAutoConfig.Click += new System.EventHandler(this.button_StartAutoConfig_Click);
            // 
            // groupBox_TabProgram_ProgramConfig
            // 
            this.groupBox_TabProgram_ProgramConfig.Controls.Add(this.label_TabProgram_ConfigSendState);
            this.groupBox_TabProgram_ProgramConfig.Controls.Add(this.textBox_ConfigFileLocation);
            this.groupBox_TabProgram_ProgramConfig.Controls.Add(this.progressBar_TabProgram_ConfigSend);
            this.groupBox_TabProgram_ProgramConfig.Controls.Add(this.button_TabProgram_ConfigSelectConfigFile);
            this.groupBox_TabProgram_ProgramConfig.Controls.Add(this.label_TabProgram_SelectConfigurationFile);
            this.groupBox_TabProgram_ProgramConfig.Controls.Add(this.button_TabProgram_ConfigSend);
            resources.ApplyResources(this.groupBox_TabProgram_ProgramConfig, "groupBox_TabProgram_ProgramConfig");
            this.groupBox_TabProgram_ProgramConfig.Name = "groupBox_TabProgram_ProgramConfig";
            this.groupBox_TabProgram_ProgramConfig.TabStop = false;
            // 
            // label_TabProgram_ConfigSendState
            // 
            resources.ApplyResources(this.label_TabProgram_ConfigSendState, "label_TabProgram_ConfigSendState");
            this.label_TabProgram_ConfigSendState.Name = "label_TabProgram_ConfigSendState";
            // 
            // textBox_ConfigFileLocation
            // 
            resources.ApplyResources(this.textBox_ConfigFileLocation, "textBox_ConfigFileLocation");
            this.textBox_ConfigFileLocation.Name = "textBox_ConfigFileLocation";
            this.textBox_ConfigFileLocation.TabStop = false;
            this.textBox_ConfigFileLocation.TextChanged += new System.EventHandler(this.textBox_ConfigFileLocation_TextChanged);
            // 
            // progressBar_TabProgram_ConfigSend
            // 
            resources.ApplyResources(this.progressBar_TabProgram_ConfigSend, "progressBar_TabProgram_ConfigSend");
            this.progressBar_TabProgram_ConfigSend.Maximum = TIMER_INTERVAL_LONG;
            this.progressBar_TabProgram_ConfigSend.Name = "progressBar_TabProgram_ConfigSend";
            // 
            // button_TabProgram_ConfigSelectConfigFile
            // 
            resources.ApplyResources(this.button_TabProgram_ConfigSelectConfigFile, "button_TabProgram_ConfigSelectConfigFile");
            this.button_TabProgram_ConfigSelectConfigFile.Name = "button_TabProgram_ConfigSelectConfigFile";
            this.button_TabProgram_ConfigSelectConfigFile.TabStop = false;
            this.button_TabProgram_ConfigSelectConfigFile.UseVisualStyleBackColor = true;
            this.button_TabProgram_ConfigSelectConfigFile.Click += new System.EventHandler(this.button_ConfigSelectConfigFile_Click);
            // 
            // label_TabProgram_SelectConfigurationFile
            // 
            resources.ApplyResources(this.label_TabProgram_SelectConfigurationFile, "label_TabProgram_SelectConfigurationFile");
            this.label_TabProgram_SelectConfigurationFile.Name = "label_TabProgram_SelectConfigurationFile";
            // 
            // button_TabProgram_ConfigSend
            // 
            resources.ApplyResources(this.button_TabProgram_ConfigSend, "button_TabProgram_ConfigSend");
            this.button_TabProgram_ConfigSend.Name = "button_TabProgram_ConfigSend";
            this.button_TabProgram_ConfigSend.TabStop = false;
            this.button_TabProgram_ConfigSend.UseVisualStyleBackColor = true;
            this.button_TabProgram_ConfigSend.Click += new System.EventHandler(this.button_ConfigSend_Click);
            // 
            // groupBox_TabProgram_ProgramFirmware
            // 
            this.groupBox_TabProgram_ProgramFirmware.Controls.Add(this.label_FirmwareResetCT2);
            this.groupBox_TabProgram_ProgramFirmware.Controls.Add(this.progressBar_TabProgram_FirmwareWaitHid);
            this.groupBox_TabProgram_ProgramFirmware.Controls.Add(this.button_TabProgram_FirmwareCancel);
            this.groupBox_TabProgram_ProgramFirmware.Controls.Add(this.radioButton_TabProgram_HidConnection);
            this.groupBox_TabProgram_ProgramFirmware.Controls.Add(this.label_TabProgram_FirmwareState);
            this.groupBox_TabProgram_ProgramFirmware.Controls.Add(this.textBox_FirmwareFileLocation);
            this.groupBox_TabProgram_ProgramFirmware.Controls.Add(this.progressBar_TabProgram_FirmwareProgram);
            this.groupBox_TabProgram_ProgramFirmware.Controls.Add(this.button_TabProgram_FirmwareSelectFile);
            this.groupBox_TabProgram_ProgramFirmware.Controls.Add(this.label_TabProgram_SelectFirmwareFile);
            this.groupBox_TabProgram_ProgramFirmware.Controls.Add(this.button_TabProgram_FirmwareProgram);
            resources.ApplyResources(this.groupBox_TabProgram_ProgramFirmware, "groupBox_TabProgram_ProgramFirmware");
            this.groupBox_TabProgram_ProgramFirmware.Name = "groupBox_TabProgram_ProgramFirmware";
            this.groupBox_TabProgram_ProgramFirmware.TabStop = false;
            // 
            // label_FirmwareResetCT2
            // 
            resources.ApplyResources(this.label_FirmwareResetCT2, "label_FirmwareResetCT2");
            this.label_FirmwareResetCT2.Name = "label_FirmwareResetCT2";
            // 
            // progressBar_TabProgram_FirmwareWaitHid
            // 
            resources.ApplyResources(this.progressBar_TabProgram_FirmwareWaitHid, "progressBar_TabProgram_FirmwareWaitHid");
            this.progressBar_TabProgram_FirmwareWaitHid.Name = "progressBar_TabProgram_FirmwareWaitHid";
            // 
            // button_TabProgram_FirmwareCancel
            // 
            resources.ApplyResources(this.button_TabProgram_FirmwareCancel, "button_TabProgram_FirmwareCancel");
            this.button_TabProgram_FirmwareCancel.Name = "button_TabProgram_FirmwareCancel";
            this.button_TabProgram_FirmwareCancel.TabStop = false;
            this.button_TabProgram_FirmwareCancel.UseVisualStyleBackColor = true;
            this.button_TabProgram_FirmwareCancel.Click += new System.EventHandler(this.button_TabProgram_FirmwareCancel_Click);
            // 
            // radioButton_TabProgram_HidConnection
            // 
            resources.ApplyResources(this.radioButton_TabProgram_HidConnection, "radioButton_TabProgram_HidConnection");
            this.radioButton_TabProgram_HidConnection.Name = "radioButton_TabProgram_HidConnection";
            this.radioButton_TabProgram_HidConnection.TabStop = true;
            this.radioButton_TabProgram_HidConnection.UseVisualStyleBackColor = true;
            // 
            // label_TabProgram_FirmwareState
            // 
            resources.ApplyResources(this.label_TabProgram_FirmwareState, "label_TabProgram_FirmwareState");
            this.label_TabProgram_FirmwareState.Name = "label_TabProgram_FirmwareState";
            // 
            // textBox_FirmwareFileLocation
            // 
            resources.ApplyResources(this.textBox_FirmwareFileLocation, "textBox_FirmwareFileLocation");
            this.textBox_FirmwareFileLocation.Name = "textBox_FirmwareFileLocation";
            this.textBox_FirmwareFileLocation.TabStop = false;
            this.textBox_FirmwareFileLocation.TextChanged += new System.EventHandler(this.textBox_FirmwareFileLocation_TextChanged);
            // 
            // progressBar_TabProgram_FirmwareProgram
            // 
            resources.ApplyResources(this.progressBar_TabProgram_FirmwareProgram, "progressBar_TabProgram_FirmwareProgram");
            this.progressBar_TabProgram_FirmwareProgram.Name = "progressBar_TabProgram_FirmwareProgram";
            // 
            // button_TabProgram_FirmwareSelectFile
            // 
            resources.ApplyResources(this.button_TabProgram_FirmwareSelectFile, "button_TabProgram_FirmwareSelectFile");
            this.button_TabProgram_FirmwareSelectFile.Name = "button_TabProgram_FirmwareSelectFile";
            this.button_TabProgram_FirmwareSelectFile.TabStop = false;
            this.button_TabProgram_FirmwareSelectFile.UseVisualStyleBackColor = true;
            this.button_TabProgram_FirmwareSelectFile.Click += new System.EventHandler(this.button_FirmwareSelectFile_Click);
            // 
            // label_TabProgram_SelectFirmwareFile
            // 
            resources.ApplyResources(this.label_TabProgram_SelectFirmwareFile, "label_TabProgram_SelectFirmwareFile");
            this.label_TabProgram_SelectFirmwareFile.Name = "label_TabProgram_SelectFirmwareFile";
            // 
            // button_TabProgram_FirmwareProgram
            // 
            resources.ApplyResources(this.button_TabProgram_FirmwareProgram, "button_TabProgram_FirmwareProgram");
            this.button_TabProgram_FirmwareProgram.Name = "button_TabProgram_FirmwareProgram";
            this.button_TabProgram_FirmwareProgram.TabStop = false;
            this.button_TabProgram_FirmwareProgram.UseVisualStyleBackColor = true;
            this.button_TabProgram_FirmwareProgram.Click += new System.EventHandler(this.button_FirmwareProgram_Click);
            // 
            // groupBox_TabProgram_ProgramSpeech
            // 
            this.groupBox_TabProgram_ProgramSpeech.Controls.Add(this.label_TabProgram_SpeechUploadState);
            this.groupBox_TabProgram_ProgramSpeech.Controls.Add(this.textBox_SpeechDataLocation);
            this.groupBox_TabProgram_ProgramSpeech.Controls.Add(this.progressBar_TabProgram_SpeechUpload);
            this.groupBox_TabProgram_ProgramSpeech.Controls.Add(this.button_TabProgram_SpeechSelectDataFile);
            this.groupBox_TabProgram_ProgramSpeech.Controls.Add(this.label_TabProgram_SpeechFile);
            this.groupBox_TabProgram_ProgramSpeech.Controls.Add(this.button_TabProgram_SpeechUpload);
            resources.ApplyResources(this.groupBox_TabProgram_ProgramSpeech, "groupBox_TabProgram_ProgramSpeech");
            this.groupBox_TabProgram_ProgramSpeech.Name = "groupBox_TabProgram_ProgramSpeech";
            this.groupBox_TabProgram_ProgramSpeech.TabStop = false;
            // 
            // label_TabProgram_SpeechUploadState
            // 
            resources.ApplyResources(this.label_TabProgram_SpeechUploadState, "label_TabProgram_SpeechUploadState");
            this.label_TabProgram_SpeechUploadState.Name = "label_TabProgram_SpeechUploadState";
            // 
            // textBox_SpeechDataLocation
            // 
            resources.ApplyResources(this.textBox_SpeechDataLocation, "textBox_SpeechDataLocation");
            this.textBox_SpeechDataLocation.Name = "textBox_SpeechDataLocation";
            this.textBox_SpeechDataLocation.TabStop = false;
            this.textBox_SpeechDataLocation.TextChanged += new System.EventHandler(this.textBox_SpeechDataLocation_TextChanged);
            // 
            // progressBar_TabProgram_SpeechUpload
            // 
            resources.ApplyResources(this.progressBar_TabProgram_SpeechUpload, "progressBar_TabProgram_SpeechUpload");
            this.progressBar_TabProgram_SpeechUpload.Maximum = TIMER_INTERVAL_LONG;
            this.progressBar_TabProgram_SpeechUpload.Name = "progressBar_TabProgram_SpeechUpload";
            // 
            // button_TabProgram_SpeechSelectDataFile
            // 
            resources.ApplyResources(this.button_TabProgram_SpeechSelectDataFile, "button_TabProgram_SpeechSelectDataFile");
            this.button_TabProgram_SpeechSelectDataFile.Name = "button_TabProgram_SpeechSelectDataFile";
            this.button_TabProgram_SpeechSelectDataFile.TabStop = false;
            this.button_TabProgram_SpeechSelectDataFile.UseVisualStyleBackColor = true;
            this.button_TabProgram_SpeechSelectDataFile.Click += new System.EventHandler(this.button_SpeechSelectDataFile_Click);
            // 
            // label_TabProgram_SpeechFile
            // 
            resources.ApplyResources(this.label_TabProgram_SpeechFile, "label_TabProgram_SpeechFile");
            this.label_TabProgram_SpeechFile.Name = "label_TabProgram_SpeechFile";
            // 
            // button_TabProgram_SpeechUpload
            // 
            resources.ApplyResources(this.button_TabProgram_SpeechUpload, "button_TabProgram_SpeechUpload");
            this.button_TabProgram_SpeechUpload.Name = "button_TabProgram_SpeechUpload";
            this.button_TabProgram_SpeechUpload.TabStop = false;
            this.button_TabProgram_SpeechUpload.UseVisualStyleBackColor = true;
            this.button_TabProgram_SpeechUpload.Click += new System.EventHandler(this.button_UploadSpeechData_Click);
            // 
            // tabPage_Update
            // 
            this.tabPage_Update.Controls.Add(this.panel2);
            resources.ApplyResources(this.tabPage_Update, "tabPage_Update");
            this.tabPage_Update.Name = "tabPage_Update";
            this.tabPage_Update.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox_GsmPatchModule);
            this.panel2.Controls.Add(this.groupBox_Update);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // groupBox_GsmPatchModule
            // 
            this.groupBox_GsmPatchModule.Controls.Add(this.label_GsmPatchState);
            this.groupBox_GsmPatchModule.Controls.Add(this.label_GsmPatchProgressLogging);
            this.groupBox_GsmPatchModule.Controls.Add(this.textBox_GsmPatchProgressLogging);
            this.groupBox_GsmPatchModule.Controls.Add(this.progressBar_GsmPatchProgress);
            this.groupBox_GsmPatchModule.Controls.Add(this.label_GsmPatchModuleFirmware2);
            this.groupBox_GsmPatchModule.Controls.Add(this.textBox_GsmPatchModuleVersion);
            this.groupBox_GsmPatchModule.Controls.Add(this.label30);
            this.groupBox_GsmPatchModule.Controls.Add(this.label_GsmPatchModuleFirmware1);
            this.groupBox_GsmPatchModule.Controls.Add(this.textBox_GsmPatchModuleType);
            this.groupBox_GsmPatchModule.Controls.Add(this.button_GsmPatchStart);
            this.groupBox_GsmPatchModule.Controls.Add(this.label29);
            this.groupBox_GsmPatchModule.Controls.Add(this.textBox_GsmPatchModuleFirmware);
            this.groupBox_GsmPatchModule.Controls.Add(this.label28);
            resources.ApplyResources(this.groupBox_GsmPatchModule, "groupBox_GsmPatchModule");
            this.groupBox_GsmPatchModule.Name = "groupBox_GsmPatchModule";
            this.groupBox_GsmPatchModule.TabStop = false;
            // 
            // label_GsmPatchState
            // 
            resources.ApplyResources(this.label_GsmPatchState, "label_GsmPatchState");
            this.label_GsmPatchState.ForeColor = System.Drawing.Color.SeaGreen;
            this.label_GsmPatchState.Name = "label_GsmPatchState";
            // 
            // label_GsmPatchProgressLogging
            // 
            resources.ApplyResources(this.label_GsmPatchProgressLogging, "label_GsmPatchProgressLogging");
            this.label_GsmPatchProgressLogging.Name = "label_GsmPatchProgressLogging";
            // 
            // textBox_GsmPatchProgressLogging
            // 
            resources.ApplyResources(this.textBox_GsmPatchProgressLogging, "textBox_GsmPatchProgressLogging");
            this.textBox_GsmPatchProgressLogging.Name = "textBox_GsmPatchProgressLogging";
            // 
            // progressBar_GsmPatchProgress
            // 
            resources.ApplyResources(this.progressBar_GsmPatchProgress, "progressBar_GsmPatchProgress");
            this.progressBar_GsmPatchProgress.Maximum = TIMER_INTERVAL_LONG;
            this.progressBar_GsmPatchProgress.Name = "progressBar_GsmPatchProgress";
            // 
            // label_GsmPatchModuleFirmware2
            // 
            resources.ApplyResources(this.label_GsmPatchModuleFirmware2, "label_GsmPatchModuleFirmware2");
            this.label_GsmPatchModuleFirmware2.ForeColor = System.Drawing.Color.DarkRed;
            this.label_GsmPatchModuleFirmware2.Name = "label_GsmPatchModuleFirmware2";
            // 
            // textBox_GsmPatchModuleVersion
            // 
            resources.ApplyResources(this.textBox_GsmPatchModuleVersion, "textBox_GsmPatchModuleVersion");
            this.textBox_GsmPatchModuleVersion.Name = "textBox_GsmPatchModuleVersion";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label_GsmPatchModuleFirmware1
            // 
            resources.ApplyResources(this.label_GsmPatchModuleFirmware1, "label_GsmPatchModuleFirmware1");
            this.label_GsmPatchModuleFirmware1.ForeColor = System.Drawing.Color.DarkRed;
            this.label_GsmPatchModuleFirmware1.Name = "label_GsmPatchModuleFirmware1";
            // 
            // textBox_GsmPatchModuleType
            // 
            resources.ApplyResources(this.textBox_GsmPatchModuleType, "textBox_GsmPatchModuleType");
            this.textBox_GsmPatchModuleType.Name = "textBox_GsmPatchModuleType";
            // 
            // button_GsmPatchStart
            // 
            resources.ApplyResources(this.button_GsmPatchStart, "button_GsmPatchStart");
            this.button_GsmPatchStart.Name = "button_GsmPatchStart";
            this.button_GsmPatchStart.TabStop = false;
            this.button_GsmPatchStart.UseVisualStyleBackColor = true;
            this.button_GsmPatchStart.Click += new System.EventHandler(this.button_TabProgram_GsmModuleFirmwarePatch_Click);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // textBox_GsmPatchModuleFirmware
            // 
            resources.ApplyResources(this.textBox_GsmPatchModuleFirmware, "textBox_GsmPatchModuleFirmware");
            this.textBox_GsmPatchModuleFirmware.Name = "textBox_GsmPatchModuleFirmware";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // groupBox_Update
            // 
            this.groupBox_Update.Controls.Add(this.button_ReleaseNoteCustomer);
            this.groupBox_Update.Controls.Add(this.checkBox_UpdateOnly);
            this.groupBox_Update.Controls.Add(this.groupBox_Ct2SelectAnalogVoip);
            this.groupBox_Update.Controls.Add(this.checkBox_WriteSpeechData);
            this.groupBox_Update.Controls.Add(this.button_TabUpdate_ScanDevices);
            this.groupBox_Update.Controls.Add(this.button_TapUpdate_ResetAllDevices);
            this.groupBox_Update.Controls.Add(this.listBox_TabUpdate_DevicesTemp);
            this.groupBox_Update.Controls.Add(this.listBox_TabUpdate_Devices);
            this.groupBox_Update.Controls.Add(this.label_TabUpdate_CurrentAction);
            this.groupBox_Update.Controls.Add(this.textBox_TabUpdate_Log);
            this.groupBox_Update.Controls.Add(this.label_TabUpdate_FoudDevices);
            this.groupBox_Update.Controls.Add(this.label_TabUpdate_Info3);
            this.groupBox_Update.Controls.Add(this.textBox_TabUpdate_Speech);
            this.groupBox_Update.Controls.Add(this.button_TabUpdate_SelectSpeech);
            this.groupBox_Update.Controls.Add(this.label2);
            this.groupBox_Update.Controls.Add(this.label_TabUpdate_Info2);
            this.groupBox_Update.Controls.Add(this.label_TabUpdate_Info1);
            this.groupBox_Update.Controls.Add(this.button_TabUpdate_StartUpdate);
            this.groupBox_Update.Controls.Add(this.textBox_TabUpdate_Firmware);
            this.groupBox_Update.Controls.Add(this.progressBar_TabUpdate_DeviceProgress);
            this.groupBox_Update.Controls.Add(this.button_TabUpdate_SelectFirmware);
            this.groupBox_Update.Controls.Add(this.label8);
            this.groupBox_Update.Controls.Add(this.groupBox_Ct2SelectStdMstSlv);
            resources.ApplyResources(this.groupBox_Update, "groupBox_Update");
            this.groupBox_Update.Name = "groupBox_Update";
            this.groupBox_Update.TabStop = false;
            // 
            // button_ReleaseNoteCustomer
            // 
            resources.ApplyResources(this.button_ReleaseNoteCustomer, "button_ReleaseNoteCustomer");
            this.button_ReleaseNoteCustomer.Name = "button_ReleaseNoteCustomer";
            this.button_ReleaseNoteCustomer.UseVisualStyleBackColor = true;
            this.button_ReleaseNoteCustomer.Click += new System.EventHandler(this.button_ReleaseNoteCustomer_Click);
            // 
            // checkBox_UpdateOnly
            // 
            resources.ApplyResources(this.checkBox_UpdateOnly, "checkBox_UpdateOnly");
            this.checkBox_UpdateOnly.Name = "checkBox_UpdateOnly";
            this.checkBox_UpdateOnly.UseVisualStyleBackColor = true;
            // 
            // groupBox_Ct2SelectAnalogVoip
            // 
            this.groupBox_Ct2SelectAnalogVoip.Controls.Add(this.radioButton_VoIPIP);
            this.groupBox_Ct2SelectAnalogVoip.Controls.Add(this.radioButton_Analog);
            resources.ApplyResources(this.groupBox_Ct2SelectAnalogVoip, "groupBox_Ct2SelectAnalogVoip");
            this.groupBox_Ct2SelectAnalogVoip.Name = "groupBox_Ct2SelectAnalogVoip";
            this.groupBox_Ct2SelectAnalogVoip.TabStop = false;
            // 
            // radioButton_VoIPIP
            // 
            resources.ApplyResources(this.radioButton_VoIPIP, "radioButton_VoIPIP");
            this.radioButton_VoIPIP.Checked = true;
            this.radioButton_VoIPIP.Name = "radioButton_VoIPIP";
            this.radioButton_VoIPIP.TabStop = true;
            this.radioButton_VoIPIP.UseVisualStyleBackColor = true;
            this.radioButton_VoIPIP.CheckedChanged += new System.EventHandler(this.radioButton_VoIPIP_CheckedChanged);
            // 
            // radioButton_Analog
            // 
            resources.ApplyResources(this.radioButton_Analog, "radioButton_Analog");
            this.radioButton_Analog.Name = "radioButton_Analog";
            this.radioButton_Analog.UseVisualStyleBackColor = true;
            // 
            // checkBox_WriteSpeechData
            // 
            resources.ApplyResources(this.checkBox_WriteSpeechData, "checkBox_WriteSpeechData");
            this.checkBox_WriteSpeechData.Checked = true;
            this.checkBox_WriteSpeechData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_WriteSpeechData.Name = "checkBox_WriteSpeechData";
            this.checkBox_WriteSpeechData.UseVisualStyleBackColor = true;
            // 
            // button_TabUpdate_ScanDevices
            // 
            resources.ApplyResources(this.button_TabUpdate_ScanDevices, "button_TabUpdate_ScanDevices");
            this.button_TabUpdate_ScanDevices.ForeColor = System.Drawing.Color.DarkBlue;
            this.button_TabUpdate_ScanDevices.Name = "button_TabUpdate_ScanDevices";
            this.button_TabUpdate_ScanDevices.TabStop = false;
            this.button_TabUpdate_ScanDevices.UseVisualStyleBackColor = true;
            this.button_TabUpdate_ScanDevices.Click += new System.EventHandler(this.button_TabUpdate_ScanDevices_Click);
            // 
            // button_TapUpdate_ResetAllDevices
            // 
            resources.ApplyResources(this.button_TapUpdate_ResetAllDevices, "button_TapUpdate_ResetAllDevices");
            this.button_TapUpdate_ResetAllDevices.ForeColor = System.Drawing.Color.Crimson;
            this.button_TapUpdate_ResetAllDevices.Name = "button_TapUpdate_ResetAllDevices";
            this.button_TapUpdate_ResetAllDevices.TabStop = false;
            this.button_TapUpdate_ResetAllDevices.UseVisualStyleBackColor = true;
            this.button_TapUpdate_ResetAllDevices.Click += new System.EventHandler(this.button_TapUpdate_ResetAllDevices_Click);
            // 
            // listBox_TabUpdate_DevicesTemp
            // 
            resources.ApplyResources(this.listBox_TabUpdate_DevicesTemp, "listBox_TabUpdate_DevicesTemp");
            this.listBox_TabUpdate_DevicesTemp.FormattingEnabled = true;
            this.listBox_TabUpdate_DevicesTemp.Name = "listBox_TabUpdate_DevicesTemp";
        }
    }
}
