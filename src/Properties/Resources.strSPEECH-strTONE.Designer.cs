#pragma warning disable 1591

namespace CT2ManagementTool.Properties {
    using CT2ManagementTool;
    
    
    public partial class Resources {
        
        public static string strSPEECH_MENU_RESULT_ERASEFINISHED {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_ERASEFINISHED", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_EXCELENTSIGNAL {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_EXCELENTSIGNAL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_GOODSIGNAL {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_GOODSIGNAL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_NOSIGNAL {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_NOSIGNAL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_REASONABLESIGNAL {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_REASONABLESIGNAL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_REMOVEFINISHED {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_REMOVEFINISHED", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_STARTED {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_STARTED", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_STOPPED {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_STOPPED", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_SWITCHEDON {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_SWITCHEDON", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_TRANSMITTERSLEARNED {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_TRANSMITTERSLEARNED", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_WAEKSIGNAL {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_WAEKSIGNAL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_TRANSMITTERERASE {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_TRANSMITTERERASE", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_TRANSMITTERLEARN {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_TRANSMITTERLEARN", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_TRANSMITTERTEST {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_TRANSMITTERTEST", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_USERSPEECHLISTEN {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_USERSPEECHLISTEN", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_USERSPEECHRECORD {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_USERSPEECHRECORD", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_USERSPEECHREMOVE {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_USERSPEECHREMOVE", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ABSENT {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ABSENT", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ABSENTSTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ABSENTSTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ALARMABORTED {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ALARMABORTED", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ALARMANSWERNOSL {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ALARMANSWERNOSL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ALARMANSWERSL {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ALARMANSWERSL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ALARMEXTERN {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ALARMEXTERN", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ALARMEXTERNSTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ALARMEXTERNSTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ALARMHEALTHSTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ALARMHEALTHSTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ALARMKEYSTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ALARMKEYSTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ALARMSTOPPED {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ALARMSTOPPED", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ALARMSTOPPEDMSG {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ALARMSTOPPEDMSG", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ALARMTRANSMITTERSTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ALARMTRANSMITTERSTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ALARMTRANSMITTERWANDERSTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ALARMTRANSMITTERWANDERSTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ASSISTANCE_ARRIVED {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ASSISTANCE_ARRIVED", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ASSISTANCE_CALL {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ASSISTANCE_CALL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ASSISTCALL {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ASSISTCALL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ASSISTCALL_NOSL {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ASSISTCALL_NOSL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_BURGARLY {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_BURGARLY", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_BURGARLY_STARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_BURGARLY_STARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_DESTINATIONFAILED {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_DESTINATIONFAILED", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_DOSERVICECALL {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_DOSERVICECALL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_EXTERNMSG {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_EXTERNMSG", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_EXTERNMSGSTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_EXTERNMSGSTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_FIRE {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_FIRE", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_FIRE_STARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_FIRE_STARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_HEALTHCONTROL {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_HEALTHCONTROL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_MANUALFIRE {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_MANUALFIRE", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_MANUALFIRESTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_MANUALFIRESTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_MESSAGESTOPPED {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_MESSAGESTOPPED", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_MESSAGEXX {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_MESSAGEXX", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_NOBATTERY {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_NOBATTERY", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_NOETHERNETCONNECTION {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_NOETHERNETCONNECTION", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_NOGSMCONNECTION {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_NOGSMCONNECTION", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_NOPOWERSUPPLY {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_NOPOWERSUPPLY", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_NOTELEPHONELINE {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_NOTELEPHONELINE", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_ONEMOMENTPLEASE {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_ONEMOMENTPLEASE", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_PREALARMHEALTH {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_PREALARMHEALTH", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_PREALARMKEY {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_PREALARMKEY", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_PRESENT {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_PRESENT", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_PRESENTSTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_PRESENTSTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_PRESSHASHSENTENCE {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_PRESSHASHSENTENCE", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_PULLSWITCH {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_PULLSWITCH", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_PULLSWITCHSTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_PULLSWITCHSTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_RESPONSE {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_RESPONSE", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_RESPONSE_NOSL {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_RESPONSE_NOSL", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_RXTXBLOCKING {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_RXTXBLOCKING", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_SMOKE {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_SMOKE", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_SMOKESTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_SMOKESTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TAMPEREXTERNMSG {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TAMPEREXTERNMSG", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TAMPEREXTERNMSGSTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TAMPEREXTERNMSGSTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TAMPERSMOKE {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TAMPERSMOKE", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TAMPERSMOKESTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TAMPERSMOKESTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TESTEXTERNMSG {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TESTEXTERNMSG", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TESTEXTERNMSGSTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TESTEXTERNMSGSTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TESTNOTOKSMOKE {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TESTNOTOKSMOKE", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TESTNOTOKSMOKESTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TESTNOTOKSMOKESTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TESTOKSMOKE {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TESTOKSMOKE", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TESTOKSMOKESTARTUP {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TESTOKSMOKESTARTUP", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TRANSMITTER {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TRANSMITTER", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TRANSMITTERBATT {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TRANSMITTERBATT", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TRANSMITTERNUMBER {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TRANSMITTERNUMBER", resourceCulture);
            }
        }
        
        public static string strSPEECH_MESSAGE_TRANSMITTERXX {
            get {
                return ResourceManager.GetString("strSPEECH_MESSAGE_TRANSMITTERXX", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_ALARM {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_ALARM", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_ALARM_NOREPLY {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_ALARM_NOREPLY", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_ASSIST_ARRIVED {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_ASSIST_ARRIVED", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_ASSIST_ARRIVED_NOSL {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_ASSIST_ARRIVED_NOSL", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_ASSIST_CALL {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_ASSIST_CALL", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_ASSIST_CALL_NOSL {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_ASSIST_CALL_NOSL", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_GPT_TEST_OK {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_GPT_TEST_OK", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_GPT_TEST_OK_ALARM {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_GPT_TEST_OK_ALARM", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_HEALTH_CONTROL_RESET {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_HEALTH_CONTROL_RESET", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_MESSAGE {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_MESSAGE", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_PREALARM {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_PREALARM", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_PREALARM_ABORTED {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_PREALARM_ABORTED", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_PREALARM_ALARMSTART {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_PREALARM_ALARMSTART", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_PRESENCE {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_PRESENCE", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_PRESENCE_ABORTED {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_PRESENCE_ABORTED", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_PRESENCE_ALARM {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_PRESENCE_ALARM", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_PRESS_HASH {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_PRESS_HASH", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_REP_CALL_END_MSG {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_REP_CALL_END_MSG", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_REPEAT {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_REPEAT", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_REPEAT_NOREPLY {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_REPEAT_NOREPLY", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_REPEATED_CALL_END {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_REPEATED_CALL_END", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_REPLY {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_REPLY", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_RESET {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_RESET", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_RX_TX_BLOCKING {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_RX_TX_BLOCKING", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_SERVICE_CALL {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_SERVICE_CALL", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_TRANSNUMBER {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_TRANSNUMBER", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_TRANSNUMBER_BATT {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_TRANSNUMBER_BATT", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_TRANSNUMBER_NOTRANS {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_TRANSNUMBER_NOTRANS", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_TSD_TEST_NOK {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_TSD_TEST_NOK", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_TSD_TEST_NOK_ALARM {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_TSD_TEST_NOK_ALARM", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_TSD_TEST_OK {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_TSD_TEST_OK", resourceCulture);
            }
        }
        
        public static string strSPEECH_SENTENCE_TSD_TEST_OK_ALARM {
            get {
                return ResourceManager.GetString("strSPEECH_SENTENCE_TSD_TEST_OK_ALARM", resourceCulture);
            }
        }
        
        public static string strSpeechLanguage {
            get {
                return ResourceManager.GetString("strSpeechLanguage", resourceCulture);
            }
        }
        
        public static string strSpeechPhrases {
            get {
                return ResourceManager.GetString("strSpeechPhrases", resourceCulture);
            }
        }
        
        public static string strSPEECHSENTENCEMESSAGE {
            get {
                return ResourceManager.GetString("strSPEECHSENTENCEMESSAGE", resourceCulture);
            }
        }
        
        public static string strTeamViewerQSexe {
            get {
                return ResourceManager.GetString("strTeamViewerQSexe", resourceCulture);
            }
        }
        
        public static string strTextMessageSize {
            get {
                return ResourceManager.GetString("strTextMessageSize", resourceCulture);
            }
        }
        
        public static string strTo {
            get {
                return ResourceManager.GetString("strTo", resourceCulture);
            }
        }
        
        public static string strTONE_ALARM_ACKNOWLEDGED {
            get {
                return ResourceManager.GetString("strTONE_ALARM_ACKNOWLEDGED", resourceCulture);
            }
        }
        
        public static string strTONE_ALARM_FINISHED {
            get {
                return ResourceManager.GetString("strTONE_ALARM_FINISHED", resourceCulture);
            }
        }
        
        public static string strTONE_ALARM_FINISHED_2 {
            get {
                return ResourceManager.GetString("strTONE_ALARM_FINISHED_2", resourceCulture);
            }
        }
        
        public static string strTONE_ALARM_FINISHED_3 {
            get {
                return ResourceManager.GetString("strTONE_ALARM_FINISHED_3", resourceCulture);
            }
        }
        
        public static string strTONE_CALLBACK_ACK_GSM {
            get {
                return ResourceManager.GetString("strTONE_CALLBACK_ACK_GSM", resourceCulture);
            }
        }
        
        public static string strTONE_CALLBACK_ACK_POTS {
            get {
                return ResourceManager.GetString("strTONE_CALLBACK_ACK_POTS", resourceCulture);
            }
        }
        
        public static string strTONE_DESTINATION_ERROR {
            get {
                return ResourceManager.GetString("strTONE_DESTINATION_ERROR", resourceCulture);
            }
        }
        
        public static string strTONE_DESTINATION_ERROR_2 {
            get {
                return ResourceManager.GetString("strTONE_DESTINATION_ERROR_2", resourceCulture);
            }
        }
        
        public static string strTONE_ENTERPROGRAMMODE {
            get {
                return ResourceManager.GetString("strTONE_ENTERPROGRAMMODE", resourceCulture);
            }
        }
        
        public static string strTONE_KEYCLICK {
            get {
                return ResourceManager.GetString("strTONE_KEYCLICK", resourceCulture);
            }
        }
        
        public static string strTONE_PRE_ALARM {
            get {
                return ResourceManager.GetString("strTONE_PRE_ALARM", resourceCulture);
            }
        }
        
        public static string strTONE_PRE_ALARM_OFF {
            get {
                return ResourceManager.GetString("strTONE_PRE_ALARM_OFF", resourceCulture);
            }
        }
        
        public static string strTONE_PRE_ALARM_ON {
            get {
                return ResourceManager.GetString("strTONE_PRE_ALARM_ON", resourceCulture);
            }
        }
        
        public static string strTONE_PROGRAM_ERROR {
            get {
                return ResourceManager.GetString("strTONE_PROGRAM_ERROR", resourceCulture);
            }
        }
        
        public static string strTONE_PROGRAM_ERROR_2 {
            get {
                return ResourceManager.GetString("strTONE_PROGRAM_ERROR_2", resourceCulture);
            }
        }
        
        public static string strTONE_PROGRAM_OK {
            get {
                return ResourceManager.GetString("strTONE_PROGRAM_OK", resourceCulture);
            }
        }
        
        public static string strTONE_PROGRAM_OK_2 {
            get {
                return ResourceManager.GetString("strTONE_PROGRAM_OK_2", resourceCulture);
            }
        }
        
        public static string strTONE_REMOTECONTROL_OFF {
            get {
                return ResourceManager.GetString("strTONE_REMOTECONTROL_OFF", resourceCulture);
            }
        }
        
        public static string strTONE_REMOTECONTROL_OFF_2 {
            get {
                return ResourceManager.GetString("strTONE_REMOTECONTROL_OFF_2", resourceCulture);
            }
        }
        
        public static string strTONE_REMOTECONTROL_ON {
            get {
                return ResourceManager.GetString("strTONE_REMOTECONTROL_ON", resourceCulture);
            }
        }
        
        public static string strTONE_REMOTECONTROL_ON_2 {
            get {
                return ResourceManager.GetString("strTONE_REMOTECONTROL_ON_2", resourceCulture);
            }
        }
        
        public static string strTONE_REPEATED_CALL_ATTENTION {
            get {
                return ResourceManager.GetString("strTONE_REPEATED_CALL_ATTENTION", resourceCulture);
            }
        }
        
        public static string strTONE_RING_SIGNAL {
            get {
                return ResourceManager.GetString("strTONE_RING_SIGNAL", resourceCulture);
            }
        }
        
        public static string strTONE_RING_SIGNAL_2 {
            get {
                return ResourceManager.GetString("strTONE_RING_SIGNAL_2", resourceCulture);
            }
        }
        
        public static string strTONE_RING_SIGNAL_3 {
            get {
                return ResourceManager.GetString("strTONE_RING_SIGNAL_3", resourceCulture);
            }
        }
        
        public static string strTONE_SL_BEEP_GSM {
            get {
                return ResourceManager.GetString("strTONE_SL_BEEP_GSM", resourceCulture);
            }
        }
        
        public static string strTONE_SL_BEEP_POTS {
            get {
                return ResourceManager.GetString("strTONE_SL_BEEP_POTS", resourceCulture);
            }
        }
        
        public static string strTONE_START_APPLICATION {
            get {
                return ResourceManager.GetString("strTONE_START_APPLICATION", resourceCulture);
            }
        }
        
        public static string strTONE_START_APPLICATION_2 {
            get {
                return ResourceManager.GetString("strTONE_START_APPLICATION_2", resourceCulture);
            }
        }
        
        public static string strTONE_START_APPLICATION_3 {
            get {
                return ResourceManager.GetString("strTONE_START_APPLICATION_3", resourceCulture);
            }
        }
        
        public static string strTONE_START_APPLICATION_4 {
            get {
                return ResourceManager.GetString("strTONE_START_APPLICATION_4", resourceCulture);
            }
        }
        
        public static string strTONE_START_APPLICATION_5 {
            get {
                return ResourceManager.GetString("strTONE_START_APPLICATION_5", resourceCulture);
            }
        }
        
        public static string strTONE_START_APPLICATION_6 {
            get {
                return ResourceManager.GetString("strTONE_START_APPLICATION_6", resourceCulture);
            }
        }
        
        public static string strTONE_SYSTEM_ERROR {
            get {
                return ResourceManager.GetString("strTONE_SYSTEM_ERROR", resourceCulture);
            }
        }
        
        public static string strTONE_SYSTEM_ERROR_2 {
            get {
                return ResourceManager.GetString("strTONE_SYSTEM_ERROR_2", resourceCulture);
            }
        }
        
        public static string strTONE_TCP_CONNECT {
            get {
                return ResourceManager.GetString("strTONE_TCP_CONNECT", resourceCulture);
            }
        }
        
        public static string strTONE_TCP_DISCONNECT {
            get {
                return ResourceManager.GetString("strTONE_TCP_DISCONNECT", resourceCulture);
            }
        }
        
        public static string strTONE_TX_LEARN_OK {
            get {
                return ResourceManager.GetString("strTONE_TX_LEARN_OK", resourceCulture);
            }
        }
        
        public static string strTONE_TX_LEARN_OK_2 {
            get {
                return ResourceManager.GetString("strTONE_TX_LEARN_OK_2", resourceCulture);
            }
        }
        
        public static string strTONE_TX_TEST_FOUND {
            get {
                return ResourceManager.GetString("strTONE_TX_TEST_FOUND", resourceCulture);
            }
        }
        
        public static string strTONE_TX_TEST_FOUND_2 {
            get {
                return ResourceManager.GetString("strTONE_TX_TEST_FOUND_2", resourceCulture);
            }
        }
        
        public static string strTONE_TX_TEST_UNKNOWN {
            get {
                return ResourceManager.GetString("strTONE_TX_TEST_UNKNOWN", resourceCulture);
            }
        }
        
        public static string strTONE_TX_TEST_UNKNOWN_2 {
            get {
                return ResourceManager.GetString("strTONE_TX_TEST_UNKNOWN_2", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
