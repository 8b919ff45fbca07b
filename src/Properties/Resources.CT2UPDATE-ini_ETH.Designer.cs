namespace CT2ManagementTool.Properties {
    
    public partial class Resources {
        
        public static string CT2UPDATE_PAYATTENTIONUpdatingIsOnlyPossibleThroughTheUSBPort {
            get {
                return ResourceManager.GetString("CT2UPDATE_PAYATTENTIONUpdatingIsOnlyPossibleThroughTheUSBPort", resourceCulture);
            }
        }
        
        public static string CT2UPDATE_ThereIsANewUpdateAvailableForThisDevice {
            get {
                return ResourceManager.GetString("CT2UPDATE_ThereIsANewUpdateAvailableForThisDevice", resourceCulture);
            }
        }
        
        public static string CT2UPDATE_YouCanUpdateTheSoftwareFromTheProgramOrUpdateTab {
            get {
                return ResourceManager.GetString("CT2UPDATE_YouCanUpdateTheSoftwareFromTheProgramOrUpdateTab", resourceCulture);
            }
        }
        
        public static string CT2VGW_APP_DE_HW2_x_CY8C5868AXI_LP032_SW2_4_x {
            get {
                return ResourceManager.GetString("CT2VGW_APP_DE_HW2_x_CY8C5868AXI_LP032_SW2_4_x", resourceCulture);
            }
        }
        
        public static string CT2VGW_APP_DE_HW2_x_CY8C5868AXI_LP035_SW2_4_x {
            get {
                return ResourceManager.GetString("CT2VGW_APP_DE_HW2_x_CY8C5868AXI_LP035_SW2_4_x", resourceCulture);
            }
        }
        
        public static string CT2VGW_APP_DE_V2_x_CY8C5868AXI_LP032_V2_4_x {
            get {
                return ResourceManager.GetString("CT2VGW_APP_DE_V2_x_CY8C5868AXI_LP032_V2_4_x", resourceCulture);
            }
        }
        
        public static string CT2VGW_APP_DE_V2_x_CY8C5868AXI_LP035_V2_4_x {
            get {
                return ResourceManager.GetString("CT2VGW_APP_DE_V2_x_CY8C5868AXI_LP035_V2_4_x", resourceCulture);
            }
        }
        
        public static string CT2VGW_APP_NL_HW2_x_CY8C5868AXI_LP032_SW2_4_x {
            get {
                return ResourceManager.GetString("CT2VGW_APP_NL_HW2_x_CY8C5868AXI_LP032_SW2_4_x", resourceCulture);
            }
        }
        
        public static string CT2VGW_APP_NL_HW2_x_CY8C5868AXI_LP035_SW2_4_x {
            get {
                return ResourceManager.GetString("CT2VGW_APP_NL_HW2_x_CY8C5868AXI_LP035_SW2_4_x", resourceCulture);
            }
        }
        
        public static string CT2VGW_APP_NL_V2_x_CY8C5868AXI_LP032_V2_4_x {
            get {
                return ResourceManager.GetString("CT2VGW_APP_NL_V2_x_CY8C5868AXI_LP032_V2_4_x", resourceCulture);
            }
        }
        
        public static string CT2VGW_APP_NL_V2_x_CY8C5868AXI_LP035_V2_4_x {
            get {
                return ResourceManager.GetString("CT2VGW_APP_NL_V2_x_CY8C5868AXI_LP035_V2_4_x", resourceCulture);
            }
        }
        
        public static string culture_code_DE {
            get {
                return ResourceManager.GetString("culture_code_DE", resourceCulture);
            }
        }
        
        public static string culture_code_EN {
            get {
                return ResourceManager.GetString("culture_code_EN", resourceCulture);
            }
        }
        
        public static string culture_code_FR {
            get {
                return ResourceManager.GetString("culture_code_FR", resourceCulture);
            }
        }
        
        public static string culture_code_NL {
            get {
                return ResourceManager.GetString("culture_code_NL", resourceCulture);
            }
        }
        
        public static string culture_DeDE {
            get {
                return ResourceManager.GetString("culture_DeDE", resourceCulture);
            }
        }
        
        public static string culture_EnUS {
            get {
                return ResourceManager.GetString("culture_EnUS", resourceCulture);
            }
        }
        
        public static string culture_FrFR {
            get {
                return ResourceManager.GetString("culture_FrFR", resourceCulture);
            }
        }
        
        public static string culture_NlNL {
            get {
                return ResourceManager.GetString("culture_NlNL", resourceCulture);
            }
        }
        
        public static string Valsavan_CT2_Master {
            get {
                return ResourceManager.GetString("Valsavan_CT2_Master", resourceCulture);
            }
        }
        
        public static string Valsavan_CT2_Personen_Hulproep {
            get {
                return ResourceManager.GetString("Valsavan_CT2_Personen_Hulproep", resourceCulture);
            }
        }
        
        public static string Valsavan_CT2_Slave {
            get {
                return ResourceManager.GetString("Valsavan_CT2_Slave", resourceCulture);
            }
        }
        
        public static string De_volgende_configuratie_wordt {
            get {
                return ResourceManager.GetString("De_volgende_configuratie_wordt", resourceCulture);
            }
        }
        
        public static string Detecting {
            get {
                return ResourceManager.GetString("Detecting", resourceCulture);
            }
        }
        
        public static string Detecting_device_s {
            get {
                return ResourceManager.GetString("Detecting_device_s", resourceCulture);
            }
        }
        
        public static string Detecting_device_s_with_no_fir {
            get {
                return ResourceManager.GetString("Detecting_device_s_with_no_fir", resourceCulture);
            }
        }
        
        public static string Device_with_no_firmware_detect {
            get {
                return ResourceManager.GetString("Device_with_no_firmware_detect", resourceCulture);
            }
        }
        
        public static string Dicht {
            get {
                return ResourceManager.GetString("Dicht", resourceCulture);
            }
        }
        
        public static string dir_AutoSave {
            get {
                return ResourceManager.GetString("dir_AutoSave", resourceCulture);
            }
        }
        
        public static string Discharging {
            get {
                return ResourceManager.GetString("Discharging", resourceCulture);
            }
        }
        
        public static string Disconnect {
            get {
                return ResourceManager.GetString("Disconnect", resourceCulture);
            }
        }
        
        public static string Disconnected {
            get {
                return ResourceManager.GetString("Disconnected", resourceCulture);
            }
        }
        
        public static string DoYouWantToKeepThisConnection {
            get {
                return ResourceManager.GetString("DoYouWantToKeepThisConnection", resourceCulture);
            }
        }
        
        public static string Draagcontrole {
            get {
                return ResourceManager.GetString("Draagcontrole", resourceCulture);
            }
        }
        
        public static string Drag_the_mouse_over_the_number {
            get {
                return ResourceManager.GetString("Drag_the_mouse_over_the_number", resourceCulture);
            }
        }
        
        public static string Er_is_geen_configuratie_gesele {
            get {
                return ResourceManager.GetString("Er_is_geen_configuratie_gesele", resourceCulture);
            }
        }
        
        public static string Erase {
            get {
                return ResourceManager.GetString("Erase", resourceCulture);
            }
        }
        
        public static string erase_memory {
            get {
                return ResourceManager.GetString("erase_memory", resourceCulture);
            }
        }
        
        public static string Erasing_speech_memory {
            get {
                return ResourceManager.GetString("Erasing_speech_memory", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string ERROR_aborted {
            get {
                return ResourceManager.GetString("ERROR_aborted", resourceCulture);
            }
        }
        
        public static string ERROR_Backup_user_speech_FAILE {
            get {
                return ResourceManager.GetString("ERROR_Backup_user_speech_FAILE", resourceCulture);
            }
        }
        
        public static string Error_Battery_fail {
            get {
                return ResourceManager.GetString("Error_Battery_fail", resourceCulture);
            }
        }
        
        public static string ERROR_Check_Security_Key {
            get {
                return ResourceManager.GetString("ERROR_Check_Security_Key", resourceCulture);
            }
        }
        
        public static string ERROR_Communication_Error {
            get {
                return ResourceManager.GetString("ERROR_Communication_Error", resourceCulture);
            }
        }
        
        public static string ERROR_Could_not_connect_to_boo {
            get {
                return ResourceManager.GetString("ERROR_Could_not_connect_to_boo", resourceCulture);
            }
        }
        
        public static string ERROR_Device_ID_Not_Matching {
            get {
                return ResourceManager.GetString("ERROR_Device_ID_Not_Matching", resourceCulture);
            }
        }
        
        public static string ERROR_Device_not_connected_any {
            get {
                return ResourceManager.GetString("ERROR_Device_not_connected_any", resourceCulture);
            }
        }
        
        public static string ERROR_during_uploading {
            get {
                return ResourceManager.GetString("ERROR_during_uploading", resourceCulture);
            }
        }
        
        public static string Error_during_writing_Command {
            get {
                return ResourceManager.GetString("Error_during_writing_Command", resourceCulture);
            }
        }
        
        public static string ERROR_in_command {
            get {
                return ResourceManager.GetString("ERROR_in_command", resourceCulture);
            }
        }
        
        public static string ERROR_in_data_file {
            get {
                return ResourceManager.GetString("ERROR_in_data_file", resourceCulture);
            }
        }
        
        public static string ERROR_memory_error {
            get {
                return ResourceManager.GetString("ERROR_memory_error", resourceCulture);
            }
        }
        
        public static string ERROR_No_device_found {
            get {
                return ResourceManager.GetString("ERROR_No_device_found", resourceCulture);
            }
        }
        
        public static string ERROR_Program_failed {
            get {
                return ResourceManager.GetString("ERROR_Program_failed", resourceCulture);
            }
        }
        
        public static string ERROR_reading_configuration_sk {
            get {
                return ResourceManager.GetString("ERROR_reading_configuration_sk", resourceCulture);
            }
        }
        
        public static string Error_reading_file {
            get {
                return ResourceManager.GetString("Error_reading_file", resourceCulture);
            }
        }
        
        public static string ERROR_timeout {
            get {
                return ResourceManager.GetString("ERROR_timeout", resourceCulture);
            }
        }
        
        public static string ERROR_unknown {
            get {
                return ResourceManager.GetString("ERROR_unknown", resourceCulture);
            }
        }
        
        public static string ERROR_Unkonwn_or_unsupported_d {
            get {
                return ResourceManager.GetString("ERROR_Unkonwn_or_unsupported_d", resourceCulture);
            }
        }
        
        public static string ERROR_Unsupported_device_found {
            get {
                return ResourceManager.GetString("ERROR_Unsupported_device_found", resourceCulture);
            }
        }
        
        public static string ERROR_Unsupported_device_skipp {
            get {
                return ResourceManager.GetString("ERROR_Unsupported_device_skipp", resourceCulture);
            }
        }
        
        public static string ERROR0 {
            get {
                return ResourceManager.GetString("ERROR0", resourceCulture);
            }
        }
        
        public static string Error1 {
            get {
                return ResourceManager.GetString("Error1", resourceCulture);
            }
        }
        
        public static string ERROR2 {
            get {
                return ResourceManager.GetString("ERROR2", resourceCulture);
            }
        }
        
        public static string ERROR3 {
            get {
                return ResourceManager.GetString("ERROR3", resourceCulture);
            }
        }
        
        public static string ext_ccf {
            get {
                return ResourceManager.GetString("ext_ccf", resourceCulture);
            }
        }
        
        public static string ext_csv {
            get {
                return ResourceManager.GetString("ext_csv", resourceCulture);
            }
        }
        
        public static string ext_cyacd {
            get {
                return ResourceManager.GetString("ext_cyacd", resourceCulture);
            }
        }
        
        public static string ext_dat {
            get {
                return ResourceManager.GetString("ext_dat", resourceCulture);
            }
        }
        
        public static string ext_ini {
            get {
                return ResourceManager.GetString("ext_ini", resourceCulture);
            }
        }
        
        public static string ext_pcm {
            get {
                return ResourceManager.GetString("ext_pcm", resourceCulture);
            }
        }
        
        public static string ext_wav {
            get {
                return ResourceManager.GetString("ext_wav", resourceCulture);
            }
        }
        
        public static string ext_xml {
            get {
                return ResourceManager.GetString("ext_xml", resourceCulture);
            }
        }
        
        public static string fileName_Ct2UpdateReportCsv {
            get {
                return ResourceManager.GetString("fileName_Ct2UpdateReportCsv", resourceCulture);
            }
        }
        
        public static string filter_CCF_files {
            get {
                return ResourceManager.GetString("filter_CCF_files", resourceCulture);
            }
        }
        
        public static string filter_CSV_files {
            get {
                return ResourceManager.GetString("filter_CSV_files", resourceCulture);
            }
        }
        
        public static string filter_CYACD_files {
            get {
                return ResourceManager.GetString("filter_CYACD_files", resourceCulture);
            }
        }
        
        public static string filter_DAT_files {
            get {
                return ResourceManager.GetString("filter_DAT_files", resourceCulture);
            }
        }
        
        public static string filter_PCM_files {
            get {
                return ResourceManager.GetString("filter_PCM_files", resourceCulture);
            }
        }
        
        public static string filter_XML_files {
            get {
                return ResourceManager.GetString("filter_XML_files", resourceCulture);
            }
        }
        
        public static string Finished {
            get {
                return ResourceManager.GetString("Finished", resourceCulture);
            }
        }
        
        public static string Finished_updating {
            get {
                return ResourceManager.GetString("Finished_updating", resourceCulture);
            }
        }
        
        public static string Finished_updating_device_s {
            get {
                return ResourceManager.GetString("Finished_updating_device_s", resourceCulture);
            }
        }
        
        public static string Finished_uploading {
            get {
                return ResourceManager.GetString("Finished_uploading", resourceCulture);
            }
        }
        
        public static string Finished0 {
            get {
                return ResourceManager.GetString("Finished0", resourceCulture);
            }
        }
        
        public static string Firmware_upload {
            get {
                return ResourceManager.GetString("Firmware_upload", resourceCulture);
            }
        }
        
        public static string format_hex_X8 {
            get {
                return ResourceManager.GetString("format_hex_X8", resourceCulture);
            }
        }
        
        public static string Found {
            get {
                return ResourceManager.GetString("Found", resourceCulture);
            }
        }
        
        public static string frmMain_m_lastXmlDirectory_default {
            get {
                return ResourceManager.GetString("frmMain_m_lastXmlDirectory_default", resourceCulture);
            }
        }
        
        public static string GSM_STAT_GPRS_FAILED {
            get {
                return ResourceManager.GetString("GSM_STAT_GPRS_FAILED", resourceCulture);
            }
        }
        
        public static string GSM_STAT_NETWORK_LOST {
            get {
                return ResourceManager.GetString("GSM_STAT_NETWORK_LOST", resourceCulture);
            }
        }
        
        public static string GSM_STAT_NO_SIMCARD {
            get {
                return ResourceManager.GetString("GSM_STAT_NO_SIMCARD", resourceCulture);
            }
        }
        
        public static string GSM_STAT_OK {
            get {
                return ResourceManager.GetString("GSM_STAT_OK", resourceCulture);
            }
        }
        
        public static string GSM_STAT_PINCODE_WRONG {
            get {
                return ResourceManager.GetString("GSM_STAT_PINCODE_WRONG", resourceCulture);
            }
        }
        
        public static string GSM_STAT_PUKCODE_REQUIRED {
            get {
                return ResourceManager.GetString("GSM_STAT_PUKCODE_REQUIRED", resourceCulture);
            }
        }
        
        public static string GSM_STAT_REGISTRATION_DENIED {
            get {
                return ResourceManager.GetString("GSM_STAT_REGISTRATION_DENIED", resourceCulture);
            }
        }
        
        public static string GSM_STAT_SUPPLY_ERROR {
            get {
                return ResourceManager.GetString("GSM_STAT_SUPPLY_ERROR", resourceCulture);
            }
        }
        
        public static string GSM_STAT_TIMEOUT {
            get {
                return ResourceManager.GetString("GSM_STAT_TIMEOUT", resourceCulture);
            }
        }
        
        public static string GSM_STAT_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("GSM_STAT_UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        public static string GSM_STATE_ANSWER {
            get {
                return ResourceManager.GetString("GSM_STATE_ANSWER", resourceCulture);
            }
        }
        
        public static string GSM_STATE_AUTHSTATE {
            get {
                return ResourceManager.GetString("GSM_STATE_AUTHSTATE", resourceCulture);
            }
        }
        
        public static string GSM_STATE_CALL_DISABLE {
            get {
                return ResourceManager.GetString("GSM_STATE_CALL_DISABLE", resourceCulture);
            }
        }
        
        public static string GSM_STATE_CALL_ENABLE {
            get {
                return ResourceManager.GetString("GSM_STATE_CALL_ENABLE", resourceCulture);
            }
        }
        
        public static string GSM_STATE_CALLTEST {
            get {
                return ResourceManager.GetString("GSM_STATE_CALLTEST", resourceCulture);
            }
        }
        
        public static string GSM_STATE_CONFIG {
            get {
                return ResourceManager.GetString("GSM_STATE_CONFIG", resourceCulture);
            }
        }
        
        public static string GSM_STATE_CONNECTED {
            get {
                return ResourceManager.GetString("GSM_STATE_CONNECTED", resourceCulture);
            }
        }
        
        public static string GSM_STATE_DEBUG {
            get {
                return ResourceManager.GetString("GSM_STATE_DEBUG", resourceCulture);
            }
        }
        
        public static string GSM_STATE_DIAL {
            get {
                return ResourceManager.GetString("GSM_STATE_DIAL", resourceCulture);
            }
        }
        
        public static string GSM_STATE_ECHO_OFF {
            get {
                return ResourceManager.GetString("GSM_STATE_ECHO_OFF", resourceCulture);
            }
        }
        
        public static string GSM_STATE_ECHO_ON {
            get {
                return ResourceManager.GetString("GSM_STATE_ECHO_ON", resourceCulture);
            }
        }
        
        public static string GSM_STATE_ERROR {
            get {
                return ResourceManager.GetString("GSM_STATE_ERROR", resourceCulture);
            }
        }
        
        public static string GSM_STATE_FOTA_CHECK {
            get {
                return ResourceManager.GetString("GSM_STATE_FOTA_CHECK", resourceCulture);
            }
        }
        
        public static string GSM_STATE_FOTA_UPDATE {
            get {
                return ResourceManager.GetString("GSM_STATE_FOTA_UPDATE", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_APN {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_APN", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_CHECK {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_CHECK", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_CIPSTATUS_INITIAL {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_CIPSTATUS_INITIAL", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_CIPSTATUS_START {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_CIPSTATUS_START", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_CONFIG {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_CONFIG", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_DISCONNECT {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_DISCONNECT", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_ERROR {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_ERROR", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_LOCAL_IP {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_LOCAL_IP", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_START {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_START", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_TCP_CONNECT {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_TCP_CONNECT", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_TCP_SEND {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_TCP_SEND", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_TCPDATACONN {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_TCPDATACONN", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_TCPDATAMODE {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_TCPDATAMODE", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_UDP_CONNECT {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_UDP_CONNECT", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_UDP_SEND {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_UDP_SEND", resourceCulture);
            }
        }
        
        public static string GSM_STATE_GPRS_UDP_SEND_FIXED {
            get {
                return ResourceManager.GetString("GSM_STATE_GPRS_UDP_SEND_FIXED", resourceCulture);
            }
        }
        
        public static string GSM_STATE_HANGUP {
            get {
                return ResourceManager.GetString("GSM_STATE_HANGUP", resourceCulture);
            }
        }
        
        public static string GSM_STATE_MICLEVEL {
            get {
                return ResourceManager.GetString("GSM_STATE_MICLEVEL", resourceCulture);
            }
        }
        
        public static string GSM_STATE_PIN {
            get {
                return ResourceManager.GetString("GSM_STATE_PIN", resourceCulture);
            }
        }
        
        public static string GSM_STATE_PUK {
            get {
                return ResourceManager.GetString("GSM_STATE_PUK", resourceCulture);
            }
        }
        
        public static string GSM_STATE_PWRUP {
            get {
                return ResourceManager.GetString("GSM_STATE_PWRUP", resourceCulture);
            }
        }
        
        public static string GSM_STATE_READY {
            get {
                return ResourceManager.GetString("GSM_STATE_READY", resourceCulture);
            }
        }
        
        public static string GSM_STATE_REGCHK {
            get {
                return ResourceManager.GetString("GSM_STATE_REGCHK", resourceCulture);
            }
        }
        
        public static string GSM_STATE_RESET {
            get {
                return ResourceManager.GetString("GSM_STATE_RESET", resourceCulture);
            }
        }
        
        public static string GSM_STATE_RFTEST {
            get {
                return ResourceManager.GetString("GSM_STATE_RFTEST", resourceCulture);
            }
        }
        
        public static string GSM_STATE_SMS {
            get {
                return ResourceManager.GetString("GSM_STATE_SMS", resourceCulture);
            }
        }
        
        public static string GSM_STATE_TRANSPARENT {
            get {
                return ResourceManager.GetString("GSM_STATE_TRANSPARENT", resourceCulture);
            }
        }
        
        public static string GSMFirmwareCheck_text1 {
            get {
                return ResourceManager.GetString("GSMFirmwareCheck_text1", resourceCulture);
            }
        }
        
        public static string GSMFirmwareCheck_text2 {
            get {
                return ResourceManager.GetString("GSMFirmwareCheck_text2", resourceCulture);
            }
        }
        
        public static string GSMFirmwareCheck_text3 {
            get {
                return ResourceManager.GetString("GSMFirmwareCheck_text3", resourceCulture);
            }
        }
        
        public static string GSMFirmwareCheck_text4 {
            get {
                return ResourceManager.GetString("GSMFirmwareCheck_text4", resourceCulture);
            }
        }
        
        public static string GSMFirmwareCheck_text5 {
            get {
                return ResourceManager.GetString("GSMFirmwareCheck_text5", resourceCulture);
            }
        }
        
        public static string GSMFirmwareCheck_text6 {
            get {
                return ResourceManager.GetString("GSMFirmwareCheck_text6", resourceCulture);
            }
        }
        
        public static string GSMFirmwareCheck_text7 {
            get {
                return ResourceManager.GetString("GSMFirmwareCheck_text7", resourceCulture);
            }
        }
        
        public static string GsmModuleFirmwarePatch_text1 {
            get {
                return ResourceManager.GetString("GsmModuleFirmwarePatch_text1", resourceCulture);
            }
        }
        
        public static string GsmModuleFirmwarePatch_text2 {
            get {
                return ResourceManager.GetString("GsmModuleFirmwarePatch_text2", resourceCulture);
            }
        }
        
        public static string GsmModuleFirmwarePatch_text3 {
            get {
                return ResourceManager.GetString("GsmModuleFirmwarePatch_text3", resourceCulture);
            }
        }
        
        public static string GsmModuleFirmwarePatch_text4 {
            get {
                return ResourceManager.GetString("GsmModuleFirmwarePatch_text4", resourceCulture);
            }
        }
        
        public static string GsmModuleFirmwarePatch_text5 {
            get {
                return ResourceManager.GetString("GsmModuleFirmwarePatch_text5", resourceCulture);
            }
        }
        
        public static string header_TimestampDeviceIDTypeVersionAddresCodeFriendlyNameHwOptionsRN {
            get {
                return ResourceManager.GetString("header_TimestampDeviceIDTypeVersionAddresCodeFriendlyNameHwOptionsRN", resourceCulture);
            }
        }
        
        public static string header_TimestampReportDeviceIDTypeVersionAddresCodeFriendlyNameHwOptionsRN {
            get {
                return ResourceManager.GetString("header_TimestampReportDeviceIDTypeVersionAddresCodeFriendlyNameHwOptionsRN", resourceCulture);
            }
        }
        
        public static string Hersteld {
            get {
                return ResourceManager.GetString("Hersteld", resourceCulture);
            }
        }
        
        public static string Hersteld0 {
            get {
                return ResourceManager.GetString("Hersteld0", resourceCulture);
            }
        }
        
        public static string Hersteld1 {
            get {
                return ResourceManager.GetString("Hersteld1", resourceCulture);
            }
        }
        
        public static string High {
            get {
                return ResourceManager.GetString("High", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon icon_Valsavan {
            get {
                object obj = ResourceManager.GetObject("icon_Valsavan", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string idle {
            get {
                return ResourceManager.GetString("idle", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap img_Connected {
            get {
                object obj = ResourceManager.GetObject("img_Connected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap img_ConnectedBusy {
            get {
                object obj = ResourceManager.GetObject("img_ConnectedBusy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap img_Disconnected {
            get {
                object obj = ResourceManager.GetObject("img_Disconnected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap img_Filemode {
            get {
                object obj = ResourceManager.GetObject("img_Filemode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap img_Listening {
            get {
                object obj = ResourceManager.GetObject("img_Listening", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap img_Writing {
            get {
                object obj = ResourceManager.GetObject("img_Writing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ini_AckResetCode {
            get {
                return ResourceManager.GetString("ini_AckResetCode", resourceCulture);
            }
        }
        
        public static string ini_AddressCode {
            get {
                return ResourceManager.GetString("ini_AddressCode", resourceCulture);
            }
        }
        
        public static string ini_AliveCheck {
            get {
                return ResourceManager.GetString("ini_AliveCheck", resourceCulture);
            }
        }
        
        public static string ini_APNaccount {
            get {
                return ResourceManager.GetString("ini_APNaccount", resourceCulture);
            }
        }
        
        public static string ini_APNname {
            get {
                return ResourceManager.GetString("ini_APNname", resourceCulture);
            }
        }
        
        public static string ini_APNpassword {
            get {
                return ResourceManager.GetString("ini_APNpassword", resourceCulture);
            }
        }
        
        public static string ini_AppComPort {
            get {
                return ResourceManager.GetString("ini_AppComPort", resourceCulture);
            }
        }
        
        public static string ini_AppCulture {
            get {
                return ResourceManager.GetString("ini_AppCulture", resourceCulture);
            }
        }
        
        public static string ini_AppLanguage {
            get {
                return ResourceManager.GetString("ini_AppLanguage", resourceCulture);
            }
        }
        
        public static string ini_AppLastRun {
            get {
                return ResourceManager.GetString("ini_AppLastRun", resourceCulture);
            }
        }
        
        public static string ini_AppSecurityLevel {
            get {
                return ResourceManager.GetString("ini_AppSecurityLevel", resourceCulture);
            }
        }
        
        public static string ini_AppSelectedConfiguration {
            get {
                return ResourceManager.GetString("ini_AppSelectedConfiguration", resourceCulture);
            }
        }
        
        public static string ini_AppSettingsLocation {
            get {
                return ResourceManager.GetString("ini_AppSettingsLocation", resourceCulture);
            }
        }
        
        public static string ini_AppVersion {
            get {
                return ResourceManager.GetString("ini_AppVersion", resourceCulture);
            }
        }
        
        public static string ini_AutoBackup {
            get {
                return ResourceManager.GetString("ini_AutoBackup", resourceCulture);
            }
        }
        
        public static string ini_AutoConnectComPorts {
            get {
                return ResourceManager.GetString("ini_AutoConnectComPorts", resourceCulture);
            }
        }
        
        public static string ini_AutoConnectTcpPorts {
            get {
                return ResourceManager.GetString("ini_AutoConnectTcpPorts", resourceCulture);
            }
        }
        
        public static string ini_AutoUpdate {
            get {
                return ResourceManager.GetString("ini_AutoUpdate", resourceCulture);
            }
        }
        
        public static string ini_CFG {
            get {
                return ResourceManager.GetString("ini_CFG", resourceCulture);
            }
        }
        
        public static string ini_CONFIG {
            get {
                return ResourceManager.GetString("ini_CONFIG", resourceCulture);
            }
        }
        
        public static string ini_ConfigFile {
            get {
                return ResourceManager.GetString("ini_ConfigFile", resourceCulture);
            }
        }
        
        public static string ini_DestinationInterfaces {
            get {
                return ResourceManager.GetString("ini_DestinationInterfaces", resourceCulture);
            }
        }
        
        public static string ini_DestinationIpAddresses {
            get {
                return ResourceManager.GetString("ini_DestinationIpAddresses", resourceCulture);
            }
        }
        
        public static string ini_DestinationIpPortNumbers {
            get {
                return ResourceManager.GetString("ini_DestinationIpPortNumbers", resourceCulture);
            }
        }
        
        public static string ini_DestinationPhonenumbers {
            get {
                return ResourceManager.GetString("ini_DestinationPhonenumbers", resourceCulture);
            }
        }
        
        public static string ini_DestinationProtocols {
            get {
                return ResourceManager.GetString("ini_DestinationProtocols", resourceCulture);
            }
        }
        
        public static string ini_DestinationTimouts {
            get {
                return ResourceManager.GetString("ini_DestinationTimouts", resourceCulture);
            }
        }
        
        public static string ini_DetectComPorts {
            get {
                return ResourceManager.GetString("ini_DetectComPorts", resourceCulture);
            }
        }
        
        public static string ini_DetectMode {
            get {
                return ResourceManager.GetString("ini_DetectMode", resourceCulture);
            }
        }
        
        public static string ini_DetectTcpPorts {
            get {
                return ResourceManager.GetString("ini_DetectTcpPorts", resourceCulture);
            }
        }
        
        public static string ini_ETHdnsserver {
            get {
                return ResourceManager.GetString("ini_ETHdnsserver", resourceCulture);
            }
        }
        
        public static string ini_Ethernet {
            get {
                return ResourceManager.GetString("ini_Ethernet", resourceCulture);
            }
        }
        
        public static string ini_ETHgateway {
            get {
                return ResourceManager.GetString("ini_ETHgateway", resourceCulture);
            }
        }
        
        public static string ini_ETHipaddress {
            get {
                return ResourceManager.GetString("ini_ETHipaddress", resourceCulture);
            }
        }
    }
}
