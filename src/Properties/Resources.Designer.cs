namespace CT2ManagementTool.Properties {
    using System;
    
    
    /// <summary>
    ///   Een sterk getypte bronklasse voor het opzoeken van gelokaliseerde tekenreeksen enz.
    /// </summary>
    // Deze klasse is automatisch gegenereerd door de door StronglyTypedResourceBuilder
    // klasse via een tool zoals ResGen of Visual Studio.
    // Als u een lid wilt toevoegen of verwijderen, bewerkt u het .ResX-bestand en voert u ResGen
    // opnieuw uit met de optie /str of bouwt u uw VS-project opnieuw.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourneert de in deze klasse gebruikte, in cache opgeslagen ResourceManager-instantie.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CT2ManagementTool.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overschrijft de CurrentUICulture-eigenschap van  de huidige thread voor alle
        ///   resourcezoekopdrachten die deze sterk getypte resourceklasse gebruiken.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string _0_updates_failed_due_to_read_ {
            get {
                return ResourceManager.GetString("_0_updates_failed_due_to_read_", resourceCulture);
            }
        }
        
        public static string _1_24 {
            get {
                return ResourceManager.GetString("_1_24", resourceCulture);
            }
        }
        
        public static string _2_24 {
            get {
                return ResourceManager.GetString("_2_24", resourceCulture);
            }
        }
        
        public static string _3_24 {
            get {
                return ResourceManager.GetString("_3_24", resourceCulture);
            }
        }
        
        public static string _device_s {
            get {
                return ResourceManager.GetString("_device_s", resourceCulture);
            }
        }
        
        public static string _device_s_for_update {
            get {
                return ResourceManager.GetString("_device_s_for_update", resourceCulture);
            }
        }
        
        public static string _ERROR {
            get {
                return ResourceManager.GetString("_ERROR", resourceCulture);
            }
        }
        
        public static string _Program_failed {
            get {
                return ResourceManager.GetString("_Program_failed", resourceCulture);
            }
        }
        
        public static string _Program_failed_Check_Security {
            get {
                return ResourceManager.GetString("_Program_failed_Check_Security", resourceCulture);
            }
        }
        
        public static string _Program_failed_Communication_ {
            get {
                return ResourceManager.GetString("_Program_failed_Communication_", resourceCulture);
            }
        }
        
        public static string _Response {
            get {
                return ResourceManager.GetString("_Response", resourceCulture);
            }
        }
        
        public static string _Speech_phrases_loaded {
            get {
                return ResourceManager.GetString("_Speech_phrases_loaded", resourceCulture);
            }
        }
        
        public static string _Speech_phrases_loaded0 {
            get {
                return ResourceManager.GetString("_Speech_phrases_loaded0", resourceCulture);
            }
        }
        
        public static byte[] A7670E_B11TOB16 {
            get {
                object obj = ResourceManager.GetObject("A7670E_B11TOB16", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static byte[] A7670E_B11TOB17 {
            get {
                object obj = ResourceManager.GetObject("A7670E_B11TOB17", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static byte[] A7670E_B16TOB17 {
            get {
                object obj = ResourceManager.GetObject("A7670E_B16TOB17", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static byte[] A7670E_B17TOB18 {
            get {
                object obj = ResourceManager.GetObject("A7670E_B17TOB18", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static byte[] A7672E_B18TOB22 {
            get {
                object obj = ResourceManager.GetObject("A7672E_B18TOB22", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static byte[] A7672E_B19TOB22 {
            get {
                object obj = ResourceManager.GetObject("A7672E_B19TOB22", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string ABORTED {
            get {
                return ResourceManager.GetString("ABORTED", resourceCulture);
            }
        }
        
        public static string Actief {
            get {
                return ResourceManager.GetString("Actief", resourceCulture);
            }
        }
        
        public static string applicationName_CT2CLientTool {
            get {
                return ResourceManager.GetString("applicationName_CT2CLientTool", resourceCulture);
            }
        }
        
        public static string applicationName_CT2ManagementTool {
            get {
                return ResourceManager.GetString("applicationName_CT2ManagementTool", resourceCulture);
            }
        }
        
        public static string applicationName_CT2UpdateTool {
            get {
                return ResourceManager.GetString("applicationName_CT2UpdateTool", resourceCulture);
            }
        }
        
        public static string appType_CT2 {
            get {
                return ResourceManager.GetString("appType_CT2", resourceCulture);
            }
        }
        
        public static string appType_CT2MST {
            get {
                return ResourceManager.GetString("appType_CT2MST", resourceCulture);
            }
        }
        
        public static string appType_CT2SLV {
            get {
                return ResourceManager.GetString("appType_CT2SLV", resourceCulture);
            }
        }
        
        public static string appType_CT2VGW {
            get {
                return ResourceManager.GetString("appType_CT2VGW", resourceCulture);
            }
        }
        
        public static string AUTOUPDATE_NoUpdateAvailable {
            get {
                return ResourceManager.GetString("AUTOUPDATE_NoUpdateAvailable", resourceCulture);
            }
        }
        
        public static string AUTOUPDATE_ThereIsAProblemReachingUpdateServerPleaseCheckYourInternetConnectionAndTryAgainLater {
            get {
                return ResourceManager.GetString("AUTOUPDATE_ThereIsAProblemReachingUpdateServerPleaseCheckYourInternetConnectionAndTryAgainLater" +
                        "", resourceCulture);
            }
        }
        
        public static string AUTOUPDATE_ThereIsNewVersionArgsCurrentVersionAvailableYouAreUsingVersionArgsInstalledVersionDoYouWantToUpdateTheApplicationNow {
            get {
                return ResourceManager.GetString("AUTOUPDATE_ThereIsNewVersionArgsCurrentVersionAvailableYouAreUsingVersionArgsInstalledVersionDoY" +
                        "ouWantToUpdateTheApplicationNow", resourceCulture);
            }
        }
        
        public static string AUTOUPDATE_ThereIsNewVersionArgsCurrentVersionAvailableYouAreUsingVersionArgsInstalledVersionThisIsRequiredUpdatePressOkToBeginUpdatingTheApplication {
            get {
                return ResourceManager.GetString("AUTOUPDATE_ThereIsNewVersionArgsCurrentVersionAvailableYouAreUsingVersionArgsInstalledVersionThi" +
                        "sIsRequiredUpdatePressOkToBeginUpdatingTheApplication", resourceCulture);
            }
        }
        
        public static string AUTOUPDATE_ThereIsNoUpdateAvailablePleaseTryAgainLater {
            get {
                return ResourceManager.GetString("AUTOUPDATE_ThereIsNoUpdateAvailablePleaseTryAgainLater", resourceCulture);
            }
        }
        
        public static string AUTOUPDATE_UpdateAvailable {
            get {
                return ResourceManager.GetString("AUTOUPDATE_UpdateAvailable", resourceCulture);
            }
        }
        
        public static string AUTOUPDATE_UpdateCheckFailed {
            get {
                return ResourceManager.GetString("AUTOUPDATE_UpdateCheckFailed", resourceCulture);
            }
        }
        
        public static string Backup_device_data {
            get {
                return ResourceManager.GetString("Backup_device_data", resourceCulture);
            }
        }
        
        public static string Bootload_skipped_no_file_chose {
            get {
                return ResourceManager.GetString("Bootload_skipped_no_file_chose", resourceCulture);
            }
        }
        
        public static string Bootload_Started {
            get {
                return ResourceManager.GetString("Bootload_Started", resourceCulture);
            }
        }
        
        public static string Bootload_successful {
            get {
                return ResourceManager.GetString("Bootload_successful", resourceCulture);
            }
        }
        
        public static string Cannot_connect_device_in_use_b {
            get {
                return ResourceManager.GetString("Cannot_connect_device_in_use_b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Char.
        /// </summary>
        public static char chrComma {
            get {
                object obj = ResourceManager.GetObject("chrComma", resourceCulture);
                return ((char)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Char.
        /// </summary>
        public static char chrEqualSign {
            get {
                object obj = ResourceManager.GetObject("chrEqualSign", resourceCulture);
                return ((char)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Char.
        /// </summary>
        public static char chrOpenHook {
            get {
                object obj = ResourceManager.GetObject("chrOpenHook", resourceCulture);
                return ((char)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Char.
        /// </summary>
        public static char chrSemiColon {
            get {
                object obj = ResourceManager.GetObject("chrSemiColon", resourceCulture);
                return ((char)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Char.
        /// </summary>
        public static char chrUnderscore {
            get {
                object obj = ResourceManager.GetObject("chrUnderscore", resourceCulture);
                return ((char)(obj));
            }
        }
        
        public static string Clear_user_speech {
            get {
                return ResourceManager.GetString("Clear_user_speech", resourceCulture);
            }
        }
        
        public static string Configuratie_programmeren {
            get {
                return ResourceManager.GetString("Configuratie_programmeren", resourceCulture);
            }
        }
        
        public static string Connect {
            get {
                return ResourceManager.GetString("Connect", resourceCulture);
            }
        }
        
        public static string Connect_to_bootloader_to_progr {
            get {
                return ResourceManager.GetString("Connect_to_bootloader_to_progr", resourceCulture);
            }
        }
        
        public static string Connected {
            get {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }
        
        public static string Connected0 {
            get {
                return ResourceManager.GetString("Connected0", resourceCulture);
            }
        }
        
        public static string Connecting {
            get {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }
        
        public static string Connecting0 {
            get {
                return ResourceManager.GetString("Connecting0", resourceCulture);
            }
        }
        
        public static string ConnectionWithDeviceThroughTCP {
            get {
                return ResourceManager.GetString("ConnectionWithDeviceThroughTCP", resourceCulture);
            }
        }
        
        public static string ConnectPowerSupply {
            get {
                return ResourceManager.GetString("ConnectPowerSupply", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_ {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_1 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_1", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_10 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_10", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_11 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_11", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_12 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_12", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_13 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_13", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_14 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_14", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_15 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_15", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_16 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_16", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_17 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_17", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_18 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_18", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_19 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_19", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_2 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_2", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_20 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_20", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_21 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_21", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_22 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_22", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_23 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_23", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_24 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_24", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_25 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_25", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_26 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_26", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_27 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_27", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_28 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_28", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_29 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_29", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_3 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_3", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_30 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_30", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_31 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_31", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_32 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_32", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_33 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_33", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_34 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_34", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_35 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_35", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_4 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_4", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_5 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_5", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_6 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_6", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_7 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_7", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_8 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_8", resourceCulture);
            }
        }
        
        public static string Ct2_ALARMCAUSE_9 {
            get {
                return ResourceManager.GetString("Ct2_ALARMCAUSE_9", resourceCulture);
            }
        }
        
        public static string CT2_APP_DE_HW2_x_CY8C5868AXI_LP032_SW2_4_x {
            get {
                return ResourceManager.GetString("CT2_APP_DE_HW2_x_CY8C5868AXI_LP032_SW2_4_x", resourceCulture);
            }
        }
        
        public static string CT2_APP_DE_HW2_x_CY8C5868AXI_LP035_SW2_4_x {
            get {
                return ResourceManager.GetString("CT2_APP_DE_HW2_x_CY8C5868AXI_LP035_SW2_4_x", resourceCulture);
            }
        }
        
        public static string CT2_APP_DE_V2_x_CY8C5868AXI_LP032_V2_4_x {
            get {
                return ResourceManager.GetString("CT2_APP_DE_V2_x_CY8C5868AXI_LP032_V2_4_x", resourceCulture);
            }
        }
        
        public static string CT2_APP_DE_V2_x_CY8C5868AXI_LP035_V2_4_x {
            get {
                return ResourceManager.GetString("CT2_APP_DE_V2_x_CY8C5868AXI_LP035_V2_4_x", resourceCulture);
            }
        }
        
        public static string CT2_APP_NL_HW2_x_CY8C5868AXI_LP032_SW2_3_x {
            get {
                return ResourceManager.GetString("CT2_APP_NL_HW2_x_CY8C5868AXI_LP032_SW2_3_x", resourceCulture);
            }
        }
        
        public static string CT2_APP_NL_HW2_x_CY8C5868AXI_LP032_SW2_4_x {
            get {
                return ResourceManager.GetString("CT2_APP_NL_HW2_x_CY8C5868AXI_LP032_SW2_4_x", resourceCulture);
            }
        }
        
        public static string CT2_APP_NL_HW2_x_CY8C5868AXI_LP035_SW2_3_x {
            get {
                return ResourceManager.GetString("CT2_APP_NL_HW2_x_CY8C5868AXI_LP035_SW2_3_x", resourceCulture);
            }
        }
        
        public static string CT2_APP_NL_HW2_x_CY8C5868AXI_LP035_SW2_4_x {
            get {
                return ResourceManager.GetString("CT2_APP_NL_HW2_x_CY8C5868AXI_LP035_SW2_4_x", resourceCulture);
            }
        }
        
        public static string CT2_APP_NL_V2_x_CY8C5868AXI_LP032_V2_4_x {
            get {
                return ResourceManager.GetString("CT2_APP_NL_V2_x_CY8C5868AXI_LP032_V2_4_x", resourceCulture);
            }
        }
        
        public static string CT2_APP_NL_V2_x_CY8C5868AXI_LP035_V2_4_x {
            get {
                return ResourceManager.GetString("CT2_APP_NL_V2_x_CY8C5868AXI_LP035_V2_4_x", resourceCulture);
            }
        }
        
        public static string Ct2_CAS {
            get {
                return ResourceManager.GetString("Ct2_CAS", resourceCulture);
            }
        }
        
        public static string Ct2_CAS1 {
            get {
                return ResourceManager.GetString("Ct2_CAS1", resourceCulture);
            }
        }
        
        public static string Ct2_CAS10 {
            get {
                return ResourceManager.GetString("Ct2_CAS10", resourceCulture);
            }
        }
        
        public static string Ct2_CAS11 {
            get {
                return ResourceManager.GetString("Ct2_CAS11", resourceCulture);
            }
        }
        
        public static string Ct2_CAS12 {
            get {
                return ResourceManager.GetString("Ct2_CAS12", resourceCulture);
            }
        }
        
        public static string Ct2_CAS13 {
            get {
                return ResourceManager.GetString("Ct2_CAS13", resourceCulture);
            }
        }
        
        public static string Ct2_CAS14 {
            get {
                return ResourceManager.GetString("Ct2_CAS14", resourceCulture);
            }
        }
        
        public static string Ct2_CAS15 {
            get {
                return ResourceManager.GetString("Ct2_CAS15", resourceCulture);
            }
        }
        
        public static string Ct2_CAS16 {
            get {
                return ResourceManager.GetString("Ct2_CAS16", resourceCulture);
            }
        }
        
        public static string Ct2_CAS17 {
            get {
                return ResourceManager.GetString("Ct2_CAS17", resourceCulture);
            }
        }
        
        public static string Ct2_CAS18 {
            get {
                return ResourceManager.GetString("Ct2_CAS18", resourceCulture);
            }
        }
        
        public static string Ct2_CAS19 {
            get {
                return ResourceManager.GetString("Ct2_CAS19", resourceCulture);
            }
        }
        
        public static string Ct2_CAS2 {
            get {
                return ResourceManager.GetString("Ct2_CAS2", resourceCulture);
            }
        }
        
        public static string Ct2_CAS20 {
            get {
                return ResourceManager.GetString("Ct2_CAS20", resourceCulture);
            }
        }
        
        public static string Ct2_CAS21 {
            get {
                return ResourceManager.GetString("Ct2_CAS21", resourceCulture);
            }
        }
        
        public static string Ct2_CAS22 {
            get {
                return ResourceManager.GetString("Ct2_CAS22", resourceCulture);
            }
        }
        
        public static string Ct2_CAS23 {
            get {
                return ResourceManager.GetString("Ct2_CAS23", resourceCulture);
            }
        }
        
        public static string Ct2_CAS24 {
            get {
                return ResourceManager.GetString("Ct2_CAS24", resourceCulture);
            }
        }
        
        public static string Ct2_CAS25 {
            get {
                return ResourceManager.GetString("Ct2_CAS25", resourceCulture);
            }
        }
        
        public static string Ct2_CAS3 {
            get {
                return ResourceManager.GetString("Ct2_CAS3", resourceCulture);
            }
        }
        
        public static string Ct2_CAS4 {
            get {
                return ResourceManager.GetString("Ct2_CAS4", resourceCulture);
            }
        }
        
        public static string Ct2_CAS5 {
            get {
                return ResourceManager.GetString("Ct2_CAS5", resourceCulture);
            }
        }
        
        public static string Ct2_CAS6 {
            get {
                return ResourceManager.GetString("Ct2_CAS6", resourceCulture);
            }
        }
        
        public static string Ct2_CAS7 {
            get {
                return ResourceManager.GetString("Ct2_CAS7", resourceCulture);
            }
        }
        
        public static string Ct2_CAS8 {
            get {
                return ResourceManager.GetString("Ct2_CAS8", resourceCulture);
            }
        }
        
        public static string Ct2_CAS9 {
            get {
                return ResourceManager.GetString("Ct2_CAS9", resourceCulture);
            }
        }
        
        public static string Ct2_CAV {
            get {
                return ResourceManager.GetString("Ct2_CAV", resourceCulture);
            }
        }
        
        public static string Ct2_CAV1 {
            get {
                return ResourceManager.GetString("Ct2_CAV1", resourceCulture);
            }
        }
        
        public static string Ct2_CAV2 {
            get {
                return ResourceManager.GetString("Ct2_CAV2", resourceCulture);
            }
        }
        
        public static string Ct2_CAV3 {
            get {
                return ResourceManager.GetString("Ct2_CAV3", resourceCulture);
            }
        }
        
        public static string Ct2_CAV5 {
            get {
                return ResourceManager.GetString("Ct2_CAV5", resourceCulture);
            }
        }
        
        public static string Ct2_CCS {
            get {
                return ResourceManager.GetString("Ct2_CCS", resourceCulture);
            }
        }
        
        public static string Ct2_CCS1 {
            get {
                return ResourceManager.GetString("Ct2_CCS1", resourceCulture);
            }
        }
        
        public static string Ct2_CCS10 {
            get {
                return ResourceManager.GetString("Ct2_CCS10", resourceCulture);
            }
        }
        
        public static string Ct2_CCS11 {
            get {
                return ResourceManager.GetString("Ct2_CCS11", resourceCulture);
            }
        }
        
        public static string Ct2_CCS12 {
            get {
                return ResourceManager.GetString("Ct2_CCS12", resourceCulture);
            }
        }
        
        public static string Ct2_CCS13 {
            get {
                return ResourceManager.GetString("Ct2_CCS13", resourceCulture);
            }
        }
        
        public static string Ct2_CCS14 {
            get {
                return ResourceManager.GetString("Ct2_CCS14", resourceCulture);
            }
        }
        
        public static string Ct2_CCS15 {
            get {
                return ResourceManager.GetString("Ct2_CCS15", resourceCulture);
            }
        }
        
        public static string Ct2_CCS16 {
            get {
                return ResourceManager.GetString("Ct2_CCS16", resourceCulture);
            }
        }
        
        public static string Ct2_CCS17 {
            get {
                return ResourceManager.GetString("Ct2_CCS17", resourceCulture);
            }
        }
        
        public static string Ct2_CCS18 {
            get {
                return ResourceManager.GetString("Ct2_CCS18", resourceCulture);
            }
        }
        
        public static string Ct2_CCS19 {
            get {
                return ResourceManager.GetString("Ct2_CCS19", resourceCulture);
            }
        }
        
        public static string Ct2_CCS2 {
            get {
                return ResourceManager.GetString("Ct2_CCS2", resourceCulture);
            }
        }
        
        public static string Ct2_CCS20 {
            get {
                return ResourceManager.GetString("Ct2_CCS20", resourceCulture);
            }
        }
        
        public static string Ct2_CCS21 {
            get {
                return ResourceManager.GetString("Ct2_CCS21", resourceCulture);
            }
        }
        
        public static string Ct2_CCS22 {
            get {
                return ResourceManager.GetString("Ct2_CCS22", resourceCulture);
            }
        }
        
        public static string Ct2_CCS23 {
            get {
                return ResourceManager.GetString("Ct2_CCS23", resourceCulture);
            }
        }
        
        public static string Ct2_CCS24 {
            get {
                return ResourceManager.GetString("Ct2_CCS24", resourceCulture);
            }
        }
        
        public static string Ct2_CCS25 {
            get {
                return ResourceManager.GetString("Ct2_CCS25", resourceCulture);
            }
        }
        
        public static string Ct2_CCS26 {
            get {
                return ResourceManager.GetString("Ct2_CCS26", resourceCulture);
            }
        }
        
        public static string Ct2_CCS27 {
            get {
                return ResourceManager.GetString("Ct2_CCS27", resourceCulture);
            }
        }
        
        public static string Ct2_CCS28 {
            get {
                return ResourceManager.GetString("Ct2_CCS28", resourceCulture);
            }
        }
        
        public static string Ct2_CCS29 {
            get {
                return ResourceManager.GetString("Ct2_CCS29", resourceCulture);
            }
        }
        
        public static string Ct2_CCS3 {
            get {
                return ResourceManager.GetString("Ct2_CCS3", resourceCulture);
            }
        }
        
        public static string Ct2_CCS30 {
            get {
                return ResourceManager.GetString("Ct2_CCS30", resourceCulture);
            }
        }
        
        public static string Ct2_CCS31 {
            get {
                return ResourceManager.GetString("Ct2_CCS31", resourceCulture);
            }
        }
        
        public static string Ct2_CCS32 {
            get {
                return ResourceManager.GetString("Ct2_CCS32", resourceCulture);
            }
        }
        
        public static string Ct2_CCS33 {
            get {
                return ResourceManager.GetString("Ct2_CCS33", resourceCulture);
            }
        }
        
        public static string Ct2_CCS34 {
            get {
                return ResourceManager.GetString("Ct2_CCS34", resourceCulture);
            }
        }
        
        public static string Ct2_CCS35 {
            get {
                return ResourceManager.GetString("Ct2_CCS35", resourceCulture);
            }
        }
        
        public static string Ct2_CCS36 {
            get {
                return ResourceManager.GetString("Ct2_CCS36", resourceCulture);
            }
        }
        
        public static string Ct2_CCS37 {
            get {
                return ResourceManager.GetString("Ct2_CCS37", resourceCulture);
            }
        }
        
        public static string Ct2_CCS38 {
            get {
                return ResourceManager.GetString("Ct2_CCS38", resourceCulture);
            }
        }
        
        public static string Ct2_CCS39 {
            get {
                return ResourceManager.GetString("Ct2_CCS39", resourceCulture);
            }
        }
        
        public static string Ct2_CCS4 {
            get {
                return ResourceManager.GetString("Ct2_CCS4", resourceCulture);
            }
        }
        
        public static string Ct2_CCS40 {
            get {
                return ResourceManager.GetString("Ct2_CCS40", resourceCulture);
            }
        }
        
        public static string Ct2_CCS41 {
            get {
                return ResourceManager.GetString("Ct2_CCS41", resourceCulture);
            }
        }
        
        public static string Ct2_CCS42 {
            get {
                return ResourceManager.GetString("Ct2_CCS42", resourceCulture);
            }
        }
        
        public static string Ct2_CCS43 {
            get {
                return ResourceManager.GetString("Ct2_CCS43", resourceCulture);
            }
        }
        
        public static string Ct2_CCS44 {
            get {
                return ResourceManager.GetString("Ct2_CCS44", resourceCulture);
            }
        }
        
        public static string Ct2_CCS45 {
            get {
                return ResourceManager.GetString("Ct2_CCS45", resourceCulture);
            }
        }
        
        public static string Ct2_CCS46 {
            get {
                return ResourceManager.GetString("Ct2_CCS46", resourceCulture);
            }
        }
        
        public static string Ct2_CCS47 {
            get {
                return ResourceManager.GetString("Ct2_CCS47", resourceCulture);
            }
        }
        
        public static string Ct2_CCS48 {
            get {
                return ResourceManager.GetString("Ct2_CCS48", resourceCulture);
            }
        }
        
        public static string Ct2_CCS49 {
            get {
                return ResourceManager.GetString("Ct2_CCS49", resourceCulture);
            }
        }
        
        public static string Ct2_CCS5 {
            get {
                return ResourceManager.GetString("Ct2_CCS5", resourceCulture);
            }
        }
        
        public static string Ct2_CCS50 {
            get {
                return ResourceManager.GetString("Ct2_CCS50", resourceCulture);
            }
        }
        
        public static string Ct2_CCS51 {
            get {
                return ResourceManager.GetString("Ct2_CCS51", resourceCulture);
            }
        }
        
        public static string Ct2_CCS52 {
            get {
                return ResourceManager.GetString("Ct2_CCS52", resourceCulture);
            }
        }
        
        public static string Ct2_CCS53 {
            get {
                return ResourceManager.GetString("Ct2_CCS53", resourceCulture);
            }
        }
        
        public static string Ct2_CCS54 {
            get {
                return ResourceManager.GetString("Ct2_CCS54", resourceCulture);
            }
        }
        
        public static string Ct2_CCS55 {
            get {
                return ResourceManager.GetString("Ct2_CCS55", resourceCulture);
            }
        }
        
        public static string Ct2_CCS56 {
            get {
                return ResourceManager.GetString("Ct2_CCS56", resourceCulture);
            }
        }
        
        public static string Ct2_CCS6 {
            get {
                return ResourceManager.GetString("Ct2_CCS6", resourceCulture);
            }
        }
        
        public static string Ct2_CCS7 {
            get {
                return ResourceManager.GetString("Ct2_CCS7", resourceCulture);
            }
        }
        
        public static string Ct2_CCS8 {
            get {
                return ResourceManager.GetString("Ct2_CCS8", resourceCulture);
            }
        }
        
        public static string Ct2_CCS9 {
            get {
                return ResourceManager.GetString("Ct2_CCS9", resourceCulture);
            }
        }
        
        public static string Ct2_CCV {
            get {
                return ResourceManager.GetString("Ct2_CCV", resourceCulture);
            }
        }
        
        public static string Ct2_CCV1 {
            get {
                return ResourceManager.GetString("Ct2_CCV1", resourceCulture);
            }
        }
        
        public static string Ct2_CCV10 {
            get {
                return ResourceManager.GetString("Ct2_CCV10", resourceCulture);
            }
        }
        
        public static string Ct2_CCV11 {
            get {
                return ResourceManager.GetString("Ct2_CCV11", resourceCulture);
            }
        }
        
        public static string Ct2_CCV12 {
            get {
                return ResourceManager.GetString("Ct2_CCV12", resourceCulture);
            }
        }
        
        public static string Ct2_CCV13 {
            get {
                return ResourceManager.GetString("Ct2_CCV13", resourceCulture);
            }
        }
        
        public static string Ct2_CCV14 {
            get {
                return ResourceManager.GetString("Ct2_CCV14", resourceCulture);
            }
        }
        
        public static string Ct2_CCV15 {
            get {
                return ResourceManager.GetString("Ct2_CCV15", resourceCulture);
            }
        }
        
        public static string Ct2_CCV16 {
            get {
                return ResourceManager.GetString("Ct2_CCV16", resourceCulture);
            }
        }
        
        public static string Ct2_CCV17 {
            get {
                return ResourceManager.GetString("Ct2_CCV17", resourceCulture);
            }
        }
    }
}
