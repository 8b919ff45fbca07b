namespace CT2ManagementTool
{
    partial class frmDebugRawData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_DebugShowSupply = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowAlarm = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowPots = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowGsm = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowKeyboard = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowReceiver = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowBlt = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowEeprom = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowAmux = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowData = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowApplication = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowToneDetector = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowTransmitters = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowSpeech = new System.Windows.Forms.CheckBox();
            this.label_Header = new System.Windows.Forms.Label();
            this.checkBox_SelectAll = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel_DebugRawData = new System.Windows.Forms.TableLayoutPanel();
            this.panel_DebugRawData = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label_DebugMaxRecords = new System.Windows.Forms.Label();
            this.numericUpDown_DebugMaxRecords = new System.Windows.Forms.NumericUpDown();
            this.label_DebugFontSize = new System.Windows.Forms.Label();
            this.numericUpDown_DebugFontSize = new System.Windows.Forms.NumericUpDown();
            this.checkBox_DebugShowSip = new System.Windows.Forms.CheckBox();
            this.checkBox_TimeStamp = new System.Windows.Forms.CheckBox();
            this.checkBox_DateStamp = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowLed = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowRtc = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowOther = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowToneGenerator = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowReport = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowDestinations = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowProtocol = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowAudio = new System.Windows.Forms.CheckBox();
            this.checkBox_DebugShowEthernet = new System.Windows.Forms.CheckBox();
            this.button_Freeze = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.listBox_DebugRawDataView = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel_DebugRawData.SuspendLayout();
            this.panel_DebugRawData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DebugMaxRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DebugFontSize)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_DebugShowSupply
            // 
            this.checkBox_DebugShowSupply.AutoSize = true;
            this.checkBox_DebugShowSupply.Checked = true;
            this.checkBox_DebugShowSupply.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowSupply.Location = new System.Drawing.Point(4, 33);
            this.checkBox_DebugShowSupply.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowSupply.Name = "checkBox_DebugShowSupply";
            this.checkBox_DebugShowSupply.Size = new System.Drawing.Size(58, 17);
            this.checkBox_DebugShowSupply.TabIndex = 0;
            this.checkBox_DebugShowSupply.Text = "Supply";
            this.checkBox_DebugShowSupply.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowAlarm
            // 
            this.checkBox_DebugShowAlarm.AutoSize = true;
            this.checkBox_DebugShowAlarm.Checked = true;
            this.checkBox_DebugShowAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowAlarm.Location = new System.Drawing.Point(4, 55);
            this.checkBox_DebugShowAlarm.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowAlarm.Name = "checkBox_DebugShowAlarm";
            this.checkBox_DebugShowAlarm.Size = new System.Drawing.Size(52, 17);
            this.checkBox_DebugShowAlarm.TabIndex = 1;
            this.checkBox_DebugShowAlarm.Text = "Alarm";
            this.checkBox_DebugShowAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowPots
            // 
            this.checkBox_DebugShowPots.AutoSize = true;
            this.checkBox_DebugShowPots.Checked = true;
            this.checkBox_DebugShowPots.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowPots.Location = new System.Drawing.Point(67, 33);
            this.checkBox_DebugShowPots.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowPots.Name = "checkBox_DebugShowPots";
            this.checkBox_DebugShowPots.Size = new System.Drawing.Size(73, 17);
            this.checkBox_DebugShowPots.TabIndex = 2;
            this.checkBox_DebugShowPots.Text = "Pots/Voip";
            this.checkBox_DebugShowPots.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowGsm
            // 
            this.checkBox_DebugShowGsm.AutoSize = true;
            this.checkBox_DebugShowGsm.Checked = true;
            this.checkBox_DebugShowGsm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowGsm.Location = new System.Drawing.Point(140, 33);
            this.checkBox_DebugShowGsm.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowGsm.Name = "checkBox_DebugShowGsm";
            this.checkBox_DebugShowGsm.Size = new System.Drawing.Size(47, 17);
            this.checkBox_DebugShowGsm.TabIndex = 3;
            this.checkBox_DebugShowGsm.Text = "Gsm";
            this.checkBox_DebugShowGsm.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowKeyboard
            // 
            this.checkBox_DebugShowKeyboard.AutoSize = true;
            this.checkBox_DebugShowKeyboard.Checked = true;
            this.checkBox_DebugShowKeyboard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowKeyboard.Location = new System.Drawing.Point(67, 55);
            this.checkBox_DebugShowKeyboard.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowKeyboard.Name = "checkBox_DebugShowKeyboard";
            this.checkBox_DebugShowKeyboard.Size = new System.Drawing.Size(71, 17);
            this.checkBox_DebugShowKeyboard.TabIndex = 4;
            this.checkBox_DebugShowKeyboard.Text = "Keyboard";
            this.checkBox_DebugShowKeyboard.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowReceiver
            // 
            this.checkBox_DebugShowReceiver.AutoSize = true;
            this.checkBox_DebugShowReceiver.Checked = true;
            this.checkBox_DebugShowReceiver.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowReceiver.Location = new System.Drawing.Point(140, 55);
            this.checkBox_DebugShowReceiver.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowReceiver.Name = "checkBox_DebugShowReceiver";
            this.checkBox_DebugShowReceiver.Size = new System.Drawing.Size(69, 17);
            this.checkBox_DebugShowReceiver.TabIndex = 5;
            this.checkBox_DebugShowReceiver.Text = "Receiver";
            this.checkBox_DebugShowReceiver.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowBlt
            // 
            this.checkBox_DebugShowBlt.AutoSize = true;
            this.checkBox_DebugShowBlt.Checked = true;
            this.checkBox_DebugShowBlt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowBlt.Location = new System.Drawing.Point(208, 33);
            this.checkBox_DebugShowBlt.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowBlt.Name = "checkBox_DebugShowBlt";
            this.checkBox_DebugShowBlt.Size = new System.Drawing.Size(71, 17);
            this.checkBox_DebugShowBlt.TabIndex = 7;
            this.checkBox_DebugShowBlt.Text = "Bluetooth";
            this.checkBox_DebugShowBlt.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowEeprom
            // 
            this.checkBox_DebugShowEeprom.AutoSize = true;
            this.checkBox_DebugShowEeprom.Checked = true;
            this.checkBox_DebugShowEeprom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowEeprom.Location = new System.Drawing.Point(295, 34);
            this.checkBox_DebugShowEeprom.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowEeprom.Name = "checkBox_DebugShowEeprom";
            this.checkBox_DebugShowEeprom.Size = new System.Drawing.Size(62, 17);
            this.checkBox_DebugShowEeprom.TabIndex = 8;
            this.checkBox_DebugShowEeprom.Text = "Eeprom";
            this.checkBox_DebugShowEeprom.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowAmux
            // 
            this.checkBox_DebugShowAmux.AutoSize = true;
            this.checkBox_DebugShowAmux.Checked = true;
            this.checkBox_DebugShowAmux.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowAmux.Location = new System.Drawing.Point(436, 34);
            this.checkBox_DebugShowAmux.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowAmux.Name = "checkBox_DebugShowAmux";
            this.checkBox_DebugShowAmux.Size = new System.Drawing.Size(52, 17);
            this.checkBox_DebugShowAmux.TabIndex = 9;
            this.checkBox_DebugShowAmux.Text = "Amux";
            this.checkBox_DebugShowAmux.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowData
            // 
            this.checkBox_DebugShowData.AutoSize = true;
            this.checkBox_DebugShowData.Checked = true;
            this.checkBox_DebugShowData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowData.Location = new System.Drawing.Point(374, 33);
            this.checkBox_DebugShowData.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowData.Name = "checkBox_DebugShowData";
            this.checkBox_DebugShowData.Size = new System.Drawing.Size(49, 17);
            this.checkBox_DebugShowData.TabIndex = 10;
            this.checkBox_DebugShowData.Text = "Data";
            this.checkBox_DebugShowData.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowApplication
            // 
            this.checkBox_DebugShowApplication.AutoSize = true;
            this.checkBox_DebugShowApplication.Checked = true;
            this.checkBox_DebugShowApplication.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowApplication.Location = new System.Drawing.Point(295, 55);
            this.checkBox_DebugShowApplication.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowApplication.Name = "checkBox_DebugShowApplication";
            this.checkBox_DebugShowApplication.Size = new System.Drawing.Size(78, 17);
            this.checkBox_DebugShowApplication.TabIndex = 11;
            this.checkBox_DebugShowApplication.Text = "Application";
            this.checkBox_DebugShowApplication.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowToneDetector
            // 
            this.checkBox_DebugShowToneDetector.AutoSize = true;
            this.checkBox_DebugShowToneDetector.Checked = true;
            this.checkBox_DebugShowToneDetector.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowToneDetector.Location = new System.Drawing.Point(436, 55);
            this.checkBox_DebugShowToneDetector.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowToneDetector.Name = "checkBox_DebugShowToneDetector";
            this.checkBox_DebugShowToneDetector.Size = new System.Drawing.Size(92, 17);
            this.checkBox_DebugShowToneDetector.TabIndex = 12;
            this.checkBox_DebugShowToneDetector.Text = "ToneDetector";
            this.checkBox_DebugShowToneDetector.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowTransmitters
            // 
            this.checkBox_DebugShowTransmitters.AutoSize = true;
            this.checkBox_DebugShowTransmitters.Checked = true;
            this.checkBox_DebugShowTransmitters.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowTransmitters.Location = new System.Drawing.Point(208, 55);
            this.checkBox_DebugShowTransmitters.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowTransmitters.Name = "checkBox_DebugShowTransmitters";
            this.checkBox_DebugShowTransmitters.Size = new System.Drawing.Size(83, 17);
            this.checkBox_DebugShowTransmitters.TabIndex = 13;
            this.checkBox_DebugShowTransmitters.Text = "Transmitters";
            this.checkBox_DebugShowTransmitters.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowSpeech
            // 
            this.checkBox_DebugShowSpeech.AutoSize = true;
            this.checkBox_DebugShowSpeech.Checked = true;
            this.checkBox_DebugShowSpeech.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowSpeech.Location = new System.Drawing.Point(374, 55);
            this.checkBox_DebugShowSpeech.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowSpeech.Name = "checkBox_DebugShowSpeech";
            this.checkBox_DebugShowSpeech.Size = new System.Drawing.Size(63, 17);
            this.checkBox_DebugShowSpeech.TabIndex = 14;
            this.checkBox_DebugShowSpeech.Text = "Speech";
            this.checkBox_DebugShowSpeech.UseVisualStyleBackColor = true;
            // 
            // label_Header
            // 
            this.label_Header.AutoSize = true;
            this.label_Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label_Header.Location = new System.Drawing.Point(63, 5);
            this.label_Header.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Header.Name = "label_Header";
            this.label_Header.Size = new System.Drawing.Size(250, 20);
            this.label_Header.TabIndex = 15;
            this.label_Header.Text = "Select debug info catagory to view";
            // 
            // checkBox_SelectAll
            // 
            this.checkBox_SelectAll.AutoSize = true;
            this.checkBox_SelectAll.Checked = true;
            this.checkBox_SelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold);
            this.checkBox_SelectAll.Location = new System.Drawing.Point(4, 8);
            this.checkBox_SelectAll.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_SelectAll.Name = "checkBox_SelectAll";
            this.checkBox_SelectAll.Size = new System.Drawing.Size(48, 17);
            this.checkBox_SelectAll.TabIndex = 17;
            this.checkBox_SelectAll.Text = "ALL";
            this.checkBox_SelectAll.UseVisualStyleBackColor = true;
            this.checkBox_SelectAll.CheckedChanged += new System.EventHandler(this.checkBox_SelectAll_CheckedChanged);
            // 
            // tableLayoutPanel_DebugRawData
            // 
            this.tableLayoutPanel_DebugRawData.ColumnCount = 1;
            this.tableLayoutPanel_DebugRawData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_DebugRawData.Controls.Add(this.panel_DebugRawData, 0, 0);
            this.tableLayoutPanel_DebugRawData.Controls.Add(this.listBox_DebugRawDataView, 0, 1);
            this.tableLayoutPanel_DebugRawData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_DebugRawData.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_DebugRawData.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel_DebugRawData.Name = "tableLayoutPanel_DebugRawData";
            this.tableLayoutPanel_DebugRawData.RowCount = 2;
            this.tableLayoutPanel_DebugRawData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel_DebugRawData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_DebugRawData.Size = new System.Drawing.Size(682, 358);
            this.tableLayoutPanel_DebugRawData.TabIndex = 2;
            // 
            // panel_DebugRawData
            // 
            this.panel_DebugRawData.Controls.Add(this.label1);
            this.panel_DebugRawData.Controls.Add(this.label_DebugMaxRecords);
            this.panel_DebugRawData.Controls.Add(this.numericUpDown_DebugMaxRecords);
            this.panel_DebugRawData.Controls.Add(this.label_DebugFontSize);
            this.panel_DebugRawData.Controls.Add(this.numericUpDown_DebugFontSize);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowSip);
            this.panel_DebugRawData.Controls.Add(this.checkBox_TimeStamp);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DateStamp);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowLed);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowRtc);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowOther);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowToneGenerator);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowReport);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowDestinations);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowProtocol);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowAudio);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowEthernet);
            this.panel_DebugRawData.Controls.Add(this.button_Freeze);
            this.panel_DebugRawData.Controls.Add(this.button_Clear);
            this.panel_DebugRawData.Controls.Add(this.checkBox_SelectAll);
            this.panel_DebugRawData.Controls.Add(this.label_Header);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowSupply);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowSpeech);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowAlarm);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowTransmitters);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowPots);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowToneDetector);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowGsm);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowApplication);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowKeyboard);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowData);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowReceiver);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowAmux);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowBlt);
            this.panel_DebugRawData.Controls.Add(this.checkBox_DebugShowEeprom);
            this.panel_DebugRawData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_DebugRawData.Location = new System.Drawing.Point(2, 2);
            this.panel_DebugRawData.Margin = new System.Windows.Forms.Padding(2);
            this.panel_DebugRawData.Name = "panel_DebugRawData";
            this.panel_DebugRawData.Size = new System.Drawing.Size(678, 121);
            this.panel_DebugRawData.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 96);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(259, 18);
            this.label1.TabIndex = 36;
            this.label1.Text = "Ctrl-C copies selected data to clipbord";
            // 
            // label_DebugMaxRecords
            // 
            this.label_DebugMaxRecords.AutoSize = true;
            this.label_DebugMaxRecords.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_DebugMaxRecords.Location = new System.Drawing.Point(365, 9);
            this.label_DebugMaxRecords.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_DebugMaxRecords.Name = "label_DebugMaxRecords";
            this.label_DebugMaxRecords.Size = new System.Drawing.Size(68, 13);
            this.label_DebugMaxRecords.TabIndex = 35;
            this.label_DebugMaxRecords.Text = "Max. records";
            this.label_DebugMaxRecords.Visible = false;
            // 
            // numericUpDown_DebugMaxRecords
            // 
            this.numericUpDown_DebugMaxRecords.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_DebugMaxRecords.Location = new System.Drawing.Point(319, 7);
            this.numericUpDown_DebugMaxRecords.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDown_DebugMaxRecords.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_DebugMaxRecords.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_DebugMaxRecords.Name = "numericUpDown_DebugMaxRecords";
            this.numericUpDown_DebugMaxRecords.Size = new System.Drawing.Size(42, 20);
            this.numericUpDown_DebugMaxRecords.TabIndex = 34;
            this.numericUpDown_DebugMaxRecords.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDown_DebugMaxRecords.Visible = false;
            // 
            // label_DebugFontSize
            // 
            this.label_DebugFontSize.AutoSize = true;
            this.label_DebugFontSize.Location = new System.Drawing.Point(494, 9);
            this.label_DebugFontSize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_DebugFontSize.Name = "label_DebugFontSize";
            this.label_DebugFontSize.Size = new System.Drawing.Size(49, 13);
            this.label_DebugFontSize.TabIndex = 33;
            this.label_DebugFontSize.Text = "Font size";
            // 
            // numericUpDown_DebugFontSize
            // 
            this.numericUpDown_DebugFontSize.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_DebugFontSize.Location = new System.Drawing.Point(449, 7);
            this.numericUpDown_DebugFontSize.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDown_DebugFontSize.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_DebugFontSize.Minimum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericUpDown_DebugFontSize.Name = "numericUpDown_DebugFontSize";
            this.numericUpDown_DebugFontSize.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_DebugFontSize.TabIndex = 32;
            this.numericUpDown_DebugFontSize.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.numericUpDown_DebugFontSize.ValueChanged += new System.EventHandler(this.numericUpDown_DebugFontSize_ValueChanged);
            // 
            // checkBox_DebugShowSip
            // 
            this.checkBox_DebugShowSip.AutoSize = true;
            this.checkBox_DebugShowSip.Checked = true;
            this.checkBox_DebugShowSip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowSip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_DebugShowSip.Location = new System.Drawing.Point(524, 77);
            this.checkBox_DebugShowSip.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowSip.Name = "checkBox_DebugShowSip";
            this.checkBox_DebugShowSip.Size = new System.Drawing.Size(41, 17);
            this.checkBox_DebugShowSip.TabIndex = 31;
            this.checkBox_DebugShowSip.Text = "Sip";
            this.checkBox_DebugShowSip.UseVisualStyleBackColor = true;
            // 
            // checkBox_TimeStamp
            // 
            this.checkBox_TimeStamp.AutoSize = true;
            this.checkBox_TimeStamp.Checked = true;
            this.checkBox_TimeStamp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TimeStamp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_TimeStamp.Location = new System.Drawing.Point(623, 77);
            this.checkBox_TimeStamp.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_TimeStamp.Name = "checkBox_TimeStamp";
            this.checkBox_TimeStamp.Size = new System.Drawing.Size(49, 17);
            this.checkBox_TimeStamp.TabIndex = 30;
            this.checkBox_TimeStamp.Text = "Time";
            this.checkBox_TimeStamp.UseVisualStyleBackColor = true;
            // 
            // checkBox_DateStamp
            // 
            this.checkBox_DateStamp.AutoSize = true;
            this.checkBox_DateStamp.Checked = true;
            this.checkBox_DateStamp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DateStamp.Location = new System.Drawing.Point(574, 77);
            this.checkBox_DateStamp.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DateStamp.Name = "checkBox_DateStamp";
            this.checkBox_DateStamp.Size = new System.Drawing.Size(49, 17);
            this.checkBox_DateStamp.TabIndex = 29;
            this.checkBox_DateStamp.Text = "Date";
            this.checkBox_DateStamp.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowLed
            // 
            this.checkBox_DebugShowLed.AutoSize = true;
            this.checkBox_DebugShowLed.Checked = true;
            this.checkBox_DebugShowLed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowLed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_DebugShowLed.Location = new System.Drawing.Point(524, 55);
            this.checkBox_DebugShowLed.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowLed.Name = "checkBox_DebugShowLed";
            this.checkBox_DebugShowLed.Size = new System.Drawing.Size(44, 17);
            this.checkBox_DebugShowLed.TabIndex = 28;
            this.checkBox_DebugShowLed.Text = "Led";
            this.checkBox_DebugShowLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowRtc
            // 
            this.checkBox_DebugShowRtc.AutoSize = true;
            this.checkBox_DebugShowRtc.Checked = true;
            this.checkBox_DebugShowRtc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowRtc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_DebugShowRtc.Location = new System.Drawing.Point(524, 34);
            this.checkBox_DebugShowRtc.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowRtc.Name = "checkBox_DebugShowRtc";
            this.checkBox_DebugShowRtc.Size = new System.Drawing.Size(43, 17);
            this.checkBox_DebugShowRtc.TabIndex = 27;
            this.checkBox_DebugShowRtc.Text = "Rtc";
            this.checkBox_DebugShowRtc.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowOther
            // 
            this.checkBox_DebugShowOther.AutoSize = true;
            this.checkBox_DebugShowOther.Checked = true;
            this.checkBox_DebugShowOther.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowOther.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_DebugShowOther.Location = new System.Drawing.Point(374, 77);
            this.checkBox_DebugShowOther.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowOther.Name = "checkBox_DebugShowOther";
            this.checkBox_DebugShowOther.Size = new System.Drawing.Size(52, 17);
            this.checkBox_DebugShowOther.TabIndex = 26;
            this.checkBox_DebugShowOther.Text = "Other";
            this.checkBox_DebugShowOther.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowToneGenerator
            // 
            this.checkBox_DebugShowToneGenerator.AutoSize = true;
            this.checkBox_DebugShowToneGenerator.Checked = true;
            this.checkBox_DebugShowToneGenerator.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowToneGenerator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_DebugShowToneGenerator.Location = new System.Drawing.Point(295, 77);
            this.checkBox_DebugShowToneGenerator.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowToneGenerator.Name = "checkBox_DebugShowToneGenerator";
            this.checkBox_DebugShowToneGenerator.Size = new System.Drawing.Size(71, 17);
            this.checkBox_DebugShowToneGenerator.TabIndex = 25;
            this.checkBox_DebugShowToneGenerator.Text = "ToneGen";
            this.checkBox_DebugShowToneGenerator.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowReport
            // 
            this.checkBox_DebugShowReport.AutoSize = true;
            this.checkBox_DebugShowReport.Checked = true;
            this.checkBox_DebugShowReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowReport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_DebugShowReport.Location = new System.Drawing.Point(208, 77);
            this.checkBox_DebugShowReport.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowReport.Name = "checkBox_DebugShowReport";
            this.checkBox_DebugShowReport.Size = new System.Drawing.Size(58, 17);
            this.checkBox_DebugShowReport.TabIndex = 24;
            this.checkBox_DebugShowReport.Text = "Report";
            this.checkBox_DebugShowReport.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowDestinations
            // 
            this.checkBox_DebugShowDestinations.AutoSize = true;
            this.checkBox_DebugShowDestinations.Checked = true;
            this.checkBox_DebugShowDestinations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowDestinations.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_DebugShowDestinations.Location = new System.Drawing.Point(436, 77);
            this.checkBox_DebugShowDestinations.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowDestinations.Name = "checkBox_DebugShowDestinations";
            this.checkBox_DebugShowDestinations.Size = new System.Drawing.Size(84, 17);
            this.checkBox_DebugShowDestinations.TabIndex = 23;
            this.checkBox_DebugShowDestinations.Text = "Destinations";
            this.checkBox_DebugShowDestinations.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowProtocol
            // 
            this.checkBox_DebugShowProtocol.AutoSize = true;
            this.checkBox_DebugShowProtocol.Checked = true;
            this.checkBox_DebugShowProtocol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowProtocol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_DebugShowProtocol.Location = new System.Drawing.Point(140, 77);
            this.checkBox_DebugShowProtocol.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowProtocol.Name = "checkBox_DebugShowProtocol";
            this.checkBox_DebugShowProtocol.Size = new System.Drawing.Size(65, 17);
            this.checkBox_DebugShowProtocol.TabIndex = 22;
            this.checkBox_DebugShowProtocol.Text = "Protocol";
            this.checkBox_DebugShowProtocol.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowAudio
            // 
            this.checkBox_DebugShowAudio.AutoSize = true;
            this.checkBox_DebugShowAudio.Checked = true;
            this.checkBox_DebugShowAudio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowAudio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_DebugShowAudio.Location = new System.Drawing.Point(67, 77);
            this.checkBox_DebugShowAudio.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowAudio.Name = "checkBox_DebugShowAudio";
            this.checkBox_DebugShowAudio.Size = new System.Drawing.Size(53, 17);
            this.checkBox_DebugShowAudio.TabIndex = 21;
            this.checkBox_DebugShowAudio.Text = "Audio";
            this.checkBox_DebugShowAudio.UseVisualStyleBackColor = true;
            // 
            // checkBox_DebugShowEthernet
            // 
            this.checkBox_DebugShowEthernet.AutoSize = true;
            this.checkBox_DebugShowEthernet.Checked = true;
            this.checkBox_DebugShowEthernet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DebugShowEthernet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_DebugShowEthernet.Location = new System.Drawing.Point(4, 77);
            this.checkBox_DebugShowEthernet.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_DebugShowEthernet.Name = "checkBox_DebugShowEthernet";
            this.checkBox_DebugShowEthernet.Size = new System.Drawing.Size(66, 17);
            this.checkBox_DebugShowEthernet.TabIndex = 20;
            this.checkBox_DebugShowEthernet.Text = "Ethernet";
            this.checkBox_DebugShowEthernet.UseVisualStyleBackColor = true;
            // 
            // button_Freeze
            // 
            this.button_Freeze.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Freeze.Location = new System.Drawing.Point(569, 46);
            this.button_Freeze.Margin = new System.Windows.Forms.Padding(2);
            this.button_Freeze.Name = "button_Freeze";
            this.button_Freeze.Size = new System.Drawing.Size(100, 27);
            this.button_Freeze.TabIndex = 19;
            this.button_Freeze.Text = "Freeze";
            this.button_Freeze.UseVisualStyleBackColor = true;
            this.button_Freeze.Click += new System.EventHandler(this.button_Freeze_Click);
            // 
            // button_Clear
            // 
            this.button_Clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Clear.Location = new System.Drawing.Point(569, 14);
            this.button_Clear.Margin = new System.Windows.Forms.Padding(2);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(100, 27);
            this.button_Clear.TabIndex = 18;
            this.button_Clear.Text = "Clear";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // listBox_DebugRawDataView
            // 
            this.listBox_DebugRawDataView.BackColor = System.Drawing.SystemColors.Control;
            this.listBox_DebugRawDataView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_DebugRawDataView.FormattingEnabled = true;
            this.listBox_DebugRawDataView.Location = new System.Drawing.Point(2, 127);
            this.listBox_DebugRawDataView.Margin = new System.Windows.Forms.Padding(2);
            this.listBox_DebugRawDataView.Name = "listBox_DebugRawDataView";
            this.listBox_DebugRawDataView.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_DebugRawDataView.Size = new System.Drawing.Size(678, 229);
            this.listBox_DebugRawDataView.TabIndex = 1;
            this.listBox_DebugRawDataView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_DebugRawDataView_KeyDown);
            // 
            // frmDebugRawData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 358);
            this.Controls.Add(this.tableLayoutPanel_DebugRawData);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(698, 397);
            this.Name = "frmDebugRawData";
            this.Text = "CT2 Management Tool";
            this.Load += new System.EventHandler(this.frmDebugRawData_Load);
            this.tableLayoutPanel_DebugRawData.ResumeLayout(false);
            this.panel_DebugRawData.ResumeLayout(false);
            this.panel_DebugRawData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DebugMaxRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DebugFontSize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_DebugShowAlarm;
        private System.Windows.Forms.CheckBox checkBox_DebugShowSupply;
        private System.Windows.Forms.CheckBox checkBox_DebugShowGsm;
        private System.Windows.Forms.CheckBox checkBox_DebugShowPots;
        private System.Windows.Forms.CheckBox checkBox_DebugShowSpeech;
        private System.Windows.Forms.CheckBox checkBox_DebugShowTransmitters;
        private System.Windows.Forms.CheckBox checkBox_DebugShowToneDetector;
        private System.Windows.Forms.CheckBox checkBox_DebugShowApplication;
        private System.Windows.Forms.CheckBox checkBox_DebugShowData;
        private System.Windows.Forms.CheckBox checkBox_DebugShowAmux;
        private System.Windows.Forms.CheckBox checkBox_DebugShowEeprom;
        private System.Windows.Forms.CheckBox checkBox_DebugShowBlt;
        private System.Windows.Forms.CheckBox checkBox_DebugShowReceiver;
        private System.Windows.Forms.CheckBox checkBox_DebugShowKeyboard;
        private System.Windows.Forms.Label label_Header;
        private System.Windows.Forms.CheckBox checkBox_SelectAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_DebugRawData;
        private System.Windows.Forms.Panel panel_DebugRawData;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.Button button_Freeze;
        private System.Windows.Forms.CheckBox checkBox_DebugShowProtocol;
        private System.Windows.Forms.CheckBox checkBox_DebugShowAudio;
        private System.Windows.Forms.CheckBox checkBox_DebugShowEthernet;
        private System.Windows.Forms.CheckBox checkBox_DebugShowDestinations;
        private System.Windows.Forms.CheckBox checkBox_DebugShowOther;
        private System.Windows.Forms.CheckBox checkBox_DebugShowToneGenerator;
        private System.Windows.Forms.CheckBox checkBox_DebugShowReport;
        private System.Windows.Forms.CheckBox checkBox_DebugShowRtc;
        private System.Windows.Forms.CheckBox checkBox_DebugShowLed;
        private System.Windows.Forms.CheckBox checkBox_TimeStamp;
        private System.Windows.Forms.CheckBox checkBox_DateStamp;
        private System.Windows.Forms.CheckBox checkBox_DebugShowSip;
        private System.Windows.Forms.Label label_DebugFontSize;
        private System.Windows.Forms.NumericUpDown numericUpDown_DebugFontSize;
        private System.Windows.Forms.Label label_DebugMaxRecords;
        private System.Windows.Forms.NumericUpDown numericUpDown_DebugMaxRecords;
        private System.Windows.Forms.ListBox listBox_DebugRawDataView;
        private System.Windows.Forms.Label label1;
    }
}
