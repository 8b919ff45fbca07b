namespace CT2ManagementTool.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Resources {

        public static string Ct2_CCV18 {
            get {
                return ResourceManager.GetString("Ct2_CCV18", resourceCulture);
            }
        }

        public static string Ct2_CCV19 {
            get {
                return ResourceManager.GetString("Ct2_CCV19", resourceCulture);
            }
        }

        public static string Ct2_CCV2 {
            get {
                return ResourceManager.GetString("Ct2_CCV2", resourceCulture);
            }
        }

        public static string Ct2_CCV20 {
            get {
                return ResourceManager.GetString("Ct2_CCV20", resourceCulture);
            }
        }

        public static string Ct2_CCV21 {
            get {
                return ResourceManager.GetString("Ct2_CCV21", resourceCulture);
            }
        }

        public static string Ct2_CCV22 {
            get {
                return ResourceManager.GetString("Ct2_CCV22", resourceCulture);
            }
        }

        public static string Ct2_CCV23 {
            get {
                return ResourceManager.GetString("Ct2_CCV23", resourceCulture);
            }
        }

        public static string Ct2_CCV24 {
            get {
                return ResourceManager.GetString("Ct2_CCV24", resourceCulture);
            }
        }

        public static string Ct2_CCV25 {
            get {
                return ResourceManager.GetString("Ct2_CCV25", resourceCulture);
            }
        }

        public static string Ct2_CCV26 {
            get {
                return ResourceManager.GetString("Ct2_CCV26", resourceCulture);
            }
        }

        public static string Ct2_CCV27 {
            get {
                return ResourceManager.GetString("Ct2_CCV27", resourceCulture);
            }
        }

        public static string Ct2_CCV28 {
            get {
                return ResourceManager.GetString("Ct2_CCV28", resourceCulture);
            }
        }

        public static string Ct2_CCV29 {
            get {
                return ResourceManager.GetString("Ct2_CCV29", resourceCulture);
            }
        }

        public static string Ct2_CCV3 {
            get {
                return ResourceManager.GetString("Ct2_CCV3", resourceCulture);
            }
        }

        public static string Ct2_CCV30 {
            get {
                return ResourceManager.GetString("Ct2_CCV30", resourceCulture);
            }
        }

        public static string Ct2_CCV31 {
            get {
                return ResourceManager.GetString("Ct2_CCV31", resourceCulture);
            }
        }

        public static string Ct2_CCV4 {
            get {
                return ResourceManager.GetString("Ct2_CCV4", resourceCulture);
            }
        }

        public static string Ct2_CCV5 {
            get {
                return ResourceManager.GetString("Ct2_CCV5", resourceCulture);
            }
        }

        public static string Ct2_CCV6 {
            get {
                return ResourceManager.GetString("Ct2_CCV6", resourceCulture);
            }
        }

        public static string Ct2_CCV7 {
            get {
                return ResourceManager.GetString("Ct2_CCV7", resourceCulture);
            }
        }

        public static string Ct2_CCV8 {
            get {
                return ResourceManager.GetString("Ct2_CCV8", resourceCulture);
            }
        }

        public static string Ct2_CCV9 {
            get {
                return ResourceManager.GetString("Ct2_CCV9", resourceCulture);
            }
        }

        public static string Ct2_DESTINATIONLIST_DESTINATION {
            get {
                return ResourceManager.GetString("Ct2_DESTINATIONLIST_DESTINATION", resourceCulture);
            }
        }

        public static string Ct2_DESTINATIONLIST_STANDARD {
            get {
                return ResourceManager.GetString("Ct2_DESTINATIONLIST_STANDARD", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_0 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_0", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_1 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_1", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_10 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_10", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_11 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_11", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_12 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_12", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_13 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_13", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_14 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_14", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_15 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_15", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_16 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_16", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_17 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_17", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_18 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_18", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_19 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_19", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_2 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_2", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_20 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_20", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_21 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_21", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_22 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_22", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_23 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_23", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_24 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_24", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_25 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_25", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_26 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_26", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_27 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_27", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_28 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_28", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_3 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_3", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_4 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_4", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_5 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_5", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_6 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_6", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_7 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_7", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_8 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_8", resourceCulture);
            }
        }

        public static string Ct2_INPUTFUNCTION_9 {
            get {
                return ResourceManager.GetString("Ct2_INPUTFUNCTION_9", resourceCulture);
            }
        }

        public static string Ct2_IPPROTOCOL_TCP {
            get {
                return ResourceManager.GetString("Ct2_IPPROTOCOL_TCP", resourceCulture);
            }
        }

        public static string Ct2_IPPROTOCOL_UDP {
            get {
                return ResourceManager.GetString("Ct2_IPPROTOCOL_UDP", resourceCulture);
            }
        }

        public static string Ct2_LINKLISTTRANSMITTERS_LINK {
            get {
                return ResourceManager.GetString("Ct2_LINKLISTTRANSMITTERS_LINK", resourceCulture);
            }
        }

        public static string Ct2_LINKLISTTRANSMITTERS_STANDARD {
            get {
                return ResourceManager.GetString("Ct2_LINKLISTTRANSMITTERS_STANDARD", resourceCulture);
            }
        }

        public static string CT2_MASTER_HW2_x_CY8C5868AXI_LP032_SW2_3_x {
            get {
                return ResourceManager.GetString("CT2_MASTER_HW2_x_CY8C5868AXI_LP032_SW2_3_x", resourceCulture);
            }
        }

        public static string CT2_MASTER_HW2_x_CY8C5868AXI_LP035_SW2_3_x {
            get {
                return ResourceManager.GetString("CT2_MASTER_HW2_x_CY8C5868AXI_LP035_SW2_3_x", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_0 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_0", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_01 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_01", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_1 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_1", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_10 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_10", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_101 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_101", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_11 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_11", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_111 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_111", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_12 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_12", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_2 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_2", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_21 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_21", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_3 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_3", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_31 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_31", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_4 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_4", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_41 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_41", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_5 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_5", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_51 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_51", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_6 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_6", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_61 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_61", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_7 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_7", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_71 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_71", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_8 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_8", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_81 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_81", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_9 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_9", resourceCulture);
            }
        }

        public static string Ct2_RELAISFUNCTION_91 {
            get {
                return ResourceManager.GetString("Ct2_RELAISFUNCTION_91", resourceCulture);
            }
        }

        public static string CT2_Release_notes_Customer {
            get {
                return ResourceManager.GetString("CT2_Release_notes_Customer", resourceCulture);
            }
        }

        public static string CT2_SLAVE_HW2_x_CY8C5868AXI_LP032_SW2_3_x {
            get {
                return ResourceManager.GetString("CT2_SLAVE_HW2_x_CY8C5868AXI_LP032_SW2_3_x", resourceCulture);
            }
        }

        public static string CT2_SLAVE_HW2_x_CY8C5868AXI_LP035_SW2_3_x {
            get {
                return ResourceManager.GetString("CT2_SLAVE_HW2_x_CY8C5868AXI_LP035_SW2_3_x", resourceCulture);
            }
        }

        public static string CT2_SPEECH_DE_V2_3_x {
            get {
                return ResourceManager.GetString("CT2_SPEECH_DE_V2_3_x", resourceCulture);
            }
        }

        public static string CT2_SPEECH_DE_V2_4_x {
            get {
                return ResourceManager.GetString("CT2_SPEECH_DE_V2_4_x", resourceCulture);
            }
        }

        public static string CT2_SPEECH_NL_V2_3_x {
            get {
                return ResourceManager.GetString("CT2_SPEECH_NL_V2_3_x", resourceCulture);
            }
        }

        public static string CT2_SPEECH_NL_V2_4_x {
            get {
                return ResourceManager.GetString("CT2_SPEECH_NL_V2_4_x", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERACTION_ {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERACTION_", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERACTION_0 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERACTION_0", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERACTION_1 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERACTION_1", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERACTION_2 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERACTION_2", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERACTION_3 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERACTION_3", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERACTION_4 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERACTION_4", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_ {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_0 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_0", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_1 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_1", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_10 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_10", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_11 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_11", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_12 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_12", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_13 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_13", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_14 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_14", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_15 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_15", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_16 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_16", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_17 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_17", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_18 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_18", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_19 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_19", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_2 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_2", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_20 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_20", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_21 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_21", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_22 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_22", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_23 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_23", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_24 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_24", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_25 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_25", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_26 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_26", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_27 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_27", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_28 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_28", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_29 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_29", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_3 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_3", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_4 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_4", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_5 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_5", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_6 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_6", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_7 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_7", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_8 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_8", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERFUNCTION_9 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERFUNCTION_9", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERSPEECHID_ {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERSPEECHID_", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERSPEECHID_1 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERSPEECHID_1", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERSPEECHID_10 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERSPEECHID_10", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERSPEECHID_11 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERSPEECHID_11", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERSPEECHID_2 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERSPEECHID_2", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERSPEECHID_3 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERSPEECHID_3", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERSPEECHID_4 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERSPEECHID_4", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERSPEECHID_5 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERSPEECHID_5", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERSPEECHID_6 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERSPEECHID_6", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERSPEECHID_7 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERSPEECHID_7", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERSPEECHID_8 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERSPEECHID_8", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERSPEECHID_9 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERSPEECHID_9", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_ {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_0 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_0", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_1 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_1", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_10 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_10", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_11 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_11", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_12 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_12", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_13 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_13", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_14 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_14", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_15 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_15", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_16 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_16", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_17 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_17", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_18 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_18", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_19 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_19", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_2 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_2", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_20 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_20", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_3 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_3", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_4 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_4", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_5 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_5", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_6 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_6", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_7 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_7", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_8 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_8", resourceCulture);
            }
        }

        public static string Ct2_TRANSMITTERTYPE_9 {
            get {
                return ResourceManager.GetString("Ct2_TRANSMITTERTYPE_9", resourceCulture);
            }
        }

        public static string Ct2_TX_MESSAGETYPE_ {
            get {
                return ResourceManager.GetString("Ct2_TX_MESSAGETYPE_", resourceCulture);
            }
        }

        public static string Ct2_TX_MESSAGETYPE_0 {
            get {
                return ResourceManager.GetString("Ct2_TX_MESSAGETYPE_0", resourceCulture);
            }
        }

        public static string Ct2_TX_MESSAGETYPE_1 {
            get {
                return ResourceManager.GetString("Ct2_TX_MESSAGETYPE_1", resourceCulture);
            }
        }

        public static string Ct2_TX_MESSAGETYPE_2 {
            get {
                return ResourceManager.GetString("Ct2_TX_MESSAGETYPE_2", resourceCulture);
            }
        }

        public static string Ct2_TX_MESSAGETYPE_3 {
            get {
                return ResourceManager.GetString("Ct2_TX_MESSAGETYPE_3", resourceCulture);
            }
        }

        public static string Ct2_TX_MESSAGETYPE_8 {
            get {
                return ResourceManager.GetString("Ct2_TX_MESSAGETYPE_8", resourceCulture);
            }
        }

        public static string Ct2_TX_MESSAGETYPE_9 {
            get {
                return ResourceManager.GetString("Ct2_TX_MESSAGETYPE_9", resourceCulture);
            }
        }

        public static string CT2UPDATE_CT2SoftwareUpdate {
            get {
                return ResourceManager.GetString("CT2UPDATE_CT2SoftwareUpdate", resourceCulture);
            }
        }

        public static string CT2UPDATE_CurrentVersion {
            get {
                return ResourceManager.GetString("CT2UPDATE_CurrentVersion", resourceCulture);
            }
        }

        public static string CT2UPDATE_DoYouWantToPerformTheUpdateNow {
            get {
                return ResourceManager.GetString("CT2UPDATE_DoYouWantToPerformTheUpdateNow", resourceCulture);
            }
        }

        public static string CT2UPDATE_IfYouChooseToDoThisLaterYouCanDoSoViaTheUpdateTab {
            get {
                return ResourceManager.GetString("CT2UPDATE_IfYouChooseToDoThisLaterYouCanDoSoViaTheUpdateTab", resourceCulture);
            }
        }

        public static string CT2UPDATE_ItIsAdvisableToAlwaysInstallTheLatestSoftwareOnYourCT2 {
            get {
                return ResourceManager.GetString("CT2UPDATE_ItIsAdvisableToAlwaysInstallTheLatestSoftwareOnYourCT2", resourceCulture);
            }
        }

        public static string CT2UPDATE_NewVersion {
            get {
                return ResourceManager.GetString("CT2UPDATE_NewVersion", resourceCulture);
            }
        }
    }
}
