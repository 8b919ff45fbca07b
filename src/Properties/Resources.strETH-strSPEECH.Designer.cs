namespace CT2ManagementTool.Properties {
    public partial class Resources {
        
        public static string strETH {
            get {
                return ResourceManager.GetString("strETH", resourceCulture);
            }
        }
        
        public static string strEthernet {
            get {
                return ResourceManager.GetString("strEthernet", resourceCulture);
            }
        }
        
        public static string strEVENT {
            get {
                return ResourceManager.GetString("strEVENT", resourceCulture);
            }
        }
        
        public static string strExternalIO {
            get {
                return ResourceManager.GetString("strExternalIO", resourceCulture);
            }
        }
        
        public static string strFIRMWAREUPDATEONLY {
            get {
                return ResourceManager.GetString("strFIRMWAREUPDATEONLY", resourceCulture);
            }
        }
        
        public static string strFirmwareUpload {
            get {
                return ResourceManager.GetString("strFirmwareUpload", resourceCulture);
            }
        }
        
        public static string strForwardSlash {
            get {
                return ResourceManager.GetString("strForwardSlash", resourceCulture);
            }
        }
        
        public static string strFriendlyNameSize {
            get {
                return ResourceManager.GetString("strFriendlyNameSize", resourceCulture);
            }
        }
        
        public static string strGPRS {
            get {
                return ResourceManager.GetString("strGPRS", resourceCulture);
            }
        }
        
        public static string strGSM {
            get {
                return ResourceManager.GetString("strGSM", resourceCulture);
            }
        }
        
        public static string strGsmPincodeSize {
            get {
                return ResourceManager.GetString("strGsmPincodeSize", resourceCulture);
            }
        }
        
        public static string strIncommingCall {
            get {
                return ResourceManager.GetString("strIncommingCall", resourceCulture);
            }
        }
        
        public static string strInviteRemoteCT2 {
            get {
                return ResourceManager.GetString("strInviteRemoteCT2", resourceCulture);
            }
        }
        
        public static string strIpAddressSize {
            get {
                return ResourceManager.GetString("strIpAddressSize", resourceCulture);
            }
        }
        
        public static string strISM868Receiver {
            get {
                return ResourceManager.GetString("strISM868Receiver", resourceCulture);
            }
        }
        
        public static string strLANGUAGE {
            get {
                return ResourceManager.GetString("strLANGUAGE", resourceCulture);
            }
        }
        
        public static string strLoading {
            get {
                return ResourceManager.GetString("strLoading", resourceCulture);
            }
        }
        
        public static string strLP032DeviceDetectedOK {
            get {
                return ResourceManager.GetString("strLP032DeviceDetectedOK", resourceCulture);
            }
        }
        
        public static string strLP035DeviceDetectedOK {
            get {
                return ResourceManager.GetString("strLP035DeviceDetectedOK", resourceCulture);
            }
        }
        
        public static string strmA {
            get {
                return ResourceManager.GetString("strmA", resourceCulture);
            }
        }
        
        public static string strMESSAGES {
            get {
                return ResourceManager.GetString("strMESSAGES", resourceCulture);
            }
        }
        
        public static string strMHz {
            get {
                return ResourceManager.GetString("strMHz", resourceCulture);
            }
        }
        
        public static string strNoAnswer {
            get {
                return ResourceManager.GetString("strNoAnswer", resourceCulture);
            }
        }
        
        public static string strNOSpeechAvailableInCT2 {
            get {
                return ResourceManager.GetString("strNOSpeechAvailableInCT2", resourceCulture);
            }
        }
        
        public static string strNumberTwoDigitsFormat {
            get {
                return ResourceManager.GetString("strNumberTwoDigitsFormat", resourceCulture);
            }
        }
        
        public static string strNumOfDestinationLists {
            get {
                return ResourceManager.GetString("strNumOfDestinationLists", resourceCulture);
            }
        }
        
        public static string strNumOfDestinations {
            get {
                return ResourceManager.GetString("strNumOfDestinations", resourceCulture);
            }
        }
        
        public static string strNumOfTransmitters {
            get {
                return ResourceManager.GetString("strNumOfTransmitters", resourceCulture);
            }
        }
        
        public static string strOK {
            get {
                return ResourceManager.GetString("strOK", resourceCulture);
            }
        }
        
        public static string strOpenHook {
            get {
                return ResourceManager.GetString("strOpenHook", resourceCulture);
            }
        }
        
        public static string strOpenHookSpace {
            get {
                return ResourceManager.GetString("strOpenHookSpace", resourceCulture);
            }
        }
        
        public static string strOptions {
            get {
                return ResourceManager.GetString("strOptions", resourceCulture);
            }
        }
        
        public static string strPhoneline {
            get {
                return ResourceManager.GetString("strPhoneline", resourceCulture);
            }
        }
        
        public static string strPhonenumberSize {
            get {
                return ResourceManager.GetString("strPhonenumberSize", resourceCulture);
            }
        }
        
        public static string strPHRASE_0 {
            get {
                return ResourceManager.GetString("strPHRASE_0", resourceCulture);
            }
        }
        
        public static string strPHRASE_1 {
            get {
                return ResourceManager.GetString("strPHRASE_1", resourceCulture);
            }
        }
        
        public static string strPHRASE_2 {
            get {
                return ResourceManager.GetString("strPHRASE_2", resourceCulture);
            }
        }
        
        public static string strPHRASE_3 {
            get {
                return ResourceManager.GetString("strPHRASE_3", resourceCulture);
            }
        }
        
        public static string strPHRASE_4 {
            get {
                return ResourceManager.GetString("strPHRASE_4", resourceCulture);
            }
        }
        
        public static string strPHRASE_5 {
            get {
                return ResourceManager.GetString("strPHRASE_5", resourceCulture);
            }
        }
        
        public static string strPHRASE_6 {
            get {
                return ResourceManager.GetString("strPHRASE_6", resourceCulture);
            }
        }
        
        public static string strPHRASE_7 {
            get {
                return ResourceManager.GetString("strPHRASE_7", resourceCulture);
            }
        }
        
        public static string strPHRASE_8 {
            get {
                return ResourceManager.GetString("strPHRASE_8", resourceCulture);
            }
        }
        
        public static string strPHRASE_9 {
            get {
                return ResourceManager.GetString("strPHRASE_9", resourceCulture);
            }
        }
        
        public static string strPHRASE_A {
            get {
                return ResourceManager.GetString("strPHRASE_A", resourceCulture);
            }
        }
        
        public static string strPHRASE_AANMELDEN {
            get {
                return ResourceManager.GetString("strPHRASE_AANMELDEN", resourceCulture);
            }
        }
        
        public static string strPHRASE_AB {
            get {
                return ResourceManager.GetString("strPHRASE_AB", resourceCulture);
            }
        }
        
        public static string strPHRASE_ACTIVATED {
            get {
                return ResourceManager.GetString("strPHRASE_ACTIVATED", resourceCulture);
            }
        }
        
        public static string strPHRASE_AFMELDEN {
            get {
                return ResourceManager.GetString("strPHRASE_AFMELDEN", resourceCulture);
            }
        }
        
        public static string strPHRASE_AFSPELEN {
            get {
                return ResourceManager.GetString("strPHRASE_AFSPELEN", resourceCulture);
            }
        }
        
        public static string strPHRASE_AIO {
            get {
                return ResourceManager.GetString("strPHRASE_AIO", resourceCulture);
            }
        }
        
        public static string strPHRASE_ALARM {
            get {
                return ResourceManager.GetString("strPHRASE_ALARM", resourceCulture);
            }
        }
        
        public static string strPHRASE_ALL_PHRASES {
            get {
                return ResourceManager.GetString("strPHRASE_ALL_PHRASES", resourceCulture);
            }
        }
        
        public static string strPHRASE_AN {
            get {
                return ResourceManager.GetString("strPHRASE_AN", resourceCulture);
            }
        }
        
        public static string strPHRASE_APPARTMENT {
            get {
                return ResourceManager.GetString("strPHRASE_APPARTMENT", resourceCulture);
            }
        }
        
        public static string strPHRASE_ASSISTENTEN {
            get {
                return ResourceManager.GetString("strPHRASE_ASSISTENTEN", resourceCulture);
            }
        }
        
        public static string strPHRASE_B {
            get {
                return ResourceManager.GetString("strPHRASE_B", resourceCulture);
            }
        }
        
        public static string strPHRASE_BADEZIMMER {
            get {
                return ResourceManager.GetString("strPHRASE_BADEZIMMER", resourceCulture);
            }
        }
        
        public static string strPHRASE_BATTERIE_END {
            get {
                return ResourceManager.GetString("strPHRASE_BATTERIE_END", resourceCulture);
            }
        }
        
        public static string strPHRASE_BATTERIE_START {
            get {
                return ResourceManager.GetString("strPHRASE_BATTERIE_START", resourceCulture);
            }
        }
        
        public static string strPHRASE_BEHOBEN {
            get {
                return ResourceManager.GetString("strPHRASE_BEHOBEN", resourceCulture);
            }
        }
        
        public static string strPHRASE_BITTE {
            get {
                return ResourceManager.GetString("strPHRASE_BITTE", resourceCulture);
            }
        }
        
        public static string strPHRASE_BRAND_END {
            get {
                return ResourceManager.GetString("strPHRASE_BRAND_END", resourceCulture);
            }
        }
        
        public static string strPHRASE_BRAND_START {
            get {
                return ResourceManager.GetString("strPHRASE_BRAND_START", resourceCulture);
            }
        }
        
        public static string strPHRASE_C {
            get {
                return ResourceManager.GetString("strPHRASE_C", resourceCulture);
            }
        }
        
        public static string strPHRASE_CODETECTOR {
            get {
                return ResourceManager.GetString("strPHRASE_CODETECTOR", resourceCulture);
            }
        }
        
        public static string strPHRASE_CONTROLEREN {
            get {
                return ResourceManager.GetString("strPHRASE_CONTROLEREN", resourceCulture);
            }
        }
        
        public static string strPHRASE_D {
            get {
                return ResourceManager.GetString("strPHRASE_D", resourceCulture);
            }
        }
        
        public static string strPHRASE_DACHBODEN {
            get {
                return ResourceManager.GetString("strPHRASE_DACHBODEN", resourceCulture);
            }
        }
        
        public static string strPHRASE_DEMONTAGE {
            get {
                return ResourceManager.GetString("strPHRASE_DEMONTAGE", resourceCulture);
            }
        }
        
        public static string strPHRASE_DESTINATION {
            get {
                return ResourceManager.GetString("strPHRASE_DESTINATION", resourceCulture);
            }
        }
        
        public static string strPHRASE_DEVICECHECK {
            get {
                return ResourceManager.GetString("strPHRASE_DEVICECHECK", resourceCulture);
            }
        }
        
        public static string strPHRASE_DOORCONTACT {
            get {
                return ResourceManager.GetString("strPHRASE_DOORCONTACT", resourceCulture);
            }
        }
        
        public static string strPHRASE_E {
            get {
                return ResourceManager.GetString("strPHRASE_E", resourceCulture);
            }
        }
        
        public static string strPHRASE_EINBRUCH {
            get {
                return ResourceManager.GetString("strPHRASE_EINBRUCH", resourceCulture);
            }
        }
        
        public static string strPHRASE_ENDE {
            get {
                return ResourceManager.GetString("strPHRASE_ENDE", resourceCulture);
            }
        }
        
        public static string strPHRASE_ETHERNETCONNECTION {
            get {
                return ResourceManager.GetString("strPHRASE_ETHERNETCONNECTION", resourceCulture);
            }
        }
        
        public static string strPHRASE_EXTERNER {
            get {
                return ResourceManager.GetString("strPHRASE_EXTERNER", resourceCulture);
            }
        }
        
        public static string strPHRASE_F {
            get {
                return ResourceManager.GetString("strPHRASE_F", resourceCulture);
            }
        }
        
        public static string strPHRASE_FAILED {
            get {
                return ResourceManager.GetString("strPHRASE_FAILED", resourceCulture);
            }
        }
        
        public static string strPHRASE_FALLDETECTOR {
            get {
                return ResourceManager.GetString("strPHRASE_FALLDETECTOR", resourceCulture);
            }
        }
        
        public static string strPHRASE_FEHLER {
            get {
                return ResourceManager.GetString("strPHRASE_FEHLER", resourceCulture);
            }
        }
        
        public static string strPHRASE_FINISHED {
            get {
                return ResourceManager.GetString("strPHRASE_FINISHED", resourceCulture);
            }
        }
        
        public static string strPHRASE_FUNCKSTRECKEN {
            get {
                return ResourceManager.GetString("strPHRASE_FUNCKSTRECKEN", resourceCulture);
            }
        }
        
        public static string strPHRASE_G {
            get {
                return ResourceManager.GetString("strPHRASE_G", resourceCulture);
            }
        }
        
        public static string strPHRASE_GARAGE {
            get {
                return ResourceManager.GetString("strPHRASE_GARAGE", resourceCulture);
            }
        }
        
        public static string strPHRASE_GEEN {
            get {
                return ResourceManager.GetString("strPHRASE_GEEN", resourceCulture);
            }
        }
        
        public static string strPHRASE_GELBE {
            get {
                return ResourceManager.GetString("strPHRASE_GELBE", resourceCulture);
            }
        }
        
        public static string strPHRASE_GERATENUMMER {
            get {
                return ResourceManager.GetString("strPHRASE_GERATENUMMER", resourceCulture);
            }
        }
        
        public static string strPHRASE_GESTART {
            get {
                return ResourceManager.GetString("strPHRASE_GESTART", resourceCulture);
            }
        }
        
        public static string strPHRASE_GESTOPT {
            get {
                return ResourceManager.GetString("strPHRASE_GESTOPT", resourceCulture);
            }
        }
        
        public static string strPHRASE_GOED {
            get {
                return ResourceManager.GetString("strPHRASE_GOED", resourceCulture);
            }
        }
        
        public static string strPHRASE_GRUNE {
            get {
                return ResourceManager.GetString("strPHRASE_GRUNE", resourceCulture);
            }
        }
        
        public static string strPHRASE_GSM_ERR_MODULE {
            get {
                return ResourceManager.GetString("strPHRASE_GSM_ERR_MODULE", resourceCulture);
            }
        }
        
        public static string strPHRASE_GSM_ERR_NETWORK {
            get {
                return ResourceManager.GetString("strPHRASE_GSM_ERR_NETWORK", resourceCulture);
            }
        }
        
        public static string strPHRASE_GSM_ERR_NODATA {
            get {
                return ResourceManager.GetString("strPHRASE_GSM_ERR_NODATA", resourceCulture);
            }
        }
        
        public static string strPHRASE_GSM_ERR_PIN {
            get {
                return ResourceManager.GetString("strPHRASE_GSM_ERR_PIN", resourceCulture);
            }
        }
        
        public static string strPHRASE_GSM_ERR_REG {
            get {
                return ResourceManager.GetString("strPHRASE_GSM_ERR_REG", resourceCulture);
            }
        }
        
        public static string strPHRASE_GSM_ERR_SIM {
            get {
                return ResourceManager.GetString("strPHRASE_GSM_ERR_SIM", resourceCulture);
            }
        }
        
        public static string strPHRASE_GSMCONNECTION {
            get {
                return ResourceManager.GetString("strPHRASE_GSMCONNECTION", resourceCulture);
            }
        }
        
        public static string strPHRASE_GSMSIGNAALSTERKTE {
            get {
                return ResourceManager.GetString("strPHRASE_GSMSIGNAALSTERKTE", resourceCulture);
            }
        }
        
        public static string strPHRASE_H {
            get {
                return ResourceManager.GetString("strPHRASE_H", resourceCulture);
            }
        }
        
        public static string strPHRASE_HAND {
            get {
                return ResourceManager.GetString("strPHRASE_HAND", resourceCulture);
            }
        }
        
        public static string strPHRASE_HEATDETECTOR {
            get {
                return ResourceManager.GetString("strPHRASE_HEATDETECTOR", resourceCulture);
            }
        }
        
        public static string strPHRASE_HILFERUF {
            get {
                return ResourceManager.GetString("strPHRASE_HILFERUF", resourceCulture);
            }
        }
        
        public static string strPHRASE_I {
            get {
                return ResourceManager.GetString("strPHRASE_I", resourceCulture);
            }
        }
        
        public static string strPHRASE_INGESCHAKELD {
            get {
                return ResourceManager.GetString("strPHRASE_INGESCHAKELD", resourceCulture);
            }
        }
        
        public static string strPHRASE_J {
            get {
                return ResourceManager.GetString("strPHRASE_J", resourceCulture);
            }
        }
        
        public static string strPHRASE_K {
            get {
                return ResourceManager.GetString("strPHRASE_K", resourceCulture);
            }
        }
        
        public static string strPHRASE_KAMER {
            get {
                return ResourceManager.GetString("strPHRASE_KAMER", resourceCulture);
            }
        }
        
        public static string strPHRASE_KELLER {
            get {
                return ResourceManager.GetString("strPHRASE_KELLER", resourceCulture);
            }
        }
        
        public static string strPHRASE_KONTAKT {
            get {
                return ResourceManager.GetString("strPHRASE_KONTAKT", resourceCulture);
            }
        }
        
        public static string strPHRASE_KONTROLL {
            get {
                return ResourceManager.GetString("strPHRASE_KONTROLL", resourceCulture);
            }
        }
        
        public static string strPHRASE_KUCHE {
            get {
                return ResourceManager.GetString("strPHRASE_KUCHE", resourceCulture);
            }
        }
        
        public static string strPHRASE_L {
            get {
                return ResourceManager.GetString("strPHRASE_L", resourceCulture);
            }
        }
        
        public static string strPHRASE_LAGE {
            get {
                return ResourceManager.GetString("strPHRASE_LAGE", resourceCulture);
            }
        }
        
        public static string strPHRASE_LASTLOCATION {
            get {
                return ResourceManager.GetString("strPHRASE_LASTLOCATION", resourceCulture);
            }
        }
        
        public static string strPHRASE_M {
            get {
                return ResourceManager.GetString("strPHRASE_M", resourceCulture);
            }
        }
        
        public static string strPHRASE_MELDER {
            get {
                return ResourceManager.GetString("strPHRASE_MELDER", resourceCulture);
            }
        }
        
        public static string strPHRASE_MELDING {
            get {
                return ResourceManager.GetString("strPHRASE_MELDING", resourceCulture);
            }
        }
        
        public static string strPHRASE_MELDUNG {
            get {
                return ResourceManager.GetString("strPHRASE_MELDUNG", resourceCulture);
            }
        }
        
        public static string strPHRASE_MOTIONDETECTOR {
            get {
                return ResourceManager.GetString("strPHRASE_MOTIONDETECTOR", resourceCulture);
            }
        }
        
        public static string strPHRASE_MULTILISTEN {
            get {
                return ResourceManager.GetString("strPHRASE_MULTILISTEN", resourceCulture);
            }
        }
        
        public static string strPHRASE_N {
            get {
                return ResourceManager.GetString("strPHRASE_N", resourceCulture);
            }
        }
        
        public static string strPHRASE_NETZSPANNUNG {
            get {
                return ResourceManager.GetString("strPHRASE_NETZSPANNUNG", resourceCulture);
            }
        }
        
        public static string strPHRASE_O {
            get {
                return ResourceManager.GetString("strPHRASE_O", resourceCulture);
            }
        }
        
        public static string strPHRASE_OK {
            get {
                return ResourceManager.GetString("strPHRASE_OK", resourceCulture);
            }
        }
        
        public static string strPHRASE_OK2 {
            get {
                return ResourceManager.GetString("strPHRASE_OK2", resourceCulture);
            }
        }
        
        public static string strPHRASE_P {
            get {
                return ResourceManager.GetString("strPHRASE_P", resourceCulture);
            }
        }
        
        public static string strPHRASE_Q {
            get {
                return ResourceManager.GetString("strPHRASE_Q", resourceCulture);
            }
        }
        
        public static string strPHRASE_QUITTIERUNG {
            get {
                return ResourceManager.GetString("strPHRASE_QUITTIERUNG", resourceCulture);
            }
        }
        
        public static string strPHRASE_R {
            get {
                return ResourceManager.GetString("strPHRASE_R", resourceCulture);
            }
        }
        
        public static string strPHRASE_RAUCH {
            get {
                return ResourceManager.GetString("strPHRASE_RAUCH", resourceCulture);
            }
        }
        
        public static string strPHRASE_RAUTE {
            get {
                return ResourceManager.GetString("strPHRASE_RAUTE", resourceCulture);
            }
        }
        
        public static string strPHRASE_RECORDEDTEXT {
            get {
                return ResourceManager.GetString("strPHRASE_RECORDEDTEXT", resourceCulture);
            }
        }
        
        public static string strPHRASE_RECOVERED {
            get {
                return ResourceManager.GetString("strPHRASE_RECOVERED", resourceCulture);
            }
        }
        
        public static string strPHRASE_REDELIJK {
            get {
                return ResourceManager.GetString("strPHRASE_REDELIJK", resourceCulture);
            }
        }
        
        public static string strPHRASE_REISS {
            get {
                return ResourceManager.GetString("strPHRASE_REISS", resourceCulture);
            }
        }
        
        public static string strPHRASE_ROTE {
            get {
                return ResourceManager.GetString("strPHRASE_ROTE", resourceCulture);
            }
        }
        
        public static string strPHRASE_RUF_ENDE {
            get {
                return ResourceManager.GetString("strPHRASE_RUF_ENDE", resourceCulture);
            }
        }
        
        public static string strPHRASE_RUF_START {
            get {
                return ResourceManager.GetString("strPHRASE_RUF_START", resourceCulture);
            }
        }
        
        public static string strPHRASE_S {
            get {
                return ResourceManager.GetString("strPHRASE_S", resourceCulture);
            }
        }
        
        public static string strPHRASE_SCHLAFZIMMER {
            get {
                return ResourceManager.GetString("strPHRASE_SCHLAFZIMMER", resourceCulture);
            }
        }
        
        public static string strPHRASE_SERVICE {
            get {
                return ResourceManager.GetString("strPHRASE_SERVICE", resourceCulture);
            }
        }
        
        public static string strPHRASE_SICHERHEITSUHR {
            get {
                return ResourceManager.GetString("strPHRASE_SICHERHEITSUHR", resourceCulture);
            }
        }
        
        public static string strPHRASE_SIE {
            get {
                return ResourceManager.GetString("strPHRASE_SIE", resourceCulture);
            }
        }
        
        public static string strPHRASE_SIGNAAL {
            get {
                return ResourceManager.GetString("strPHRASE_SIGNAAL", resourceCulture);
            }
        }
        
        public static string strPHRASE_SPRECHEN {
            get {
                return ResourceManager.GetString("strPHRASE_SPRECHEN", resourceCulture);
            }
        }
        
        public static string strPHRASE_SPRECHKONTAKT {
            get {
                return ResourceManager.GetString("strPHRASE_SPRECHKONTAKT", resourceCulture);
            }
        }
        
        public static string strPHRASE_START {
            get {
                return ResourceManager.GetString("strPHRASE_START", resourceCulture);
            }
        }
        
        public static string strPHRASE_STERN {
            get {
                return ResourceManager.GetString("strPHRASE_STERN", resourceCulture);
            }
        }
        
        public static string strPHRASE_STOR {
            get {
                return ResourceManager.GetString("strPHRASE_STOR", resourceCulture);
            }
        }
        
        public static string strPHRASE_STORUNG {
            get {
                return ResourceManager.GetString("strPHRASE_STORUNG", resourceCulture);
            }
        }
        
        public static string strPHRASE_T {
            get {
                return ResourceManager.GetString("strPHRASE_T", resourceCulture);
            }
        }
        
        public static string strPHRASE_TABLEALARMBUTTON {
            get {
                return ResourceManager.GetString("strPHRASE_TABLEALARMBUTTON", resourceCulture);
            }
        }
        
        public static string strPHRASE_TASTE {
            get {
                return ResourceManager.GetString("strPHRASE_TASTE", resourceCulture);
            }
        }
        
        public static string strPHRASE_TASTENFOLGE {
            get {
                return ResourceManager.GetString("strPHRASE_TASTENFOLGE", resourceCulture);
            }
        }
        
        public static string strPHRASE_TECHNISCHE {
            get {
                return ResourceManager.GetString("strPHRASE_TECHNISCHE", resourceCulture);
            }
        }
        
        public static string strPHRASE_TEKSINSPREKEN {
            get {
                return ResourceManager.GetString("strPHRASE_TEKSINSPREKEN", resourceCulture);
            }
        }
        
        public static string strPHRASE_TELEFON {
            get {
                return ResourceManager.GetString("strPHRASE_TELEFON", resourceCulture);
            }
        }
        
        public static string strPHRASE_TEST {
            get {
                return ResourceManager.GetString("strPHRASE_TEST", resourceCulture);
            }
        }
        
        public static string strPHRASE_TOILETTE {
            get {
                return ResourceManager.GetString("strPHRASE_TOILETTE", resourceCulture);
            }
        }
        
        public static string strPHRASE_TRANSMITTER_END {
            get {
                return ResourceManager.GetString("strPHRASE_TRANSMITTER_END", resourceCulture);
            }
        }
        
        public static string strPHRASE_TRANSMITTER_START {
            get {
                return ResourceManager.GetString("strPHRASE_TRANSMITTER_START", resourceCulture);
            }
        }
        
        public static string strPHRASE_TRANSMITTERSLEARNED {
            get {
                return ResourceManager.GetString("strPHRASE_TRANSMITTERSLEARNED", resourceCulture);
            }
        }
        
        public static string strPHRASE_U {
            get {
                return ResourceManager.GetString("strPHRASE_U", resourceCulture);
            }
        }
        
        public static string strPHRASE_UBER {
            get {
                return ResourceManager.GetString("strPHRASE_UBER", resourceCulture);
            }
        }
        
        public static string strPHRASE_UITSTEKEND {
            get {
                return ResourceManager.GetString("strPHRASE_UITSTEKEND", resourceCulture);
            }
        }
        
        public static string strPHRASE_UNBESTIMTER {
            get {
                return ResourceManager.GetString("strPHRASE_UNBESTIMTER", resourceCulture);
            }
        }
        
        public static string strPHRASE_USER_RECORDED {
            get {
                return ResourceManager.GetString("strPHRASE_USER_RECORDED", resourceCulture);
            }
        }
        
        public static string strPHRASE_V {
            get {
                return ResourceManager.GetString("strPHRASE_V", resourceCulture);
            }
        }
        
        public static string strPHRASE_VERBINDUNG {
            get {
                return ResourceManager.GetString("strPHRASE_VERBINDUNG", resourceCulture);
            }
        }
        
        public static string strPHRASE_VERWIJDEREN {
            get {
                return ResourceManager.GetString("strPHRASE_VERWIJDEREN", resourceCulture);
            }
        }
        
        public static string strPHRASE_W {
            get {
                return ResourceManager.GetString("strPHRASE_W", resourceCulture);
            }
        }
        
        public static string strPHRASE_WANDERDETECTION {
            get {
                return ResourceManager.GetString("strPHRASE_WANDERDETECTION", resourceCulture);
            }
        }
        
        public static string strPHRASE_WARTUNG {
            get {
                return ResourceManager.GetString("strPHRASE_WARTUNG", resourceCulture);
            }
        }
        
        public static string strPHRASE_WATERDETECTOR {
            get {
                return ResourceManager.GetString("strPHRASE_WATERDETECTOR", resourceCulture);
            }
        }
        
        public static string strPHRASE_WIEDERHOLTERRUF {
            get {
                return ResourceManager.GetString("strPHRASE_WIEDERHOLTERRUF", resourceCulture);
            }
        }
        
        public static string strPHRASE_WIRELESSDEVICES {
            get {
                return ResourceManager.GetString("strPHRASE_WIRELESSDEVICES", resourceCulture);
            }
        }
        
        public static string strPHRASE_WOHNZIMMER {
            get {
                return ResourceManager.GetString("strPHRASE_WOHNZIMMER", resourceCulture);
            }
        }
        
        public static string strPHRASE_WONING {
            get {
                return ResourceManager.GetString("strPHRASE_WONING", resourceCulture);
            }
        }
        
        public static string strPHRASE_X {
            get {
                return ResourceManager.GetString("strPHRASE_X", resourceCulture);
            }
        }
        
        public static string strPHRASE_Y {
            get {
                return ResourceManager.GetString("strPHRASE_Y", resourceCulture);
            }
        }
        
        public static string strPHRASE_Z {
            get {
                return ResourceManager.GetString("strPHRASE_Z", resourceCulture);
            }
        }
        
        public static string strPHRASE_ZUGSCHALTER {
            get {
                return ResourceManager.GetString("strPHRASE_ZUGSCHALTER", resourceCulture);
            }
        }
        
        public static string strPHRASE_ZURUCKRUFEN {
            get {
                return ResourceManager.GetString("strPHRASE_ZURUCKRUFEN", resourceCulture);
            }
        }
        
        public static string strPHRASE_ZWAK {
            get {
                return ResourceManager.GetString("strPHRASE_ZWAK", resourceCulture);
            }
        }
        
        public static string strPLAYBACK {
            get {
                return ResourceManager.GetString("strPLAYBACK", resourceCulture);
            }
        }
        
        public static string strPoint {
            get {
                return ResourceManager.GetString("strPoint", resourceCulture);
            }
        }
        
        public static string strPotsPrefixSize {
            get {
                return ResourceManager.GetString("strPotsPrefixSize", resourceCulture);
            }
        }
        
        public static string strPsocDeviceId {
            get {
                return ResourceManager.GetString("strPsocDeviceId", resourceCulture);
            }
        }
        
        public static string strRelaisSequenceSize {
            get {
                return ResourceManager.GetString("strRelaisSequenceSize", resourceCulture);
            }
        }
        
        public static string strREPEATED_ALARM {
            get {
                return ResourceManager.GetString("strREPEATED_ALARM", resourceCulture);
            }
        }
        
        public static string strREPEATED_ALARM_NOSL {
            get {
                return ResourceManager.GetString("strREPEATED_ALARM_NOSL", resourceCulture);
            }
        }
        
        public static string strResponseReceived {
            get {
                return ResourceManager.GetString("strResponseReceived", resourceCulture);
            }
        }
        
        public static string strSemiBackupSemi {
            get {
                return ResourceManager.GetString("strSemiBackupSemi", resourceCulture);
            }
        }
        
        public static string strSemiColon {
            get {
                return ResourceManager.GetString("strSemiColon", resourceCulture);
            }
        }
        
        public static string strSemiUpdateSemi {
            get {
                return ResourceManager.GetString("strSemiUpdateSemi", resourceCulture);
            }
        }
        
        public static string strSerialNumber {
            get {
                return ResourceManager.GetString("strSerialNumber", resourceCulture);
            }
        }
        
        public static string strSerialNumberSize {
            get {
                return ResourceManager.GetString("strSerialNumberSize", resourceCulture);
            }
        }
        
        public static string strSettings {
            get {
                return ResourceManager.GetString("strSettings", resourceCulture);
            }
        }
        
        public static string strShortDateTimeFormat {
            get {
                return ResourceManager.GetString("strShortDateTimeFormat", resourceCulture);
            }
        }
        
        public static string strSpace {
            get {
                return ResourceManager.GetString("strSpace", resourceCulture);
            }
        }
        
        public static string strSpaceCloseHook {
            get {
                return ResourceManager.GetString("strSpaceCloseHook", resourceCulture);
            }
        }
        
        public static string strSpaceDashSpace {
            get {
                return ResourceManager.GetString("strSpaceDashSpace", resourceCulture);
            }
        }
        
        public static string strSpaceV {
            get {
                return ResourceManager.GetString("strSpaceV", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_DEVICECHECK {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_DEVICECHECK", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_GSMSIGNALSTRENGTH {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_GSMSIGNALSTRENGTH", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_MULTILISTENON {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_MULTILISTENON", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_DESTINATIONFAILED {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_DESTINATIONFAILED", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_DESTINATIONOK {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_DESTINATIONOK", resourceCulture);
            }
        }
        
        public static string strSPEECH_MENU_RESULT_DESTINATIONSTARTED {
            get {
                return ResourceManager.GetString("strSPEECH_MENU_RESULT_DESTINATIONSTARTED", resourceCulture);
            }
        }
    }
}
