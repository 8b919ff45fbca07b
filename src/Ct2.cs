// Ct2: the protocol layer between this program and a CT2 unit (serial or TCP).
//
// Wire protocol (the unit emulator in stubs/ follows the same rules):
// - ASCII text lines, fields separated by ';', field 0 a 3-letter tag. PC -> unit lines end "\r\n" (SendCt2Command appends it,
//   also to raw texts such as "REP", "+++\r\r\r" and speech record batches). Unit -> PC lines end "\r"; a "\n" after it is dropped.
// - Serial: 115200 8N1, no handshake, NewLine "\r", ASCII, ReadTimeout 10000 ms. TCP: port 6114. UDP discovery: "WHO\r\n" to 6115.
// - WHO -> <appType>;<version>;<serial>;<friendlyName>;<description>;<psocDeviceId>, appType = Resources.appType_CT2/_CT2MST/
//   _CT2SLV/_CT2VGW ("CT2","CT2MST","CT2SLV","CT2VGW"), psocDeviceId decimal. KnownDevice: >= 3 fields and [0] one of the four.
// - Replies: lines are read until one matches or the receive timeout runs out. DBG lines go to frmMain.ProcessDebugInfo and DSH
//   lines to frmMain.ProcessDashboardInfo unless DBG/DSH is the expected tag. A line matches when the expected tag is null, is
//   [0] or [1], or when [0] is a 2-digit hex byte (a data line such as "4A;3F;.."). Result = number of fields (tag at [0]);
//   timeout: 0 and { expectedTag ?? "", "TIMEOUT" }. SendAndWaitForResponse's last flag doubles the timeout.
// - Info: INF;<id>;R -> INF;<id>;<value> (unknown id: INF;<id>;ERROR), ids = INFO_PARAMETERS 0..33.
// - Config: CFG;<id>;R -> CFG;<id>;R;<v1>;.. ; CFG;<id>;W;<v1>;.. -> the same line echoed (refused: CFG;<id>;ERROR).
//   id = CONFIG_PARAMETERS = ConfigArray row, rows 0..202 (layout per block: see the enum).
// - Functions: FNC;<code>[;args] -> FNC;OK / FNC;ERROR, codes ABORTALARM COLDRESET WARMRESET DEBUGON DEBUGOFF GPRSDISCONNECT
//   IDENTIFY TXSTATUS UNLOCKADMIN SPEECHCLEARUSER SPEECHDOWNLOADUSER SPEECHUPLOAD SPEECHUPLOADUSER TXLEARN;<1|0> TXTEST;<1|0>
//   LEDTEST;<8 args> QUEUEALARM;<4 args> RELAISSEQUENCE;<onOff>;<loop> SPEECHPLAYUSER;<vol>;<section> (-> SPC;OK) SPEECHRECORDUSER;<section>
//   SPEECHLANGUAGE;<langId>;<versionId> TONESEQUENCE;<index> FACTORYDEFAULTS;<password>.
//   Learn/test reports: TRA;FNC;<LEARN|TEST>;ID;<id>;STATE;<s>;... (37 fields). Speech upload: FNC;ERASE, FNC;DATA, per batch FNC;. or FNC;$,
//   FNC;READY;<phrases>;<memUsed>;<memTotal>, FNC;OK; "+++\r\r\r" aborts (FNC;ABORTED), too much data FNC;MEMERROR.
//   SPEECHDOWNLOADUSER -> FNC;<byteCount> (FNC;OK: nothing recorded), then one line of byteCount hex bytes.
// - AUD/PTS/GSM/VGW/SPC/GEN;<sub>[;args] (null args skipped) and DET;<onOff> -> <TAG>;OK (GSM;M/A/H -> PTS;OK, GSM;Q -> module info).
//   ETH;C;<dest> ETH;CS;<dest>;<msg> ETH;S;<msg> ETH;D -> ETH;<reply text>.
// - Unsolicited: DSH;SUP;.. DSH;GSM;EVENT;<code>;<x>;<value>;<text> DSH;VGW;EVENT;<code> every 2 s; DBG records after DEBUGON.
// - Numbers: event codes = GSM_EVENTS (GSM_STATE 29), VOIP_EVENTS, VOIP_RESPONSES_PHRASES; transmitter type codes 1..15 =
//   TRANSMITTERALARMTYPES (13 remote control); speech language ids (INFO_SPEECH_LANGUAGE, field 4 of a speech file header)
//   index SPEECH_LANGUAGES: 0 none, 1 NL, 2 DE, 3 EN, 4 FR. AUD;C amux numbers = CT2AmuxRoutings_V2_4_x.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CT2ManagementTool.Properties;

namespace CT2ManagementTool
{
    public static partial class Ct2
    {
        public enum Type { NONE, UNKNOWN, CT2STD, CT2VGW, CT2MST, CT2SLV }

        public enum Catagory { ALL, DESTINATIONS, TRANSMITTERS }

        /// <summary>
        /// Device parameter id = ConfigArray row. Values in [3..]: one value, except CC/CA switch words (one uint, bit i = switch i),
        /// CC/CA values and link lists (16 values), transmitters (9: code, type idx (255 none), function idx, text, speech id idx,
        /// speech chars, remote "1"/"0", link list ("0" AUTO), action idx), destinations (7: phone, IP, port, UDP "1"/"0", timeout,
        /// protocol bits, interface bits). Configuration lock = CC switch 45 (bit 13 of row 18).
        /// </summary>
        public enum CONFIG_PARAMETERS
        {
            CONFIG_VERSION = 0, CONFIG_SIZE, CONFIG_ADDRESCODE, CONFIG_FRIENDLYNAME, CONFIG_ACKRESETCODE, CONFIG_TEXTMESSAGE,
            CONFIG_RELAISSEQUENCE, CONFIG_POTSLOCALNUMBER, CONFIG_POSTPREFIX, CONFIG_POSTPREFIXPAUSE, CONFIG_COUNTRYCODE,
            CONFIG_GSMLOCALNUMBER, CONFIG_ETHERNETIPADDRESS = 12, CONFIG_ETHERNETSUBNETMASK, CONFIG_ETHERNETGATEWAY,
            CONFIG_ETHERNETDNSSERVER, CONFIG_ETHERNETUSEDHCP,
            CONFIG_CCSWITCHES_LOW = 17, CONFIG_CCSWITCHES_HIGH, CONFIG_CCVALUES_LOW, CONFIG_CCVALUES_HIGH,
            CONFIG_PARAMETER_CCDISABLE = CONFIG_CCSWITCHES_LOW, CONFIG_PARAMETER_CCNONACK = CONFIG_CCSWITCHES_HIGH,
            CONFIG_PARAMETER_CCSTIME = CONFIG_CCVALUES_LOW, CONFIG_PARAMETER_CCETIME = CONFIG_CCVALUES_HIGH,
            CONFIG_PARAMETER_CADISABLE = 21,    // 35 CA switch words
            CONFIG_PARAMETER_CAATIME = 56,      // 35 CA value rows
            CONFIG_PARAMETER_LL01T01 = 91,      // 35 link lists
            CONFIG_PARAMETER_TR01ID = 126,      // 32 transmitters
            CONFIG_PARAMETER_PO1NO = 158,       // 24 destinations
            CONFIG_DESTINATION_1_TELEPHONENUMBER = CONFIG_PARAMETER_PO1NO,
            CONFIG_GSMPINCODE = 182, CONFIG_GPRSAPNAME, CONFIG_GPRSAPNACCOUNT, CONFIG_GPRSAPNPASSWORD,
            CONFIG_PROGRAMSERVERIPADDRESS, CONFIG_PROGRAMSERVERPORTNUMBER, CONFIG_PROGRAMSERVERINTERFACES,
            CONFIG_LOGGINGSERVERIPADDRESS, CONFIG_LOGGINGSERVERPORTNUMBER, CONFIG_LOGGINGSERVERINTERFACES,
            CONFIG_VOIPGATEWAY1, CONFIG_VOIPGATEWAY2, CONFIG_VOIPGATEWAY3, CONFIG_SIPDISPLAYNAME, CONFIG_SIPUSERNAME,
            CONFIG_SIPAUTHENTICATIONNAME, CONFIG_SIPAUTHENTICATIONPASSWORD, CONFIG_SIPPBXIPADDRESS, CONFIG_SIPPBXIPPORTNUMBER,
            CONFIG_SIPREGISTRATIONTIMEOUT_SECONDS, CONFIG_SIPKEEPALIVEINTERVAL_SECONDS // = 202, the last row
        }

        public enum INFO_PARAMETERS
        {
            INFO_COUNT, INFO_VERSION, INFO_APP_NAME, INFO_APP_SERIALNUMBER, INFO_APP_MAJOR_VERSION, INFO_APP_MINOR_VERSION,
            INFO_APP_BUILD_VERSION, INFO_APP_COUNTRY, INFO_COUNT_CC_SWITCHES, INFO_COUNT_CC_VALUES, INFO_COUNT_CA_SWITCHES,
            INFO_COUNT_CA_VALUES, INFO_COUNT_ALARM_CAUSES, INFO_COUNT_TRANSMITTERS, INFO_COUNT_DESTINATIONS,
            INFO_COUNT_DESTINATIONLISTS, INFO_SIZE_SERIALNUMBER, INFO_SIZE_ADDRESSCODE, INFO_SIZE_ACKCODE, INFO_SIZE_TEXTMESSAGE,
            INFO_SIZE_GSMPIN_CODE, INFO_SIZE_RELAISSEQUENCE, INFO_SIZE_TRANSMITTERCODE, INFO_SIZE_TRANSMITTERTEXT,
            INFO_SIZE_TRANSMITTERSPEECHCHARS, INFO_SIZE_POTSPREFIX, INFO_SIZE_DESTINATION_PHONENUMBER,
            INFO_SIZE_DESTINATION_IPADDRESS, INFO_SIZE_DESTINATIONLIST, INFO_HARDWARE_OPTIONS, INFO_SIZE_FRIENDLYNAME,
            INFO_SPEECH_OK, INFO_SPEECH_LANGUAGE, INFO_PSOC_DEVICE_ID, NUM_OF_INFO_ITEMS
        }

        /// <summary>Code in DSH/DBG;GSM;EVENT;&lt;code&gt;.</summary>
        public enum GSM_EVENTS
        {
            GSM_EVENT_NONE, GSM_EVENT_UNKNOWN, GSM_EVENT_CALL_ORIGINATION, GSM_EVENT_CALL_RINGBACKTONE, GSM_EVENT_CALL_CONNECTION,
            GSM_EVENT_CALL_ENDING, GSM_EVENT_INCOMMING_VOICE_CALL, GSM_EVENT_INCOMMING_CLIP, GSM_EVENT_INCOMMING_SHORTMESSAGE,
            GSM_EVENT_INCOMMING_COPS, GSM_EVENT_INCOMMING_CSQ, GSM_EVENT_INCOMMING_IMEI, GSM_EVENT_NOCARRIER, GSM_EVENT_BUSY,
            GSM_EVENT_NOANSWER, GSM_EVENT_IP_CONNECTED, GSM_EVENT_IP_SEND_OK, GSM_EVENT_IP_DISCONNECTED,
            GSM_EVENT_IP_ALREADY_CONNECTED, GSM_EVENT_IP_RESPONSE_RECEIVED, GSM_EVENT_SMS_SENT, GSM_EVENT_IP_CONNECT_FAILED,
            GSM_EVENT_INCOMMING_USSD, GSM_EVENT_INCOMMING_SMS_ACK, GSM_EVENT_REMOTE_RING, GSM_EVENT_REMOTE_CONNECTED,
            GSM_EVENT_MODULE_CRASHED, GSM_EVENT_INCOMMING_CGATT, GSM_EVENT_INCOMMING_DTMF, GSM_EVENT_GSM_STATE = 29
        }

        /// <summary>Code in DBG;VGW;EVENT;&lt;code&gt;.</summary>
        public enum VOIP_EVENTS
        {
            VOIP_EVENT_NONE, VOIP_EVENT_BUSY, VOIP_EVENT_NOANSWER, VOIP_EVENT_CONNECTED, VOIP_EVENT_DISCONNECTED,
            VOIP_EVENT_INCOMMING_CALL, VOIP_EVENT_INCOMMING_DTMF, VOIP_EVENT_INCOMMING_RESP
        }

        /// <summary>
        /// Code in DSH;VGW;EVENT;&lt;code&gt;. Names read VGW_&lt;SIP code&gt;_&lt;text&gt;, '0' in the text shown as a space;
        /// code 0 shows the text alone. Coded members have the SIP code as value.
        /// </summary>
        public enum VOIP_RESPONSES_PHRASES
        {
            VGW_0_Idle = 0, VGW_0_Not0registered = 1, VGW_0_Registering = 2, VGW_0_Registered = 3, VGW_0_Calling = 4,
            VGW_0_Connected = 5, VGW_0_Disconnected = 6,
            VGW_100_Trying = 100, VGW_180_Ringing = 180, VGW_200_OK = 200, VGW_401_Unauthorized = 401, VGW_403_Forbidden = 403,
            VGW_404_Not0found = 404, VGW_408_Request0timeout = 408, VGW_486_Busy0here = 486, VGW_503_Service0unavailable = 503
        }

        /// <summary>Transmitter type code (field 16 of a transmitter report; Ct2_TRANSMITTERTYPE_&lt;code&gt;).</summary>
        public enum TRANSMITTERTYPE { REMOTECONTROL = 13 }

        /// <summary>The same transmitter type codes 1..15, as alarm types.</summary>
        public enum TRANSMITTERALARMTYPES
        {
            DOORCONTACT = 1, PIRONE, PIRDUAL, MAGNETICCONTACT, BUTTON, ROLLERSHUTTER, AWNING, CARBONMONOXIDEDETECTOR, RFREPEATER,
            SMOKEDETECTOR, TEMPERATURESENSOR, VIBRATIONSENSOR, REMOTECONTROLLER = 13, FIREDETECTOR, WATERDETECTOR
        }

        /// <summary>Audio routing number = position (AUD;C;&lt;amux&gt;;&lt;onOff&gt;, user speech sections).</summary>
        public enum CT2AmuxRoutings_V2_4_x
        {
            AMUX_VOID, AMUX_RESET, AMUX_DTMF_TO_GSM, AMUX_DTMF_TO_SPEAKER, AMUX_DTMF_TO_VOIP, AMUX_SINGLETONE_TO_GSM,
            AMUX_SINGLETONE_TO_SPEAKER, AMUX_SINGLETONE_TO_VOIP, AMUX_AUDIOOUT_TO_GSM, AMUX_AUDIOOUT_TO_SPEAKER,
            AMUX_AUDIOOUT_TO_VOIP, AMUX_MICROPHONE_TO_GSM, AMUX_MICROPHONE_TO_SPEAKER, AMUX_MICROPHONE_TO_VOIP,
            AMUX_GSM_TO_SPEAKER, AMUX_VOIP_TO_SPEAKER, AMUX_GSM_TO_AUDIOIN, AMUX_VOIP_TO_AUDIOIN, AMUX_MICROPHONE_TO_AUDIOIN,
            AMUX_GSM_TO_DETECTOR, AMUX_VOIP_TO_DETECTOR, AMUX_MICROPHONE_TO_DETECTOR, AMUX_SEMIDUPLEX_VOIP,
            AMUX_SEMIDUPLEX_VOIP_SPEAKER, AMUX_SEMIDUPLEX_VOIP_MICROPHONE, AMUX_SEMIDUPLEX_GSM, AMUX_SEMIDUPLEX_GSM_SPEAKER,
            AMUX_SEMIDUPLEX_GSM_MICROPHONE, AMUX_SPEAKER_TO_OUT, AMUX_DTMF_TO_AUX, AMUX_SINGLETONE_TO_AUX, AMUX_AUDIOOUT_TO_AUX,
            AMUX_MICROPHONE_TO_AUX, AMUX_AUX_TO_SPEAKER, AMUX_AUX_TO_AUDIOIN, AMUX_AUX_TO_DETECTOR, AMUX_SEMIDUPLEX_AUX,
            AMUX_SEMIDUPLEX_AUX_SPEAKER, AMUX_SEMIDUPLEX_AUX_MICROPHONE
        }

        /// <summary>The session with a unit. A value type: default(ApplicationInfo) is "not connected".</summary>
        public struct ApplicationInfo
        {
            public Type Type;
            public string appType, appDescription, appSerial, appCountry, appVersion, appVersionMajor, appVersionMinor,
                appVersionBuild, appSPEECHLANGUAGE, appFriendlyname, portName;
            public ushort appConfigVersion, appCCSWITCHES, appCCVALUES, appCASWITCHES, appCAVALUES, appALARMCAUSES,
                appNUMOFLINKLISTS, appNUMOFTRANSMITTERS, appNUMOFDESTINATIONS, appSERIALNUMBERSIZE, appADDRESCODESIZE,
                appACKCODESIZE, appTEXTMESSAGESIZE, appGSMPINCODESIZE, appRELAISSEQUENCESIZE, appTRANSMITTERCODESIZE,
                appTRANSMITTERTEXTSIZE, appTRANSMITTERSPEECHCHARSSIZE, appPOTSPREFIXSIZE, appPHONENUMBERSIZE, appIPADDRESSSIZE,
                appLINKLISTSIZE, appFRIENDLYNAMESIZE, appHARDWAREOPTIONS;
            public bool appSPEECHOK;
            public uint appPSOCDEVICEID;
            public bool deviceConnected, deviceIdentified, deviceConfigurationRead, deviceConnectedThroughFile,
                deviceConnectedThroughPort, deviceConnectedThroughServer;
            public SerialPort portSerialPort;
            public TcpClient portTcpClient;
            public TcpListener portTcpListener;
            /// <summary>Received text not yet split into lines, and the receive timeout in ms (0 = 10000).</summary>
            internal string rxBuffer;
            internal int receiveTimeout;
        }

        /// <summary>What WHO returned.</summary>
        public struct Ct2Info
        {
            public Type TYPE;
            public string STRING, DESCRIPTION;
            public uint PSOCDEVICEID;
        }

        /// <summary>The culture frmMain sets up for the unit's number and date formats (one shared object).</summary>
        public static CultureInfo Ct2Culture { get { return Communication.Ct2Culture; } }

        /// <summary>Program languages; any other name (the 5th) selects by system culture.</summary>
        public static readonly string[] LanguageStrings = { "English", "Nederlands", "Deutsch", "Francais", "Automatic" };

        /// <summary>Indexed by speech language id (INFO_SPEECH_LANGUAGE, field 4 of a speech file header): 0 none, 1 NL, 2 DE, 3 EN, 4 FR.</summary>
        public static readonly string[] SPEECH_LANGUAGES = { "-", "Nederlands", "Deutsch", "English", "Francais" };

        /// <summary>Indexed by the state in DSH;GSM;EVENT;29;STATE;&lt;state&gt; (39 and 40 carry their own text).</summary>
        public static readonly string[] GSM_STATE_ARRAY =
        {
            "Off", "Stopped", "Powering on", "Initialising", "Checking SIM", "Entering PIN", "Searching network", "Registered",
            "Ready", "Dialling", "Ringing", "Call connected", "Call ended", "Incoming call", "Sending SMS", "SMS sent",
            "Attaching GPRS", "GPRS attached", "Opening IP connection", "IP connected", "Sending IP data", "Closing IP connection",
            "IP disconnected", "Updating firmware", "Module error", "Restarting"
        };

        /// <summary>Indexed by a numeric COPS value (a provider name is shown as it is).</summary>
        public static readonly string[] GSM_ERROR_ARRAY =
        {
            "No network", "No SIM card", "SIM PIN required", "SIM PUK required", "Wrong PIN code", "SIM error",
            "Registration denied", "Searching network", "Emergency calls only"
        };

        public static readonly Color BACKGROUND_COLOR_EDITABLE = Color.White;
        public static readonly Color BACKGROUND_COLOR_EDITABLE_CLIENT = Color.LightYellow;
        public static readonly Color BACKGROUND_COLOR_LOCKED = Color.Gainsboro;
        public static readonly Color BACKGROUND_COLOR_USING = Color.PaleGreen;
        public static readonly Color FOREGROUND_COLOR_EDITABLE = Color.Black;
        public static readonly Color FOREGROUND_COLOR_LOCKED = Color.DimGray;

        public static readonly DataGridViewCellStyle DATA_GRID_VIEW_CELL_STYLE_EDITABLE = CellStyle(Color.White, Color.Black);
        public static readonly DataGridViewCellStyle DATA_GRID_VIEW_CELL_STYLE_LOCKED = CellStyle(Color.Gainsboro, Color.DimGray);
        public static readonly DataGridViewCellStyle DATA_GRID_VIEW_CELL_STYLE_READONLY = CellStyle(Color.WhiteSmoke, Color.Black);
        public static readonly DataGridViewCellStyle DATA_GRID_VIEW_CELL_STYLE_ANALOG = CellStyle(Color.Moccasin, Color.Black);
        public static readonly DataGridViewCellStyle DATA_GRID_VIEW_CELL_STYLE_DIGITAL = CellStyle(Color.LightCyan, Color.Black);
        public static readonly DataGridViewCellStyle DATA_GRID_VIEW_CELL_STYLE_REGISTRATION = CellStyle(Color.LightYellow, Color.Black);
        public static readonly DataGridViewCellStyle DATA_GRID_VIEW_CELL_STYLE_HELPARRIVED = CellStyle(Color.PaleGreen, Color.Black);
        public static readonly DataGridViewCellStyle DATA_GRID_VIEW_CELL_STYLE_ASSISTANCE = CellStyle(Color.LightPink, Color.Black);

        private static DataGridViewCellStyle CellStyle(Color back, Color fore)
        {
            // A whole grid's DefaultCellStyle gets these too; Mono paints with its Font and does not fill in the grid's own.
            return new DataGridViewCellStyle { BackColor = back, ForeColor = fore, Font = Control.DefaultFont };
        }

        #region Session

        /// <summary>
        /// Opens a serial port ("COMn" or a "/dev/..." path) or a TCP connection (host or IP; a server session reuses the client the
        /// listener accepted), then sends WHO and returns the unit's type (NONE: no port or no known reply).
        /// </summary>
        public static Type Connect(string portName, ref ApplicationInfo ai, bool identify, drvIniFile ini)
        {
            try
            {
                ai.portName = portName;
                ai.rxBuffer = "";
                ai.receiveTimeout = 10000;
                if (portName.StartsWith("COM", StringComparison.OrdinalIgnoreCase) || portName.StartsWith("/"))
                {
                    ai.portTcpClient = null;
                    if (ai.portSerialPort == null)
                    {
                        ai.portSerialPort = new SerialPort();
                    }
                    if (ai.portSerialPort.IsOpen)
                    {
                        ai.portSerialPort.Close();
                    }
                    ai.portSerialPort.PortName = portName;
                    ai.portSerialPort.BaudRate = 115200;
                    ai.portSerialPort.DataBits = 8;
                    ai.portSerialPort.Parity = Parity.None;
                    ai.portSerialPort.StopBits = StopBits.One;
                    ai.portSerialPort.Handshake = Handshake.None;
                    ai.portSerialPort.Encoding = Encoding.ASCII;
                    ai.portSerialPort.NewLine = "\r";
                    ai.portSerialPort.ReadTimeout = ai.receiveTimeout;
                    ai.portSerialPort.Open();
                }
                else
                {
                    ai.portSerialPort = null;
                    if (!ai.deviceConnectedThroughServer || ai.portTcpClient == null)
                    {
                        ai.portTcpClient = new TcpClient();
                    }
                    if (MyNetwork.OpenPort(ref ai.portTcpClient, portName) == null)
                    {
                        return Type.NONE;
                    }
                }
                if (!identify)
                {
                    return Type.UNKNOWN;
                }
                string[] fields = Who(ref ai, ini);
                return fields == null ? Type.NONE : TypeOf(fields[0]);
            }
            catch (Exception ex)
            {
                LogError(ex, ini);
                return Type.NONE;
            }
        }

        /// <summary>Closes whatever is open; a server session also stops the listener, so the next StartTcpListener re-arms it.</summary>
        public static void Disconnect(ref ApplicationInfo ai)
        {
            SerialPort serialPort = ai.portSerialPort;
            TcpClient tcpClient = ai.portTcpClient;
            ai.portSerialPort = null;
            ai.portTcpClient = null;
            ai.rxBuffer = "";
            if (ai.deviceConnectedThroughServer)
            {
                MyNetwork.StopTcpListener(ref ai.portTcpListener);
            }
            if (tcpClient != null)
            {
                tcpClient.Close();
            }
            if (serialPort != null)
            {
                serialPort.Dispose();
            }
        }

        public static Ct2Info Identify(ref ApplicationInfo ai, drvIniFile ini)
        {
            Ct2Info info = new Ct2Info();
            string[] fields = Who(ref ai, ini);
            if (fields != null)
            {
                info.TYPE = TypeOf(fields[0]);
                info.STRING = fields[0];
                info.DESCRIPTION = fields.Length > 4 ? fields[4] : "";
                uint.TryParse(fields.Length > 5 ? fields[5] : "", NumberStyles.Integer, CultureInfo.InvariantCulture, out info.PSOCDEVICEID);
                ai.appFriendlyname = fields.Length > 3 ? fields[3] : "";
            }
            return info;
        }

        public static bool Alive(ref ApplicationInfo ai, drvIniFile ini)
        {
            return Who(ref ai, ini) != null;
        }

        /// <summary>True for a WHO reply of a CT2 unit.</summary>
        public static bool KnownDevice(string[] fields)
        {
            return fields != null && fields.Length >= 3 && TypeOf(fields[0]) != Type.UNKNOWN;
        }

        private static string[] Who(ref ApplicationInfo ai, drvIniFile ini)
        {
            string[] fields = null;
            SendCt2Command(ref ai, "WHO");
            while (ReceiveCt2Response(ref ai, null, ref fields, ini) > 0)
            {
                if (KnownDevice(fields))
                {
                    return fields;
                }
            }
            return null;
        }

        private static Type TypeOf(string appType)
        {
            if (appType == Resources.appType_CT2) return Type.CT2STD;
            if (appType == Resources.appType_CT2MST) return Type.CT2MST;
            if (appType == Resources.appType_CT2SLV) return Type.CT2SLV;
            if (appType == Resources.appType_CT2VGW) return Type.CT2VGW;
            return Type.UNKNOWN;
        }

        #endregion

        #region Sending and receiving

        /// <summary>Sends the text with "\r\n" appended, without waiting.</summary>
        public static void SendCt2Command(ref ApplicationInfo ai, string text)
        {
            if (ai.portSerialPort != null)
            {
                ai.portSerialPort.Write(text + "\r\n");
            }
            else if (ai.portTcpClient != null) // nothing is sent while no unit is connected
            {
                byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n");
                ai.portTcpClient.GetStream().Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>Sends cmd and waits for the reply (see the top of this file); doubleTimeout waits twice the receive timeout.</summary>
        public static int SendAndWaitForResponse(ref ApplicationInfo ai, string cmd, string expectedTag, ref string[] responses,
            drvIniFile ini, bool doubleTimeout)
        {
            SendCt2Command(ref ai, cmd);
            return Receive(ref ai, expectedTag, ref responses, ini, (doubleTimeout ? 2 : 1) * ReceiveTimeout(ai));
        }

        public static int ReceiveCt2Response(ref ApplicationInfo ai, string expectedTag, ref string[] responses, drvIniFile ini)
        {
            return Receive(ref ai, expectedTag, ref responses, ini, ReceiveTimeout(ai));
        }

        /// <summary>Dispatches the DBG and DSH lines already received; other lines are dropped.</summary>
        public static void HandleReceivedData(ref ApplicationInfo ai, drvIniFile ini)
        {
            string line;
            while ((line = ReadLine(ref ai, 0)) != null)
            {
                if (line.Length > 0)
                {
                    Dispatch(line.Split(';'), ini);
                }
            }
        }

        public static int BytesReceived(ref ApplicationInfo ai)
        {
            int count = ai.rxBuffer == null ? 0 : ai.rxBuffer.Length;
            if (ai.portSerialPort != null)
            {
                return count + ai.portSerialPort.BytesToRead;
            }
            return ai.portTcpClient != null ? count + ai.portTcpClient.Available : count;
        }

        public static void SetReceiveTimeout(ref ApplicationInfo ai, int ms)
        {
            ai.receiveTimeout = ms;
            if (ai.portSerialPort != null)
            {
                ai.portSerialPort.ReadTimeout = ms;
            }
        }

        private static int ReceiveTimeout(ApplicationInfo ai)
        {
            return ai.receiveTimeout > 0 ? ai.receiveTimeout : 10000;
        }

        private static int Receive(ref ApplicationInfo ai, string expectedTag, ref string[] responses, drvIniFile ini, int timeout)
        {
            int start = Environment.TickCount;
            string line;
            while ((line = ReadLine(ref ai, Math.Max(0, timeout - unchecked(Environment.TickCount - start)))) != null)
            {
                if (line.Length == 0)
                {
                    continue;
                }
                string[] fields = line.Split(';');
                if (fields[0] != expectedTag && Dispatch(fields, ini))
                {
                    continue;
                }
                if (expectedTag == null || fields[0] == expectedTag || (fields.Length > 1 && fields[1] == expectedTag) || !IsTag(fields[0]))
                {
                    responses = fields;
                    return fields.Length;
                }
            }
            responses = new string[] { expectedTag ?? "", "TIMEOUT" };
            return 0;
        }

        private static bool IsTag(string field)
        {
            return field.Length >= 3 && char.IsUpper(field[0]); // a tag or an appType; data lines hold 2-digit hex bytes
        }

        /// <summary>Hands a DBG or DSH record to the main form; false for any other line.</summary>
        private static bool Dispatch(string[] fields, drvIniFile ini)
        {
            if (fields[0] != "DBG" && fields[0] != "DSH")
            {
                return false;
            }
            foreach (Form form in Application.OpenForms)
            {
                frmMain main = form as frmMain;
                if (main != null)
                {
                    if (fields[0] == "DBG")
                    {
                        main.ProcessDebugInfo(fields, ini);
                    }
                    else
                    {
                        main.ProcessDashboardInfo(fields, ini);
                    }
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// The next line from the unit without its "\r" (and without "\n"), or null when none is complete within timeout ms.
        /// Serial and TCP share the buffer in ai.rxBuffer. A TCP connection closed by the unit throws.
        /// </summary>
        private static string ReadLine(ref ApplicationInfo ai, int timeout)
        {
            int start = Environment.TickCount;
            while (true)
            {
                string buffer = ai.rxBuffer ?? "";
                int end = buffer.IndexOf('\r');
                if (end >= 0)
                {
                    ai.rxBuffer = buffer.Substring(end + 1);
                    return buffer.Substring(0, end).Replace("\n", "");
                }
                string received;
                if (ai.portSerialPort != null)
                {
                    received = ai.portSerialPort.BytesToRead > 0 ? ai.portSerialPort.ReadExisting() : "";
                }
                else if (ai.portTcpClient == null) // no unit connected: no reply
                {
                    return null;
                }
                else
                {
                    Socket socket = ai.portTcpClient.Client;
                    if (socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0)
                    {
                        throw new IOException("Connection closed by the unit");
                    }
                    byte[] bytes = new byte[socket.Available];
                    received = Encoding.ASCII.GetString(bytes, 0, bytes.Length > 0 ? socket.Receive(bytes) : 0);
                }
                if (received.Length > 0)
                {
                    ai.rxBuffer = buffer + received;
                }
                else if (unchecked(Environment.TickCount - start) >= timeout)
                {
                    return null;
                }
                else
                {
                    Thread.Sleep(2);
                }
            }
        }

        #endregion

        #region Info and configuration

        /// <summary>Asks every info id (INFO_COUNT..INFO_PSOC_DEVICE_ID) and keeps the rows [tag, id, value] the unit knows.</summary>
        public static bool ReadALlInfoFromCt2(ref ApplicationInfo ai, ref List<string[]> infoArray, drvIniFile ini)
        {
            List<string[]> rows = new List<string[]>();
            string[] fields = null;
            for (INFO_PARAMETERS p = INFO_PARAMETERS.INFO_COUNT; p < INFO_PARAMETERS.NUM_OF_INFO_ITEMS; p++)
            {
                string id = ((int)p).ToString(CultureInfo.InvariantCulture);
                if (SendAndWaitForResponse(ref ai, "INF;" + id + ";R", "INF", ref fields, ini, false) < 3)
                {
                    return false;
                }
                if (fields[1] == id && fields[2] != "ERROR")
                {
                    rows.Add(fields);
                }
            }
            infoArray = rows;
            return true;
        }

        /// <summary>Reads parameter row[1] and replaces row with the reply; row stays as it is when the read fails.</summary>
        public static bool ReadConfigFromCt2(ref ApplicationInfo ai, ref string[] row, drvIniFile ini)
        {
            string[] fields = null;
            if ((SendAndWaitForResponse(ref ai, "CFG;" + row[1] + ";R", "CFG", ref fields, ini, false) > 3) && (fields[1] == row[1]) && (fields[2] == "R"))
            {
                row = fields;
                return true;
            }
            return false;
        }

        /// <summary>Writes the row (field 2 "W"); true when the unit echoes it, and row then is the echo.</summary>
        public static bool WriteConfigToCt2(ref ApplicationInfo ai, ref string[] row, drvIniFile ini)
        {
            string[] command = (string[])row.Clone();
            string[] fields = null;
            command[2] = "W";
            if ((SendAndWaitForResponse(ref ai, string.Join(";", command), command[0], ref fields, ini, false) > 2) && (fields[2] == "W"))
            {
                row = fields;
                return true;
            }
            return false;
        }

        #endregion

        #region Commands (text without the line terminator)

        private static string Command(string tag, string sub, string[] args)
        {
            StringBuilder text = new StringBuilder(tag + ";" + sub);
            foreach (string arg in args)
            {
                if (arg != null)
                {
                    text.Append(';').Append(arg);
                }
            }
            return text.ToString();
        }

        private static string Function(string code, params string[] args) { return Command("FNC", code, args); }

        public static string cmdCt2ConfigParameter(CONFIG_PARAMETERS p) { return "CFG;" + ((int)p).ToString(CultureInfo.InvariantCulture) + ";R"; }
        public static string cmdCt2Audio(string sub, params string[] args) { return Command("AUD", sub, args); }
        public static string cmdCt2Pots(string sub, params string[] args) { return Command("PTS", sub, args); }
        public static string cmdCt2Gsm(string sub, params string[] args) { return Command("GSM", sub, args); }
        public static string cmdCt2Voip(string sub, params string[] args) { return Command("VGW", sub, args); }
        public static string cmdCt2Speech(string sub, params string[] args) { return Command("SPC", sub, args); }
        public static string cmdCt2Generate(string sub, params string[] args) { return Command("GEN", sub, args); }
        public static string cmdCt2Detector(string onOff) { return "DET;" + onOff; }

        public static string cmdCt2FunctionAbortAlarm() { return Function("ABORTALARM"); }
        public static string cmdCt2FunctionColdResetNow() { return Function("COLDRESET"); }
        public static string cmdCt2FunctionWarmReset() { return Function("WARMRESET"); }
        public static string cmdCt2FunctionDebugInfoOn() { return Function("DEBUGON"); }
        public static string cmdCt2FunctionDebugInfoOff() { return Function("DEBUGOFF"); }
        public static string cmdCt2FunctionGprsDisconnect() { return Function("GPRSDISCONNECT"); }
        public static string cmdCt2FunctionIdentify() { return Function("IDENTIFY"); }
        public static string cmdCt2FunctionTransmitterSTatusRequest() { return Function("TXSTATUS"); }
        public static string cmdCt2FunctionUnlockAdminModeDuringUpdate() { return Function("UNLOCKADMIN"); }
        public static string cmdCt2FunctionSpeechClearUserSpeech() { return Function("SPEECHCLEARUSER"); }
        public static string cmdCt2FunctionSpeechDownloadUserSpeechData() { return Function("SPEECHDOWNLOADUSER"); }
        public static string cmdCt2FunctionSpeechUploadSpeechData() { return Function("SPEECHUPLOAD"); }
        public static string cmdCt2FunctionSpeechUploadUserSpeechData() { return Function("SPEECHUPLOADUSER"); }
        public static string cmdCt2FunctionTransmitterPcLearnMode(string onOff) { return Function("TXLEARN", onOff); }
        public static string cmdCt2FunctionTransmitterPcTestMode(string onOff) { return Function("TXTEST", onOff); }

        public static string cmdCt2FunctionLedTest(string color, string mode, string intensity, string a, string b, string onTime,
            string offTime, string c)
        {
            return Function("LEDTEST", color, mode, intensity, a, b, onTime, offTime, c);
        }

        public static string cmdCt2FunctionQueueAlarmMessage(string message, string transmitter, string input, string contact)
        {
            return Function("QUEUEALARM", message, transmitter, input, contact);
        }

        public static string cmdCt2FunctionRelaisSequence(string onOff, string loop) { return Function("RELAISSEQUENCE", onOff, loop); }
        public static string cmdCt2FunctionSpeechPlayUserSpeech(string volume, string section) { return Function("SPEECHPLAYUSER", volume, section); }
        public static string cmdCt2FunctionSpeechRecordUserSpeech(string section) { return Function("SPEECHRECORDUSER", section); }
        public static string cmdCt2FunctionSpeechSetLanguageId(string languageId, string versionId) { return Function("SPEECHLANGUAGE", languageId, versionId); }
        public static string cmdCt2FunctionGenerateToneSequence(int index) { return Function("TONESEQUENCE", index.ToString(CultureInfo.InvariantCulture)); }
        public static string cmdCt2FunctionFactoryDefaults(string password) { return Function("FACTORYDEFAULTS", password); }

        public static string cmdCt2FunctionEthernetConnect(string destination) { return Command("ETH", "C", new[] { destination }); }
        public static string cmdCt2FunctionEthernetConnectSendAndWaitForResponse(string destination, string message) { return Command("ETH", "CS", new[] { destination, message }); }
        public static string cmdCt2FunctionEthernetSendAndWaitForResponse(string message) { return Command("ETH", "S", new[] { message }); }
        public static string cmdCt2FunctionEthernetDisconnect() { return "ETH;D"; }

        #endregion

        #region Helpers

        /// <summary>Waits ms milliseconds while the UI keeps handling its messages.</summary>
        public static void Delay(int ms)
        {
            int start = Environment.TickCount;
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (unchecked(Environment.TickCount - start) < ms);
        }

        public static void HandelSystemEvents()
        {
            Application.DoEvents();
        }

        /// <summary>Appends a line to the error log beside the settings file (ini null: in the temp folder). Never throws.</summary>
        public static void LogError(Exception ex, drvIniFile ini)
        {
            try
            {
                string file = ini != null ? Path.ChangeExtension(ini.path, ".log") : Path.Combine(Path.GetTempPath(), "CT2ManagementTool.log");
                File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " +
                    ex.GetType().Name + ": " + ex.Message + " (" + ex.TargetSite + ")" + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Appends &lt;date&gt;;&lt;time&gt;;&lt;header&gt;;Receive;&lt;fields&gt; to the CSV file.</summary>
        public static void LogRawData(string header, string[] fields, string csvFile)
        {
            File.AppendAllText(csvFile, DateTime.Now.ToString("yyyy-MM-dd;HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";" + header +
                ";Receive;" + string.Join(";", fields) + Environment.NewLine);
        }

        /// <summary>The resource text in the current resource culture, "" when there is none.</summary>
        public static string GetResourceString(string key)
        {
            try
            {
                return Resources.ResourceManager.GetString(key, Resources.Culture) ?? "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>The text in the last parentheses: "CT2 (COM5)" gives "COM5"; without parentheses the item itself.</summary>
        public static string GetPortnameFromItemName(string item)
        {
            int open = item.LastIndexOf('(');
            int close = open < 0 ? -1 : item.IndexOf(')', open);
            return close > open ? item.Substring(open + 1, close - open - 1).Trim() : item.Trim();
        }

        /// <summary>Bit i = flags[i].</summary>
        public static uint ConvertBoolFlagsTo32BitValue(bool[] flags)
        {
            uint value = 0;
            for (int i = 0; i < flags.Length && i < 32; i++)
            {
                if (flags[i])
                {
                    value |= 1u << i;
                }
            }
            return value;
        }

        /// <summary>Intel-HEX records of recordLength bytes (type-04 records above 64 KiB), ending ":00000001FF"; no header line.</summary>
        public static string[] Bin2IntelHexConverter(byte[] data, int length, int recordLength)
        {
            List<string> lines = new List<string>();
            int upper = 0;
            for (int offset = 0; offset < length;)
            {
                if ((offset >> 16) != upper)
                {
                    upper = offset >> 16;
                    lines.Add(HexRecord(0, 4, new byte[] { (byte)(upper >> 8), (byte)upper }, 0, 2));
                }
                int count = Math.Min(Math.Min(recordLength, length - offset), 0x10000 - (offset & 0xFFFF));
                lines.Add(HexRecord(offset & 0xFFFF, 0, data, offset, count));
                offset += count;
            }
            lines.Add(":00000001FF");
            return lines.ToArray();
        }

        private static string HexRecord(int address, int type, byte[] data, int offset, int count)
        {
            StringBuilder text = new StringBuilder(":" + count.ToString("X2") + address.ToString("X4") + type.ToString("X2"));
            int sum = count + (address >> 8) + (address & 0xFF) + type;
            for (int i = offset; i < offset + count; i++)
            {
                text.Append(data[i].ToString("X2"));
                sum += data[i];
            }
            return text.Append(((-sum) & 0xFF).ToString("X2")).ToString();
        }

        #endregion
    }
}
