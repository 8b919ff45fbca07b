namespace CT2ManagementTool.Properties {
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to FirmwareFile.
        /// </summary>
        public static string ini_FirmwareFile {
            get {
                return ResourceManager.GetString("ini_FirmwareFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FirmwareFileForUpdate.
        /// </summary>
        public static string ini_FirmwareFileForUpdate {
            get {
                return ResourceManager.GetString("ini_FirmwareFileForUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GLOBAL.
        /// </summary>
        public static string ini_GLOBAL {
            get {
                return ResourceManager.GetString("ini_GLOBAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFO.
        /// </summary>
        public static string ini_INFO {
            get {
                return ResourceManager.GetString("ini_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IpAddress_aaa.
        /// </summary>
        public static string ini_IpAddress_aaa {
            get {
                return ResourceManager.GetString("ini_IpAddress_aaa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IpAddress_bbb.
        /// </summary>
        public static string ini_IpAddress_bbb {
            get {
                return ResourceManager.GetString("ini_IpAddress_bbb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IpAddress_ccc.
        /// </summary>
        public static string ini_IpAddress_ccc {
            get {
                return ResourceManager.GetString("ini_IpAddress_ccc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ServerIpAddress.
        /// </summary>
        public static string ini_ServerIpAddress {
            get {
                return ResourceManager.GetString("ini_ServerIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ServerPortNumber.
        /// </summary>
        public static string ini_ServerPortNumber {
            get {
                return ResourceManager.GetString("ini_ServerPortNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ServerRemoteInterface.
        /// </summary>
        public static string ini_ServerRemoteInterface {
            get {
                return ResourceManager.GetString("ini_ServerRemoteInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SpeechFile.
        /// </summary>
        public static string ini_SpeechFile {
            get {
                return ResourceManager.GetString("ini_SpeechFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SpeechFileForUpdate.
        /// </summary>
        public static string ini_SpeechFileForUpdate {
            get {
                return ResourceManager.GetString("ini_SpeechFileForUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to StartTcpListener.
        /// </summary>
        public static string ini_StartTcpListener {
            get {
                return ResourceManager.GetString("ini_StartTcpListener", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialise.
        /// </summary>
        public static string Initialise {
            get {
                return ResourceManager.GetString("Initialise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid path selected.
        /// </summary>
        public static string Invalid_path_selected {
            get {
                return ResourceManager.GetString("Invalid_path_selected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language: .
        /// </summary>
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading.
        /// </summary>
        public static string Loading {
            get {
                return ResourceManager.GetString("Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading speech phrases.
        /// </summary>
        public static string Loading_speech_phrases {
            get {
                return ResourceManager.GetString("Loading_speech_phrases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  - LOCKED: the configuration is locked.
        /// </summary>
        public static string LOCKED_warning_text {
            get {
                return ResourceManager.GetString("LOCKED_warning_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        public static string Low {
            get {
                return ResourceManager.GetString("Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MEMERROR.
        /// </summary>
        public static string MEMERROR {
            get {
                return ResourceManager.GetString("MEMERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory error during upload.
        /// </summary>
        public static string Memory_error_during_upload {
            get {
                return ResourceManager.GetString("Memory_error_during_upload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device check.
        /// </summary>
        public static string MENU_DeviceCheck {
            get {
                return ResourceManager.GetString("MENU_DeviceCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GSM signal strength.
        /// </summary>
        public static string MENU_GsmSignalStrength {
            get {
                return ResourceManager.GetString("MENU_GsmSignalStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multilisten on.
        /// </summary>
        public static string MENU_MultilistenOn {
            get {
                return ResourceManager.GetString("MENU_MultilistenOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination number failed.
        /// </summary>
        public static string MENU_RESULT_DestinationNumberFailed {
            get {
                return ResourceManager.GetString("MENU_RESULT_DestinationNumberFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination number OK.
        /// </summary>
        public static string MENU_RESULT_DestinationNumberOk {
            get {
                return ResourceManager.GetString("MENU_RESULT_DestinationNumberOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination number started.
        /// </summary>
        public static string MENU_RESULT_DestinationNumberStarted {
            get {
                return ResourceManager.GetString("MENU_RESULT_DestinationNumberStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erase finished.
        /// </summary>
        public static string MENU_RESULT_EraseFinished {
            get {
                return ResourceManager.GetString("MENU_RESULT_EraseFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excellent signal.
        /// </summary>
        public static string MENU_RESULT_ExcelentSignal {
            get {
                return ResourceManager.GetString("MENU_RESULT_ExcelentSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Good signal.
        /// </summary>
        public static string MENU_RESULT_GoodSignal {
            get {
                return ResourceManager.GetString("MENU_RESULT_GoodSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No signal.
        /// </summary>
        public static string MENU_RESULT_NoSignal {
            get {
                return ResourceManager.GetString("MENU_RESULT_NoSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reasonable signal.
        /// </summary>
        public static string MENU_RESULT_ReasonableSignal {
            get {
                return ResourceManager.GetString("MENU_RESULT_ReasonableSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove finished.
        /// </summary>
        public static string MENU_RESULT_RemoveFinished {
            get {
                return ResourceManager.GetString("MENU_RESULT_RemoveFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Started.
        /// </summary>
        public static string MENU_RESULT_Started {
            get {
                return ResourceManager.GetString("MENU_RESULT_Started", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopped.
        /// </summary>
        public static string MENU_RESULT_Stopped {
            get {
                return ResourceManager.GetString("MENU_RESULT_Stopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switched on.
        /// </summary>
        public static string MENU_RESULT_SwitchedOn {
            get {
                return ResourceManager.GetString("MENU_RESULT_SwitchedOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitters learned.
        /// </summary>
        public static string MENU_RESULT_TransmittersLearned {
            get {
                return ResourceManager.GetString("MENU_RESULT_TransmittersLearned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string MENU_RESULT_Unknown {
            get {
                return ResourceManager.GetString("MENU_RESULT_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weak signal.
        /// </summary>
        public static string MENU_RESULT_WaekSignal {
            get {
                return ResourceManager.GetString("MENU_RESULT_WaekSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter erase.
        /// </summary>
        public static string MENU_TransmitterErase {
            get {
                return ResourceManager.GetString("MENU_TransmitterErase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter learn.
        /// </summary>
        public static string MENU_TransmitterLearn {
            get {
                return ResourceManager.GetString("MENU_TransmitterLearn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter test.
        /// </summary>
        public static string MENU_TransmitterTest {
            get {
                return ResourceManager.GetString("MENU_TransmitterTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User speech listen.
        /// </summary>
        public static string MENU_UserspeechListen {
            get {
                return ResourceManager.GetString("MENU_UserspeechListen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User speech record.
        /// </summary>
        public static string MENU_UserspeechRecord {
            get {
                return ResourceManager.GetString("MENU_UserspeechRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User speech remove.
        /// </summary>
        public static string MENU_UserspeechRemove {
            get {
                return ResourceManager.GetString("MENU_UserspeechRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absent.
        /// </summary>
        public static string MESSAGE_Absent {
            get {
                return ResourceManager.GetString("MESSAGE_Absent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absent startup.
        /// </summary>
        public static string MESSAGE_AbsentStartup {
            get {
                return ResourceManager.GetString("MESSAGE_AbsentStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm aborted.
        /// </summary>
        public static string MESSAGE_AlarmAborted {
            get {
                return ResourceManager.GetString("MESSAGE_AlarmAborted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm answer no SL.
        /// </summary>
        public static string MESSAGE_AlarmAnswerNoSL {
            get {
                return ResourceManager.GetString("MESSAGE_AlarmAnswerNoSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm answer SL.
        /// </summary>
        public static string MESSAGE_AlarmAnswerSL {
            get {
                return ResourceManager.GetString("MESSAGE_AlarmAnswerSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm extern.
        /// </summary>
        public static string MESSAGE_AlarmExtern {
            get {
                return ResourceManager.GetString("MESSAGE_AlarmExtern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm extern startup.
        /// </summary>
        public static string MESSAGE_AlarmExternStartup {
            get {
                return ResourceManager.GetString("MESSAGE_AlarmExternStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm finished.
        /// </summary>
        public static string MESSAGE_AlarmFinished {
            get {
                return ResourceManager.GetString("MESSAGE_AlarmFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm health startup.
        /// </summary>
        public static string MESSAGE_AlarmHealthStartup {
            get {
                return ResourceManager.GetString("MESSAGE_AlarmHealthStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm key startup.
        /// </summary>
        public static string MESSAGE_AlarmKeyStartup {
            get {
                return ResourceManager.GetString("MESSAGE_AlarmKeyStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm stopped.
        /// </summary>
        public static string MESSAGE_AlarmStopped {
            get {
                return ResourceManager.GetString("MESSAGE_AlarmStopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm transmitter startup.
        /// </summary>
        public static string MESSAGE_AlarmTransmitterStartup {
            get {
                return ResourceManager.GetString("MESSAGE_AlarmTransmitterStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm transmitter wander startup.
        /// </summary>
        public static string MESSAGE_AlarmTransmitterWanderStartup {
            get {
                return ResourceManager.GetString("MESSAGE_AlarmTransmitterWanderStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assist arrived local.
        /// </summary>
        public static string MESSAGE_AssistArrivedLocal {
            get {
                return ResourceManager.GetString("MESSAGE_AssistArrivedLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assist call.
        /// </summary>
        public static string MESSAGE_AssistCall {
            get {
                return ResourceManager.GetString("MESSAGE_AssistCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assist call local.
        /// </summary>
        public static string MESSAGE_AssistCallLocal {
            get {
                return ResourceManager.GetString("MESSAGE_AssistCallLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Burglary.
        /// </summary>
        public static string MESSAGE_Burgarly {
            get {
                return ResourceManager.GetString("MESSAGE_Burgarly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm arrival.
        /// </summary>
        public static string MESSAGE_ConfirmArrival {
            get {
                return ResourceManager.GetString("MESSAGE_ConfirmArrival", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm departure.
        /// </summary>
        public static string MESSAGE_ConfirmDeparture {
            get {
                return ResourceManager.GetString("MESSAGE_ConfirmDeparture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination error.
        /// </summary>
        public static string MESSAGE_DestinationError {
            get {
                return ResourceManager.GetString("MESSAGE_DestinationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do service call.
        /// </summary>
        public static string MESSAGE_DoServiceCall {
            get {
                return ResourceManager.GetString("MESSAGE_DoServiceCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extern.
        /// </summary>
        public static string MESSAGE_Extern {
            get {
                return ResourceManager.GetString("MESSAGE_Extern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extern startup.
        /// </summary>
        public static string MESSAGE_ExternStartup {
            get {
                return ResourceManager.GetString("MESSAGE_ExternStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire.
        /// </summary>
        public static string MESSAGE_Fire {
            get {
                return ResourceManager.GetString("MESSAGE_Fire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Health control.
        /// </summary>
        public static string MESSAGE_HealthControl {
            get {
                return ResourceManager.GetString("MESSAGE_HealthControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual fire.
        /// </summary>
        public static string MESSAGE_ManualFire {
            get {
                return ResourceManager.GetString("MESSAGE_ManualFire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual fire startup.
        /// </summary>
        public static string MESSAGE_ManualFireStartup {
            get {
                return ResourceManager.GetString("MESSAGE_ManualFireStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message stopped.
        /// </summary>
        public static string MESSAGE_MessageStopped {
            get {
                return ResourceManager.GetString("MESSAGE_MessageStopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message xx.
        /// </summary>
        public static string MESSAGE_Messagexx {
            get {
                return ResourceManager.GetString("MESSAGE_Messagexx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No battery.
        /// </summary>
        public static string MESSAGE_NoBattery {
            get {
                return ResourceManager.GetString("MESSAGE_NoBattery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No ethernet connection.
        /// </summary>
        public static string MESSAGE_NoEthernetConnection {
            get {
                return ResourceManager.GetString("MESSAGE_NoEthernetConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No GSM connection.
        /// </summary>
        public static string MESSAGE_NoGsmConnection {
            get {
                return ResourceManager.GetString("MESSAGE_NoGsmConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No power supply.
        /// </summary>
        public static string MESSAGE_NoPowerSupply {
            get {
                return ResourceManager.GetString("MESSAGE_NoPowerSupply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No SL.
        /// </summary>
        public static string MESSAGE_NOSL {
            get {
                return ResourceManager.GetString("MESSAGE_NOSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No telephone line.
        /// </summary>
        public static string MESSAGE_NoTelephoneLine {
            get {
                return ResourceManager.GetString("MESSAGE_NoTelephoneLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One moment please.
        /// </summary>
        public static string MESSAGE_OneMomentPlease {
            get {
                return ResourceManager.GetString("MESSAGE_OneMomentPlease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre alarm health.
        /// </summary>
        public static string MESSAGE_PreAlarmHealth {
            get {
                return ResourceManager.GetString("MESSAGE_PreAlarmHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre alarm key.
        /// </summary>
        public static string MESSAGE_PreAlarmKey {
            get {
                return ResourceManager.GetString("MESSAGE_PreAlarmKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Present.
        /// </summary>
        public static string MESSAGE_Present {
            get {
                return ResourceManager.GetString("MESSAGE_Present", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Present startup.
        /// </summary>
        public static string MESSAGE_PresentStartup {
            get {
                return ResourceManager.GetString("MESSAGE_PresentStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press hash sentence.
        /// </summary>
        public static string MESSAGE_PressHashSentence {
            get {
                return ResourceManager.GetString("MESSAGE_PressHashSentence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pull switch.
        /// </summary>
        public static string MESSAGE_PullSwitch {
            get {
                return ResourceManager.GetString("MESSAGE_PullSwitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pull switch startup.
        /// </summary>
        public static string MESSAGE_PullSwitchStartup {
            get {
                return ResourceManager.GetString("MESSAGE_PullSwitchStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Response.
        /// </summary>
        public static string MESSAGE_Response {
            get {
                return ResourceManager.GetString("MESSAGE_Response", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RX/TX blocking.
        /// </summary>
        public static string MESSAGE_RxTxBlocking {
            get {
                return ResourceManager.GetString("MESSAGE_RxTxBlocking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smoke.
        /// </summary>
        public static string MESSAGE_Smoke {
            get {
                return ResourceManager.GetString("MESSAGE_Smoke", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smoke startup.
        /// </summary>
        public static string MESSAGE_SmokeStartup {
            get {
                return ResourceManager.GetString("MESSAGE_SmokeStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tamper extern.
        /// </summary>
        public static string MESSAGE_TamperExtern {
            get {
                return ResourceManager.GetString("MESSAGE_TamperExtern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tamper extern startup.
        /// </summary>
        public static string MESSAGE_TamperExternStartup {
            get {
                return ResourceManager.GetString("MESSAGE_TamperExternStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tamper smoke.
        /// </summary>
        public static string MESSAGE_TamperSmoke {
            get {
                return ResourceManager.GetString("MESSAGE_TamperSmoke", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tamper smoke startup.
        /// </summary>
        public static string MESSAGE_TamperSmokeStartup {
            get {
                return ResourceManager.GetString("MESSAGE_TamperSmokeStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test extern.
        /// </summary>
        public static string MESSAGE_TestExtern {
            get {
                return ResourceManager.GetString("MESSAGE_TestExtern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test extern startup.
        /// </summary>
        public static string MESSAGE_TestExternStartup {
            get {
                return ResourceManager.GetString("MESSAGE_TestExternStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test not OK smoke.
        /// </summary>
        public static string MESSAGE_TestNotOKSmoke {
            get {
                return ResourceManager.GetString("MESSAGE_TestNotOKSmoke", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test not OK smoke startup.
        /// </summary>
        public static string MESSAGE_TestNotOKSmokeStartup {
            get {
                return ResourceManager.GetString("MESSAGE_TestNotOKSmokeStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test OK smoke.
        /// </summary>
        public static string MESSAGE_TestOKSmoke {
            get {
                return ResourceManager.GetString("MESSAGE_TestOKSmoke", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test OK smoke startup.
        /// </summary>
        public static string MESSAGE_TestOKSmokeStartup {
            get {
                return ResourceManager.GetString("MESSAGE_TestOKSmokeStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter.
        /// </summary>
        public static string MESSAGE_Transmitter {
            get {
                return ResourceManager.GetString("MESSAGE_Transmitter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter battery.
        /// </summary>
        public static string MESSAGE_TransmitterBatt {
            get {
                return ResourceManager.GetString("MESSAGE_TransmitterBatt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter number.
        /// </summary>
        public static string MESSAGE_TransmitterNumber {
            get {
                return ResourceManager.GetString("MESSAGE_TransmitterNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter xx.
        /// </summary>
        public static string MESSAGE_Transmitterxx {
            get {
                return ResourceManager.GetString("MESSAGE_Transmitterxx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing language.
        /// </summary>
        public static string msg_Changing_language {
            get {
                return ResourceManager.GetString("msg_Changing_language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To activate the new language, the application should be restarted. Restart now?.
        /// </summary>
        public static string msg_To_activate_the_new_language__the_application_should_be_restarted_ {
            get {
                return ResourceManager.GetString("msg_To_activate_the_new_language__the_application_should_be_restarted_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No devices found to update.
        /// </summary>
        public static string No_devices_found_to_update {
            get {
                return ResourceManager.GetString("No_devices_found_to_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No file chosen.
        /// </summary>
        public static string No_file_chosen {
            get {
                return ResourceManager.GetString("No_file_chosen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No speech phrases found in file .
        /// </summary>
        public static string No_speech_phrases_found_in_fil {
            get {
                return ResourceManager.GetString("No_speech_phrases_found_in_fil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not implemented yet.
        /// </summary>
        public static string Not_implemeted_yet {
            get {
                return ResourceManager.GetString("Not_implemeted_yet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOT OK.
        /// </summary>
        public static string NOT_OK {
            get {
                return ResourceManager.GetString("NOT_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of uploaded phrases: .
        /// </summary>
        public static string Number_of_uploaded_phrases {
            get {
                return ResourceManager.GetString("Number_of_uploaded_phrases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Onbekend.
        /// </summary>
        public static string Onbekend {
            get {
                return ResourceManager.GetString("Onbekend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to or not connected.
        /// </summary>
        public static string or_not_connected {
            get {
                return ResourceManager.GetString("or_not_connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please disconnect any device from the PC that must not be updated..
        /// </summary>
        public static string Please_disconnect_any_device_f {
            get {
                return ResourceManager.GetString("Please_disconnect_any_device_f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please reset the CT2 by pressing the reset button.
        /// </summary>
        public static string Please_reset_CT2_by_pressing_t {
            get {
                return ResourceManager.GetString("Please_reset_CT2_by_pressing_t", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please reset the CT2 manually.
        /// </summary>
        public static string Please_reset_CT2_manualy {
            get {
                return ResourceManager.GetString("Please_reset_CT2_manualy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select firmware and/or speech data.
        /// </summary>
        public static string Please_select_firmware_and_or_ {
            get {
                return ResourceManager.GetString("Please_select_firmware_and_or_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reading.
        /// </summary>
        public static string Reading {
            get {
                return ResourceManager.GetString("Reading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ready.
        /// </summary>
        public static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ready.
        /// </summary>
        public static string Ready0 {
            get {
                return ResourceManager.GetString("Ready0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record user speech.
        /// </summary>
        public static string Record_user_speech {
            get {
                return ResourceManager.GetString("Record_user_speech", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote help.
        /// </summary>
        public static string Remote_help {
            get {
                return ResourceManager.GetString("Remote_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resetting devices.
        /// </summary>
        public static string Resetting_devices {
            get {
                return ResourceManager.GetString("Resetting_devices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore configuration.
        /// </summary>
        public static string Restore_configuration {
            get {
                return ResourceManager.GetString("Restore_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restoring configuration.
        /// </summary>
        public static string Restoring_configuration {
            get {
                return ResourceManager.GetString("Restoring_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving configuration for device .
        /// </summary>
        public static string Saving_configuration_for_devic {
            get {
                return ResourceManager.GetString("Saving_configuration_for_devic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scanning for devices.
        /// </summary>
        public static string Scanning_for_devices {
            get {
                return ResourceManager.GetString("Scanning_for_devices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Searching.
        /// </summary>
        public static string Searching {
            get {
                return ResourceManager.GetString("Searching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Searching for devices to update.
        /// </summary>
        public static string Searching_for_devices_to_updat {
            get {
                return ResourceManager.GetString("Searching_for_devices_to_updat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting configuration.
        /// </summary>
        public static string Setting_configuration {
            get {
                return ResourceManager.GetString("Setting_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dd/MM/yyyy.
        /// </summary>
        public static string ShortDatePattern {
            get {
                return ResourceManager.GetString("ShortDatePattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speak loud and clear into the microphone..
        /// </summary>
        public static string Speak_loud_and_clear_into_the_ {
            get {
                return ResourceManager.GetString("Speak_loud_and_clear_into_the_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speech memory used: .
        /// </summary>
        public static string Speech_memory_used {
            get {
                return ResourceManager.GetString("Speech_memory_used", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speech upload skipped, no file chosen.
        /// </summary>
        public static string Speech_upload_skipped_no_file_ {
            get {
                return ResourceManager.GetString("Speech_upload_skipped_no_file_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start and run the bootloader to program the firmware.
        /// </summary>
        public static string Start_and_run_the_bootloader_t {
            get {
                return ResourceManager.GetString("Start_and_run_the_bootloader_t", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.
        /// </summary>
        public static string str_0 {
            get {
                return ResourceManager.GetString("str_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1.
        /// </summary>
        public static string str_1 {
            get {
                return ResourceManager.GetString("str_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10.
        /// </summary>
        public static string str_10 {
            get {
                return ResourceManager.GetString("str_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10/24.
        /// </summary>
        public static string str_10_24 {
            get {
                return ResourceManager.GetString("str_10_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 11.
        /// </summary>
        public static string str_11 {
            get {
                return ResourceManager.GetString("str_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 11/24.
        /// </summary>
        public static string str_11_24 {
            get {
                return ResourceManager.GetString("str_11_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12.
        /// </summary>
        public static string str_12 {
            get {
                return ResourceManager.GetString("str_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12/24.
        /// </summary>
        public static string str_12_24 {
            get {
                return ResourceManager.GetString("str_12_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 13.
        /// </summary>
        public static string str_13 {
            get {
                return ResourceManager.GetString("str_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 13/24.
        /// </summary>
        public static string str_13_24 {
            get {
                return ResourceManager.GetString("str_13_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 14.
        /// </summary>
        public static string str_14 {
            get {
                return ResourceManager.GetString("str_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 14/24.
        /// </summary>
        public static string str_14_24 {
            get {
                return ResourceManager.GetString("str_14_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15.
        /// </summary>
        public static string str_15 {
            get {
                return ResourceManager.GetString("str_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15/24.
        /// </summary>
        public static string str_15_24 {
            get {
                return ResourceManager.GetString("str_15_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16.
        /// </summary>
        public static string str_16 {
            get {
                return ResourceManager.GetString("str_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16/24.
        /// </summary>
        public static string str_16_24 {
            get {
                return ResourceManager.GetString("str_16_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 17.
        /// </summary>
        public static string str_17 {
            get {
                return ResourceManager.GetString("str_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 17/24.
        /// </summary>
        public static string str_17_24 {
            get {
                return ResourceManager.GetString("str_17_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 18.
        /// </summary>
        public static string str_18 {
            get {
                return ResourceManager.GetString("str_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 18/24.
        /// </summary>
        public static string str_18_24 {
            get {
                return ResourceManager.GetString("str_18_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 19.
        /// </summary>
        public static string str_19 {
            get {
                return ResourceManager.GetString("str_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 19/24.
        /// </summary>
        public static string str_19_24 {
            get {
                return ResourceManager.GetString("str_19_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2.
        /// </summary>
        public static string str_2 {
            get {
                return ResourceManager.GetString("str_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 20.
        /// </summary>
        public static string str_20 {
            get {
                return ResourceManager.GetString("str_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 20/24.
        /// </summary>
        public static string str_20_24 {
            get {
                return ResourceManager.GetString("str_20_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 21.
        /// </summary>
        public static string str_21 {
            get {
                return ResourceManager.GetString("str_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 21/24.
        /// </summary>
        public static string str_21_24 {
            get {
                return ResourceManager.GetString("str_21_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 22.
        /// </summary>
        public static string str_22 {
            get {
                return ResourceManager.GetString("str_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 22/24.
        /// </summary>
        public static string str_22_24 {
            get {
                return ResourceManager.GetString("str_22_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 23.
        /// </summary>
        public static string str_23 {
            get {
                return ResourceManager.GetString("str_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 23/24.
        /// </summary>
        public static string str_23_24 {
            get {
                return ResourceManager.GetString("str_23_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24.
        /// </summary>
        public static string str_24 {
            get {
                return ResourceManager.GetString("str_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24/24.
        /// </summary>
        public static string str_24_24 {
            get {
                return ResourceManager.GetString("str_24_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 25.
        /// </summary>
        public static string str_25 {
            get {
                return ResourceManager.GetString("str_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 26.
        /// </summary>
        public static string str_26 {
            get {
                return ResourceManager.GetString("str_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 27.
        /// </summary>
        public static string str_27 {
            get {
                return ResourceManager.GetString("str_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 28.
        /// </summary>
        public static string str_28 {
            get {
                return ResourceManager.GetString("str_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 29.
        /// </summary>
        public static string str_29 {
            get {
                return ResourceManager.GetString("str_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3.
        /// </summary>
        public static string str_3 {
            get {
                return ResourceManager.GetString("str_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 30.
        /// </summary>
        public static string str_30 {
            get {
                return ResourceManager.GetString("str_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 31.
        /// </summary>
        public static string str_31 {
            get {
                return ResourceManager.GetString("str_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 32.
        /// </summary>
        public static string str_32 {
            get {
                return ResourceManager.GetString("str_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 33.
        /// </summary>
        public static string str_33 {
            get {
                return ResourceManager.GetString("str_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 34.
        /// </summary>
        public static string str_34 {
            get {
                return ResourceManager.GetString("str_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 35.
        /// </summary>
        public static string str_35 {
            get {
                return ResourceManager.GetString("str_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4.
        /// </summary>
        public static string str_4 {
            get {
                return ResourceManager.GetString("str_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4/24.
        /// </summary>
        public static string str_4_24 {
            get {
                return ResourceManager.GetString("str_4_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5.
        /// </summary>
        public static string str_5 {
            get {
                return ResourceManager.GetString("str_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5/24.
        /// </summary>
        public static string str_5_24 {
            get {
                return ResourceManager.GetString("str_5_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6.
        /// </summary>
        public static string str_6 {
            get {
                return ResourceManager.GetString("str_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6/24.
        /// </summary>
        public static string str_6_24 {
            get {
                return ResourceManager.GetString("str_6_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7.
        /// </summary>
        public static string str_7 {
            get {
                return ResourceManager.GetString("str_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7/24.
        /// </summary>
        public static string str_7_24 {
            get {
                return ResourceManager.GetString("str_7_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8.
        /// </summary>
        public static string str_8 {
            get {
                return ResourceManager.GetString("str_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8/24.
        /// </summary>
        public static string str_8_24 {
            get {
                return ResourceManager.GetString("str_8_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9.
        /// </summary>
        public static string str_9 {
            get {
                return ResourceManager.GetString("str_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9/24.
        /// </summary>
        public static string str_9_24 {
            get {
                return ResourceManager.GetString("str_9_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Response: .
        /// </summary>
        public static string str_Response__ {
            get {
                return ResourceManager.GetString("str_Response__", resourceCulture);
            }
        }
    }
}
