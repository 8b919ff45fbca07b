/*
 * Prepares the main window: the constructor builds a per-user settings folder under Documents,
 * opens an INI settings file inside it, applies the stored interface language and only then builds
 * the form's controls. Field initializers run before the constructor body, so the device, record,
 * message and serial-port lists and the HID device list already exist when it starts. These fields
 * are the shared working state for the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using CyUSB;
using Microsoft.Win32;


using AutoUpdaterDotNET;
using System.Media;
using System.Linq.Expressions;

namespace CT2ManagementTool
{
    public partial class frmMain : Form
    {
        int m_CsvExportFileNumber = 1;

        int NumOfRecordsToSendAtOnce = 4;

        //********************************************************************************************************/
        //* INITIALIZES THE FORM.
        //********************************************************************************************************/
        public frmMain()
        {
            // Must be set first, because both the settings folder path and the INI file name below
            // are built from applicationName.
            this.applicationName = CT2ManagementTool.Properties.Resources.applicationName_CT2CLientTool;

            //********************************************************************************************************/
            //* CHECKS IF THE FOLDER EXISTS AND CREATES A FOLDER IF IT DOESN'T.
            //********************************************************************************************************/
            if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + CT2ManagementTool.Properties.Resources.strBackslash + CT2ManagementTool.Properties.Resources.strValsavan + CT2ManagementTool.Properties.Resources.strBackslash + applicationName) == false)
            {
                // Directory.CreateDirectory also creates any missing parent folders, so a missing
                // strValsavan folder is created in this same call.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + CT2ManagementTool.Properties.Resources.strBackslash + CT2ManagementTool.Properties.Resources.strValsavan + CT2ManagementTool.Properties.Resources.strBackslash + applicationName);
            }

            // The INI file sits inside the folder just ensured and is named after the application:
            // Documents, strValsavan, applicationName, then applicationName plus ext_ini, all
            // joined with strBackslash.
            string _file_path_GLOBAL_SETTINGS_FILE = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                                                   + CT2ManagementTool.Properties.Resources.strBackslash
                                                   + CT2ManagementTool.Properties.Resources.strValsavan
                                                   + CT2ManagementTool.Properties.Resources.strBackslash
                                                   + applicationName
                                                   + CT2ManagementTool.Properties.Resources.strBackslash
                                                   + applicationName
                                                   + CT2ManagementTool.Properties.Resources.ext_ini;

            // The language lookup below reads through this drvIniFile object, so it must be
            // created before that read.
            this.GLOBAL_SETTINGS_FILE = new drvIniFile(@_file_path_GLOBAL_SETTINGS_FILE);

            //********************************************************************************************************/
            //* CHECKS THE INI FILE LANGUAGE SETTING
            //********************************************************************************************************/
            m_Language = GLOBAL_SETTINGS_FILE.IniReadValue(CT2ManagementTool.Properties.Resources.ini_GLOBAL, CT2ManagementTool.Properties.Resources.ini_AppLanguage);
            // An empty value means no language was saved, so setLanguage is skipped and the form
            // keeps its default language.
            if (m_Language.Length > 0)
            {
                // This call comes before InitializeComponent, so the chosen language is applied
                // before any control is created.
                setLanguage(m_Language);
            }

            // Runs last, after the settings file is open and the language is chosen.
            InitializeComponent();
        }

        /// <summary>
        /// Both lists start empty, and each entry holds one row as an array of strings.
        /// </summary>
        public System.Collections.Generic.List<string[]> InfoArray = new System.Collections.Generic.List<string[]>();
        public System.Collections.Generic.List<string[]> ConfigArray = new System.Collections.Generic.List<string[]>();

        //********************************************************************************************************/
        //* We need to declare a list to store all HID devices
        //********************************************************************************************************/
        public USBDeviceList usbHIDDevices = new USBDeviceList(CyConst.DEVICES_HID);

        /// <summary>
        /// These vendor and product ID values are fixed in code and are not read from the settings
        /// file.
        /// </summary>
        int VID = 0x04B4;
        int PID = 0xB71D;

        bool toggleConnectionLed = true;

        //********************************************************************************************************/
        //* We need to initialize the firmware file path that we are going to download 
        //* Example: "c://ct2USB_HID_HF_v101.cyacd"
        //********************************************************************************************************/
        string Chosen_File_Cyacd = "";

        //********************************************************************************************************/
        //* Array of messages that is read from file
        //********************************************************************************************************/
        public List<String> m_UpdMessages = new List<String>();

        //********************************************************************************************************/
        //* Check fota process
        //********************************************************************************************************/
        string GsmFotaUpdateVersion = "";

        /// <summary>
        /// Holds SerialPort objects and starts empty, like the other lists, when the form is
        /// constructed.
        /// </summary>
        public List<System.IO.Ports.SerialPort> m_ProgrammedDevices = new List<System.IO.Ports.SerialPort>();

        //********************************************************************************************************/
        //* THIS IS PATH TO LAST OPENED XML FILE
        //********************************************************************************************************/
        string m_lastXmlDirectory = CT2ManagementTool.Properties.Resources.frmMain_m_lastXmlDirectory_default;

    }
}
