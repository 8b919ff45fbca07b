namespace CT2ManagementTool.Properties {
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to USB connect.
        /// </summary>
        public static string strTONE_USB_CONNECT {
            get {
                return ResourceManager.GetString("strTONE_USB_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB connect 2.
        /// </summary>
        public static string strTONE_USB_CONNECT_2 {
            get {
                return ResourceManager.GetString("strTONE_USB_CONNECT_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB disconnect.
        /// </summary>
        public static string strTONE_USB_DISCONNECT {
            get {
                return ResourceManager.GetString("strTONE_USB_DISCONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB disconnect 2.
        /// </summary>
        public static string strTONE_USB_DISCONNECT_2 {
            get {
                return ResourceManager.GetString("strTONE_USB_DISCONNECT_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB port close.
        /// </summary>
        public static string strTONE_USB_PORT_CLOSE {
            get {
                return ResourceManager.GetString("strTONE_USB_PORT_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB port open.
        /// </summary>
        public static string strTONE_USB_PORT_OPEN {
            get {
                return ResourceManager.GetString("strTONE_USB_PORT_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User reset.
        /// </summary>
        public static string strTONE_USER_RESET {
            get {
                return ResourceManager.GetString("strTONE_USER_RESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User reset 2.
        /// </summary>
        public static string strTONE_USER_RESET_2 {
            get {
                return ResourceManager.GetString("strTONE_USER_RESET_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trickle.
        /// </summary>
        public static string strTrickle {
            get {
                return ResourceManager.GetString("strTrickle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string strType {
            get {
                return ResourceManager.GetString("strType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP.
        /// </summary>
        public static string strUDP {
            get {
                return ResourceManager.GetString("strUDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _.
        /// </summary>
        public static string strUnderscore {
            get {
                return ResourceManager.GetString("strUnderscore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maakt deze CT2 gebruik van een analoge telefoonlijn.
        /// </summary>
        public static string strUpdate_MaaktDezeCT2GebruikVanEenAnalogeTelefoonlijn {
            get {
                return ResourceManager.GetString("strUpdate_MaaktDezeCT2GebruikVanEenAnalogeTelefoonlijn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OPMERKING: de mobiele telefonie (GSM) is in beide gevallen beschikbaar..
        /// </summary>
        public static string strUpdate_OPMERKINGDeMobileTelefonieGSMIsInBeideGevallenBeschikbaar {
            get {
                return ResourceManager.GetString("strUpdate_OPMERKINGDeMobileTelefonieGSMIsInBeideGevallenBeschikbaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to via een zogenaamde RJ12-stekker?.
        /// </summary>
        public static string strUpdate_ViaEenZogenaamdeRJ12Stekker {
            get {
                return ResourceManager.GetString("strUpdate_ViaEenZogenaamdeRJ12Stekker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zo ja, dan wordt de software met analoge telefonie geïnstalleerd..
        /// </summary>
        public static string strUpdate_ZoJaDanWordtDeSoftwareMetAnalogeTelefonieGeïnstalleerd {
            get {
                return ResourceManager.GetString("strUpdate_ZoJaDanWordtDeSoftwareMetAnalogeTelefonieGeïnstalleerd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zo nee, dan wordt de software met VoIP (IP-telefonie) geïnstalleerd..
        /// </summary>
        public static string strUpdate_ZoNeeDanWordtDeSoftwareMetVoIPIPTelefonieGeïnstalleerd {
            get {
                return ResourceManager.GetString("strUpdate_ZoNeeDanWordtDeSoftwareMetVoIPIPTelefonieGeïnstalleerd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USSD.
        /// </summary>
        public static string strUSSD {
            get {
                return ResourceManager.GetString("strUSSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.
        /// </summary>
        public static string strV {
            get {
                return ResourceManager.GetString("strV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version.
        /// </summary>
        public static string strVersion {
            get {
                return ResourceManager.GetString("strVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VOICECALL.
        /// </summary>
        public static string strVOICECALL {
            get {
                return ResourceManager.GetString("strVOICECALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoIP.
        /// </summary>
        public static string strVoIP {
            get {
                return ResourceManager.GetString("strVoIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vol.
        /// </summary>
        public static string strVol {
            get {
                return ResourceManager.GetString("strVol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WiFi.
        /// </summary>
        public static string strWiFi {
            get {
                return ResourceManager.GetString("strWiFi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to busy.
        /// </summary>
        public static string tag_busy {
            get {
                return ResourceManager.GetString("tag_busy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INIT.
        /// </summary>
        public static string tagINIT {
            get {
                return ResourceManager.GetString("tagINIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RESTART.
        /// </summary>
        public static string tagRESTART {
            get {
                return ResourceManager.GetString("tagRESTART", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Teamviewer app not found.
        /// </summary>
        public static string Teamviewer_app_not_found {
            get {
                return ResourceManager.GetString("Teamviewer_app_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Teamviewer will be started to give remote help. Continue?.
        /// </summary>
        public static string Teamviewer_will_be_started_to_ {
            get {
                return ResourceManager.GetString("Teamviewer_will_be_started_to_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ct2tempfile.cyacd.
        /// </summary>
        public static string tempFile_Ct2tempfileCyacd {
            get {
                return ResourceManager.GetString("tempFile_Ct2tempfileCyacd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The data you pasted is in the wrong format..
        /// </summary>
        public static string The_data_you_pasted_is_in_the_ {
            get {
                return ResourceManager.GetString("The_data_you_pasted_is_in_the_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The recorded user speech will be cleared. Continue?.
        /// </summary>
        public static string The_recorded_user_speech_will_ {
            get {
                return ResourceManager.GetString("The_recorded_user_speech_will_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The recorded user speech will be overwritten. Continue?.
        /// </summary>
        public static string The_recorded_user_speech_will_0 {
            get {
                return ResourceManager.GetString("The_recorded_user_speech_will_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIMEOUT.
        /// </summary>
        public static string TIMEOUT {
            get {
                return ResourceManager.GetString("TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout during upload.
        /// </summary>
        public static string Timeout_during_upload {
            get {
                return ResourceManager.GetString("Timeout_during_upload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  - Raw data view.
        /// </summary>
        public static string title_RawDataView {
            get {
                return ResourceManager.GetString("title_RawDataView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removing phone numbers.
        /// </summary>
        public static string title_RemovingPhonenumbers {
            get {
                return ResourceManager.GetString("title_RemovingPhonenumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removing transmitters.
        /// </summary>
        public static string title_RemovingTransmitters {
            get {
                return ResourceManager.GetString("title_RemovingTransmitters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total speech memory available: .
        /// </summary>
        public static string Total_speech_memory_available {
            get {
                return ResourceManager.GetString("Total_speech_memory_available", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup configuration.
        /// </summary>
        public static string txt_BackupConfiguration {
            get {
                return ResourceManager.GetString("txt_BackupConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Busy.
        /// </summary>
        public static string txt_Busy {
            get {
                return ResourceManager.GetString("txt_Busy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect.
        /// </summary>
        public static string txt_Connect {
            get {
                return ResourceManager.GetString("txt_Connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected.
        /// </summary>
        public static string txt_Connected {
            get {
                return ResourceManager.GetString("txt_Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detecting.
        /// </summary>
        public static string txt_Detecting {
            get {
                return ResourceManager.GetString("txt_Detecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnect.
        /// </summary>
        public static string txt_Disconnect {
            get {
                return ResourceManager.GetString("txt_Disconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnected.
        /// </summary>
        public static string txt_Disconnected {
            get {
                return ResourceManager.GetString("txt_Disconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnecting.
        /// </summary>
        public static string txt_Disconnecting {
            get {
                return ResourceManager.GetString("txt_Disconnecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Freeze.
        /// </summary>
        public static string txt_Freeze {
            get {
                return ResourceManager.GetString("txt_Freeze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import backup file with user speech.
        /// </summary>
        public static string txt_ImportBackupFileWithUserSpeech {
            get {
                return ResourceManager.GetString("txt_ImportBackupFileWithUserSpeech", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import user speech file with format PCM raw data 8 kHz 16 bit little endian.
        /// </summary>
        public static string txt_ImportUserSpeechFileWithFormatPCMRawData8KHz16BitLittleEndian {
            get {
                return ResourceManager.GetString("txt_ImportUserSpeechFileWithFormatPCMRawData8KHz16BitLittleEndian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialising.
        /// </summary>
        public static string txt_Initialising {
            get {
                return ResourceManager.GetString("txt_Initialising", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUTO.
        /// </summary>
        public static string txt_Interface_AUTO {
            get {
                return ResourceManager.GetString("txt_Interface_AUTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ETH.
        /// </summary>
        public static string txt_Interface_ETH {
            get {
                return ResourceManager.GetString("txt_Interface_ETH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GPRS.
        /// </summary>
        public static string txt_Interface_GPRS {
            get {
                return ResourceManager.GetString("txt_Interface_GPRS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learn.
        /// </summary>
        public static string txt_Learn {
            get {
                return ResourceManager.GetString("txt_Learn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Listening.
        /// </summary>
        public static string txt_Listening {
            get {
                return ResourceManager.GetString("txt_Listening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All phone numbers will be removed. Continue?.
        /// </summary>
        public static string txt_PhonenumberClearAll {
            get {
                return ResourceManager.GetString("txt_PhonenumberClearAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected phone number will be removed. Continue?.
        /// </summary>
        public static string txt_PhonenumberClearSelected {
            get {
                return ResourceManager.GetString("txt_PhonenumberClearSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run.
        /// </summary>
        public static string txt_Run {
            get {
                return ResourceManager.GetString("txt_Run", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sleep de muis over het nummer voor een omschrijving.
        /// </summary>
        public static string txt_SleepDeMuisOverNummerVoorOmschrijving {
            get {
                return ResourceManager.GetString("txt_SleepDeMuisOverNummerVoorOmschrijving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standby.
        /// </summary>
        public static string txt_Standby {
            get {
                return ResourceManager.GetString("txt_Standby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop.
        /// </summary>
        public static string txt_Stop {
            get {
                return ResourceManager.GetString("txt_Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test.
        /// </summary>
        public static string txt_Test {
            get {
                return ResourceManager.GetString("txt_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter added successfully.
        /// </summary>
        public static string txt_TransmitterAddedSuccesfully {
            get {
                return ResourceManager.GetString("txt_TransmitterAddedSuccesfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter already added.
        /// </summary>
        public static string txt_TransmitterAlreadyAdded {
            get {
                return ResourceManager.GetString("txt_TransmitterAlreadyAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All transmitter codes will be cleared. Continue?.
        /// </summary>
        public static string txt_TransmitterClearAllCodes {
            get {
                return ResourceManager.GetString("txt_TransmitterClearAllCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected transmitter code will be cleared. Continue?.
        /// </summary>
        public static string txt_TransmitterClearCode {
            get {
                return ResourceManager.GetString("txt_TransmitterClearCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter OK.
        /// </summary>
        public static string txt_TransmitterOK {
            get {
                return ResourceManager.GetString("txt_TransmitterOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter UNKNOWN.
        /// </summary>
        public static string txt_TransmitterUNKNOWN {
            get {
                return ResourceManager.GetString("txt_TransmitterUNKNOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown error.
        /// </summary>
        public static string Unknown_error {
            get {
                return ResourceManager.GetString("Unknown_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update devices.
        /// </summary>
        public static string Update_devices {
            get {
                return ResourceManager.GetString("Update_devices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to upload.
        /// </summary>
        public static string upload {
            get {
                return ResourceManager.GetString("upload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload aborted by user.
        /// </summary>
        public static string Upload_aborted_by_user {
            get {
                return ResourceManager.GetString("Upload_aborted_by_user", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload speech data.
        /// </summary>
        public static string Upload_speech_data {
            get {
                return ResourceManager.GetString("Upload_speech_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploading speech data.
        /// </summary>
        public static string Uploading_speech_data {
            get {
                return ResourceManager.GetString("Uploading_speech_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploading speech phrases finished.
        /// </summary>
        public static string Uploading_speech_phrases_finis {
            get {
                return ResourceManager.GetString("Uploading_speech_phrases_finis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version: .
        /// </summary>
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waarschuwing.
        /// </summary>
        public static string Waarschuwing {
            get {
                return ResourceManager.GetString("Waarschuwing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting.
        /// </summary>
        public static string Waiting {
            get {
                return ResourceManager.GetString("Waiting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting for bootloader.
        /// </summary>
        public static string Waiting_for_bootloader {
            get {
                return ResourceManager.GetString("Waiting_for_bootloader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting for HID connection.
        /// </summary>
        public static string Waiting_for_HID_connection {
            get {
                return ResourceManager.GetString("Waiting_for_HID_connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting on reconnect.
        /// </summary>
        public static string Waiting_on_reconnect {
            get {
                return ResourceManager.GetString("Waiting_on_reconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wilt u doorgaan?.
        /// </summary>
        public static string Wilt_u_doorgaan {
            get {
                return ResourceManager.GetString("Wilt_u_doorgaan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Writing.
        /// </summary>
        public static string Writing {
            get {
                return ResourceManager.GetString("Writing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Writing.
        /// </summary>
        public static string Writing0 {
            get {
                return ResourceManager.GetString("Writing0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Writing.
        /// </summary>
        public static string Writing1 {
            get {
                return ResourceManager.GetString("Writing1", resourceCulture);
            }
        }
    }
}
