/*
 * The main form's own state: the process states of the timer-driven state machine, its timing
 * constants (in ticks of timer_Process, normally 100 ms, or in milliseconds where noted), the
 * speech, bootloader and TCP-server working fields, and the child forms it opens.
 */
using System.Globalization;
using System.Windows.Forms;
using CyUSB;
using USBBootloaderHost;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {
        #region State machine

        /// <summary>
        /// INIT comes first, so the never-initialized processState starts the first tick in INIT.
        /// </summary>
        public enum ProcessStates
        {
            INIT,
            STANDBY,
            DETECTING,
            CONNECTING,
            CONNECTED,
            DISCONNECT,
            LEARNMODE,
            TESTMODE,
            SPEECHUPLOAD,
            FIRMWAREPROGRAM,
            AUTOCONFIG,
            AUTOUPDATE
        }

        public ProcessStates processState;

        // Milliseconds: delays, "60 tries x delay" reboot waits and progress bar ranges.
        private const int TIMER_INTERVAL_LONG = 1000;
        // Ticks between alive checks (5 s), also a short receive timeout in ms and 100 ms polls.
        private const int TIMER_ALIVE_INTERVAL = 50;
        // Ticks between system report requests while the system info window is open (2 s).
        private const int SYSTEM_INFO_INTERVAL = 20;
        // Ticks of learn or test mode (60 s).
        private const int TRANSMITTER_LEARN_TIMEOUT_INIT = 600;
        // Milliseconds before a shown transmitter report is cleared.
        private const int TRANSMITTER_INFO_CLEAR_DELAY = 5000;
        // Highest GSM signal quality (AT+CSQ 0..31).
        private const int RSSI_HIGH_LEVEL = 31;
        // The A7670E FOTA patch is sent in blocks of 256 bytes.
        private const int GSM_A7670E_FOTA_BLOCK_SIZE = 256;

        private int SystemInfoTimer;
        private int transmitterLearnTimeOut;
        private int m_TransmitterAutoClearTimer;

        private bool StartClientUpdate;
        private bool DevicesAreDiscovered;
        private bool UpdateConfigBusy;
        private bool CT2ConfigInProgress;
        private bool toggleWritingLed;
        private bool DeviceAlreadyProgrammed;
        private bool RereadSystemSettings;
        private bool AddedAutoupdateHandler;

        #endregion

        #region Settings and files

        private string applicationName;
        private string m_Language;
        private CultureInfo m_SystemCurrentCultureInfo;
        private string m_CsvExportFile;
        private string m_SelectedConfigurationFile = "";
        private int m_GroupboxEthernetBackupLocation_X;
        private int m_GroupboxEthernetBackupLocation_Y;

        // Unit that called in on the TCP listener
        private string m_TcpServerPortname;
        private string m_TcpServerDeviceId;
        private string m_TcpServerIpAddress;
        private string m_TcpServerFriendlyName;

        #endregion

        #region Speech

        private string[] m_SpeechData;
        private int m_NumOfPhrases;
        private string m_SpeechVersionId;
        private string m_SpeechLanguageId;
        private string m_SpeechLanguageString;

        /// <summary>
        /// G.711 mu-law segment of a 12-bit magnitude, indexed by magnitude >> 4:
        /// 0 for 0, then floor(log2(i)) + 1.
        /// </summary>
        private static readonly byte[] MuLawCompressTable = new byte[128]
        {
            0, 1, 2, 2, 3, 3, 3, 3, 4, 4, 4, 4, 4, 4, 4, 4,
            5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5,
            6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6,
            6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6,
            7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7,
            7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7,
            7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7,
            7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7
        };

        #endregion

        #region Bootloader

        /// <summary>
        /// Results of the bootloader callbacks ReadData and WriteData; the host takes any value
        /// other than 0 as a communication error.
        /// </summary>
        public enum BootLoaderErrorCode
        {
            BTLDR_MODE_NO_ERROR = 0,
            BTLDR_MODE_ERROR,
            BTLDR_MODE_USB_XFRE_ERROR
        }

        private CyHidDevice BootloaderHIDDevice;
        private Bootloader_Utils.CyBtldr_CommunicationsData comm_data;
        private int Cyacd_lines;
        private bool Cyacd_found;
        private double progressBarProgress;
        private double progressBarStepSize;

        #endregion

        #region Child forms

        private frmInvite m_FrmInvite;
        private frmDebugSystemInfo m_FrmDebugSystemInfo;
        private frmDebugRawData m_FrmDebugRawData;

        #endregion
    }
}
