namespace CT2ManagementTool.Properties
{
    public partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to 
        ///.
        /// </summary>
        public static string str00 {
            get {
                return ResourceManager.GetString("str00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ,.
        /// </summary>
        public static string str000 {
            get {
                return ResourceManager.GetString("str000", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 0.
        /// </summary>
        public static string str0000 {
            get {
                return ResourceManager.GetString("str0000", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 000000.
        /// </summary>
        public static string str000000 {
            get {
                return ResourceManager.GetString("str000000", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 000000000000.
        /// </summary>
        public static string str000000000000 {
            get {
                return ResourceManager.GetString("str000000000000", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 00000001FF.
        /// </summary>
        public static string str00000001FF {
            get {
                return ResourceManager.GetString("str00000001FF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 0 (No routing).
        /// </summary>
        public static string str0Norouting {
            get {
                return ResourceManager.GetString("str0Norouting", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 1 (POTS SL Speaker ON).
        /// </summary>
        public static string str1POTSSLSpeakerOn {
            get {
                return ResourceManager.GetString("str1POTSSLSpeakerOn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 2 (POTS SL Microphone ON).
        /// </summary>
        public static string str2POTSSLMicrophoneON {
            get {
                return ResourceManager.GetString("str2POTSSLMicrophoneON", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 3 (POTS SL Semiduplex mode).
        /// </summary>
        public static string str3POTSSLSemiduplexmode {
            get {
                return ResourceManager.GetString("str3POTSSLSemiduplexmode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 4 (POTS Always Connected mode).
        /// </summary>
        public static string str4POTSProtocolmode {
            get {
                return ResourceManager.GetString("str4POTSProtocolmode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 5 (GSM SL Speaker ON).
        /// </summary>
        public static string str5GSMSLSpeakerOn {
            get {
                return ResourceManager.GetString("str5GSMSLSpeakerOn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 6 (GSM SL Microphone ON).
        /// </summary>
        public static string str6GSMSLMicrophoneON {
            get {
                return ResourceManager.GetString("str6GSMSLMicrophoneON", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 7 (GSM SL Semiduplex mode).
        /// </summary>
        public static string str7GSMSLSemiduplexmode {
            get {
                return ResourceManager.GetString("str7GSMSLSemiduplexmode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 8 (GSM SL Fullduplex mode).
        /// </summary>
        public static string str8GSMSLFullduplexmode {
            get {
                return ResourceManager.GetString("str8GSMSLFullduplexmode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 9 (GSM Always Connected mode).
        /// </summary>
        public static string str9GSMProtocolmode {
            get {
                return ResourceManager.GetString("str9GSMProtocolmode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ACK code size.
        /// </summary>
        public static string strAckCodeSize {
            get {
                return ResourceManager.GetString("strAckCodeSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ACK connected.
        /// </summary>
        public static string strACKConnected {
            get {
                return ResourceManager.GetString("strACKConnected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Address code size.
        /// </summary>
        public static string strAddressCodeSize {
            get {
                return ResourceManager.GetString("strAddressCodeSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ALARM .
        /// </summary>
        public static string strALARM {
            get {
                return ResourceManager.GetString("strALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External alarm.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_ALARM {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_ALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External alarm  9025.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_ALARM1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_ALARM1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External burglary.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_BURGLARY {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_BURGLARY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External burglary  9002.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_BURGLARY1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_BURGLARY1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External chord.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_CHORD {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_CHORD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External chord  9039.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_CHORD1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_CHORD1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External CO%2 detector.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_CODETECTOR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_CODETECTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External CO%2 detector  9010.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_CODETECTOR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_CODETECTOR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External contact detector.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_CONTACTDETECTOR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_CONTACTDETECTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External contact detector  9023.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_CONTACTDETECTOR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_CONTACTDETECTOR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External door switch.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_DOORSWITCH {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_DOORSWITCH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External door switch  9028.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_DOORSWITCH1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_DOORSWITCH1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External fall detector.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_FALLDETECTOR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_FALLDETECTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External fall detector  9035.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_FALLDETECTOR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_FALLDETECTOR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External fire.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_FIRE {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_FIRE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External fire  9003.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_FIRE1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_FIRE1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External heat detector.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_HEATDETECTOR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_HEATDETECTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External heat detector  9029.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_HEATDETECTOR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_HEATDETECTOR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External motion detector.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_MOTIONDETECTOR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_MOTIONDETECTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External motion detector  9028.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_MOTIONDETECTOR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_MOTIONDETECTOR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External service wanted.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_SERVICE_WANTED {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_SERVICE_WANTED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External service wanted  9009.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_SERVICE_WANTED1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_SERVICE_WANTED1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External smoke.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_SMOKE {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_SMOKE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External smoke  9014.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_SMOKE1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_SMOKE1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External social alarm.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_SOCIAL {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_SOCIAL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External social alarm  9004.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_SOCIAL1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_SOCIAL1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External table alarm.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_TABLEALARM {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_TABLEALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External table alarm  9024.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_TABLEALARM1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_TABLEALARM1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External water detector.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_WATERDETECTOR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_WATERDETECTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to External water detector  9030.
        /// </summary>
        public static string strALARM_MSG_ID_EXTERNAL_WATERDETECTOR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_EXTERNAL_WATERDETECTOR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local automatic test.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_AUTO_TEST {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_AUTO_TEST", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local automatic test  9000.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_AUTO_TEST1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_AUTO_TEST1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local battery fail.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_BATTERY_FAIL {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_BATTERY_FAIL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local battery fail  9023.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_BATTERY_FAIL1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_BATTERY_FAIL1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local health.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_HEALTH {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_HEALTH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local health  9020.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_HEALTH1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_HEALTH1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local maintenance.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_MAINTENANCE {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_MAINTENANCE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local not present.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_NOT_PRESENT {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_NOT_PRESENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local not present  9026.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_NOT_PRESENT1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_NOT_PRESENT1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local power OFF.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_POWER_OFF {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_POWER_OFF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local power OFF  9022.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_POWER_OFF1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_POWER_OFF1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local power ON.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_POWER_ON {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_POWER_ON", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local power ON  9021.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_POWER_ON1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_POWER_ON1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local present.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_PRESENT {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_PRESENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local present  9027.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_PRESENT1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_PRESENT1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local program call.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_PROGRAM_CALL {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_PROGRAM_CALL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local program call  9018.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_PROGRAM_CALL1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_PROGRAM_CALL1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local RX/TX blocking.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_RXTX_BLOCKING {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_RXTX_BLOCKING", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local RX/TX blocking  9032.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_RXTX_BLOCKING1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_RXTX_BLOCKING1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local social alarm.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_SOCIAL {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_SOCIAL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local social alarm  9004.
        /// </summary>
        public static string strALARM_MSG_ID_LOCAL_SOCIAL1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_LOCAL_SOCIAL1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string strALARM_MSG_ID_UNKNOWN {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_UNKNOWN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unknown  %2.
        /// </summary>
        public static string strALARM_MSG_ID_UNKNOWN1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_UNKNOWN1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless alarm.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_ALARM {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_ALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless alarm  9025.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_ALARM1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_ALARM1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless burglary.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_BURGLARY {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_BURGLARY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless burglary  9002.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_BURGLARY1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_BURGLARY1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless chord.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_CHORD {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_CHORD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless chord  9039.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_CHORD1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_CHORD1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless CO%2 detector.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_CODETECTOR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_CODETECTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless CO%2 detector  9010.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_CODETECTOR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_CODETECTOR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless contact detector.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_CONTACTDETECTOR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_CONTACTDETECTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless contact detector  9023.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_CONTACTDETECTOR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_CONTACTDETECTOR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless control message.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_CTRLMSG {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_CTRLMSG", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless control message  %2.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_CTRLMSG1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_CTRLMSG1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless device error.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_DEVICE_ERROR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_DEVICE_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless device error  %2.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_DEVICE_ERROR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_DEVICE_ERROR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless door switch.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_DOORSWITCH {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_DOORSWITCH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless door switch  9028.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_DOORSWITCH1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_DOORSWITCH1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless external power OFF.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_EXT_POWER_OFF {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_EXT_POWER_OFF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless external power OFF  9022.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_EXT_POWER_OFF1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_EXT_POWER_OFF1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless fall detector.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_FALLDETECTOR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_FALLDETECTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless fall detector  9035.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_FALLDETECTOR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_FALLDETECTOR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless fire.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_FIRE {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_FIRE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless fire  9003.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_FIRE1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_FIRE1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless health.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_HEALTH {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_HEALTH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless health  9020.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_HEALTH1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_HEALTH1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless heat detector.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_HEATDETECTOR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_HEATDETECTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless heat detector  9029.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_HEATDETECTOR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_HEATDETECTOR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LF/RFID transponder active.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_LFRFID_ACTIVE {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_LFRFID_ACTIVE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LF/RFID transponder active  %2.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_LFRFID_ACTIVE1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_LFRFID_ACTIVE1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LF/RFID transponder passive.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_LFRFID_PASSIVE {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_LFRFID_PASSIVE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LF/RFID transponder passive  %2.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_LFRFID_PASSIVE1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_LFRFID_PASSIVE1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless maintenance.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_MAINTENANCE {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_MAINTENANCE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless maintenance  9046.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_MAINTENANCE1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_MAINTENANCE1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless motion detector.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_MOTIONDETECTOR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_MOTIONDETECTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless motion detector  9028.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_MOTIONDETECTOR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_MOTIONDETECTOR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless local power OFF.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_POWER_OFF {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_POWER_OFF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless local power OFF  9021.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_POWER_OFF1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_POWER_OFF1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless service wanted.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_SERVICE_WANTED {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_SERVICE_WANTED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless service wanted  9009.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_SERVICE_WANTED1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_SERVICE_WANTED1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless smoke.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_SMOKE {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_SMOKE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless smoke  9014.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_SMOKE1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_SMOKE1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless social alarm.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_SOCIAL {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_SOCIAL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless social alarm  9004.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_SOCIAL1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_SOCIAL1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless sensor (re)start.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_STARTUP {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_STARTUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless sensor (re)start  9000.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_STARTUP1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_STARTUP1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless table alarm.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_TABLEALARM {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_TABLEALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless table alarm  9024.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_TABLEALARM1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_TABLEALARM1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless tamper.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_TAMPER {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_TAMPER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless tamper  9036.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_TAMPER1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_TAMPER1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless water detector.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_WATERDETECTOR {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_WATERDETECTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wireless water detector  9030.
        /// </summary>
        public static string strALARM_MSG_ID_WIRELESS_WATERDETECTOR1 {
            get {
                return ResourceManager.GetString("strALARM_MSG_ID_WIRELESS_WATERDETECTOR1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ALARM #.
        /// </summary>
        public static string strALARM_NR {
            get {
                return ResourceManager.GetString("strALARM_NR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarm causes.
        /// </summary>
        public static string strAlarmCauses {
            get {
                return ResourceManager.GetString("strAlarmCauses", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to AUTO.
        /// </summary>
        public static string strAUTO {
            get {
                return ResourceManager.GetString("strAUTO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to \.
        /// </summary>
        public static string strBackslash {
            get {
                return ResourceManager.GetString("strBackslash", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Backup.
        /// </summary>
        public static string strBackup {
            get {
                return ResourceManager.GetString("strBackup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Backup user speech.
        /// </summary>
        public static string strBackupUserSpeech {
            get {
                return ResourceManager.GetString("strBackupUserSpeech", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to .bak.
        /// </summary>
        public static string strBak {
            get {
                return ResourceManager.GetString("strBak", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bluetooth Low Energy.
        /// </summary>
        public static string strBluetoothLowEnergy {
            get {
                return ResourceManager.GetString("strBluetoothLowEnergy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Build.
        /// </summary>
        public static string strBuild {
            get {
                return ResourceManager.GetString("strBuild", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BUSY.
        /// </summary>
        public static string strBusy {
            get {
                return ResourceManager.GetString("strBusy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BYE disconnected.
        /// </summary>
        public static string strBYEDisconnected {
            get {
                return ResourceManager.GetString("strBYEDisconnected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CA Switches.
        /// </summary>
        public static string strCA_Switches {
            get {
                return ResourceManager.GetString("strCA_Switches", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CA Values.
        /// </summary>
        public static string strCA_Values {
            get {
                return ResourceManager.GetString("strCA_Values", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CC Switches.
        /// </summary>
        public static string strCC_Switches {
            get {
                return ResourceManager.GetString("strCC_Switches", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CC Values.
        /// </summary>
        public static string strCC_Values {
            get {
                return ResourceManager.GetString("strCC_Values", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Charge.
        /// </summary>
        public static string strCharge {
            get {
                return ResourceManager.GetString("strCharge", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ).
        /// </summary>
        public static string strCloseHook {
            get {
                return ResourceManager.GetString("strCloseHook", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ) .
        /// </summary>
        public static string strCloseHookSpace {
            get {
                return ResourceManager.GetString("strCloseHookSpace", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to :.
        /// </summary>
        public static string strColon {
            get {
                return ResourceManager.GetString("strColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to COM.
        /// </summary>
        public static string strCOM {
            get {
                return ResourceManager.GetString("strCOM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ,.
        /// </summary>
        public static string strComma {
            get {
                return ResourceManager.GetString("strComma", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Command.
        /// </summary>
        public static string strCommand {
            get {
                return ResourceManager.GetString("strCommand", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to COM port changed from.
        /// </summary>
        public static string strCOMportChangedFrom {
            get {
                return ResourceManager.GetString("strCOMportChangedFrom", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Country.
        /// </summary>
        public static string strCountry {
            get {
                return ResourceManager.GetString("strCountry", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CT2.
        /// </summary>
        public static string strCT2 {
            get {
                return ResourceManager.GetString("strCT2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CT2 Analog.
        /// </summary>
        public static string strCT2Analog {
            get {
                return ResourceManager.GetString("strCT2Analog", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analoog.
        /// </summary>
        public static string strCT2Analoog {
            get {
                return ResourceManager.GetString("strCT2Analoog", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CT2 firmware.
        /// </summary>
        public static string strCT2Firmware {
            get {
                return ResourceManager.GetString("strCT2Firmware", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CT2 MASTER firmware.
        /// </summary>
        public static string strCT2MASTERFirmware {
            get {
                return ResourceManager.GetString("strCT2MASTERFirmware", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CT2-MST.
        /// </summary>
        public static string strCT2MST {
            get {
                return ResourceManager.GetString("strCT2MST", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CT2 SLAVE firmware.
        /// </summary>
        public static string strCT2SLAVEFirmware {
            get {
                return ResourceManager.GetString("strCT2SLAVEFirmware", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CT2-SLV.
        /// </summary>
        public static string strCT2SLV {
            get {
                return ResourceManager.GetString("strCT2SLV", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CT2 VoIP IP.
        /// </summary>
        public static string strCT2VoIPIP {
            get {
                return ResourceManager.GetString("strCT2VoIPIP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Valsavan.
        /// </summary>
        public static string strValsavan {
            get {
                return ResourceManager.GetString("strValsavan", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to -.
        /// </summary>
        public static string strDash {
            get {
                return ResourceManager.GetString("strDash", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to dBm.
        /// </summary>
        public static string strdBm {
            get {
                return ResourceManager.GetString("strdBm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ?C.
        /// </summary>
        public static string strDegreesCelciusSymbol {
            get {
                return ResourceManager.GetString("strDegreesCelciusSymbol", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string strDescription {
            get {
                return ResourceManager.GetString("strDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Destination.
        /// </summary>
        public static string strDestination {
            get {
                return ResourceManager.GetString("strDestination", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Destination list size.
        /// </summary>
        public static string strDestinationListSize {
            get {
                return ResourceManager.GetString("strDestinationListSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Detect.
        /// </summary>
        public static string strDetect {
            get {
                return ResourceManager.GetString("strDetect", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Discharge.
        /// </summary>
        public static string strDischarge {
            get {
                return ResourceManager.GetString("strDischarge", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string strDot {
            get {
                return ResourceManager.GetString("strDot", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ....
        /// </summary>
        public static string strDotDotDot {
            get {
                return ResourceManager.GetString("strDotDotDot", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DTMF character received.
        /// </summary>
        public static string strDTMFCharReceived {
            get {
                return ResourceManager.GetString("strDTMFCharReceived", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EMPTY.
        /// </summary>
        public static string strEMPTY {
            get {
                return ResourceManager.GetString("strEMPTY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ERR.
        /// </summary>
        public static string strERR {
            get {
                return ResourceManager.GetString("strERR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string strError {
            get {
                return ResourceManager.GetString("strError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error during writing.
        /// </summary>
        public static string strErrorDuringWriting {
            get {
                return ResourceManager.GetString("strErrorDuringWriting", resourceCulture);
            }
        }
    }
}
