/*
 * Finds CT2 devices on local IPv4 networks and manages the TCP and UDP sockets used to talk to
 * them. Discovery sends "WHO\r\n" as a broadcast, or to each host of a given three-byte prefix.
 * Replies that Ct2.KnownDevice accepts are listed in a combo box. OpenPort dials a device on TCP
 * 6114. The two listeners instead wait for devices to reach the tool, and their callbacks report
 * to the frmMain stored at start. Static flags make repeated Start calls do nothing until the
 * matching Stop resets them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using CyUSB;
using System;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Net.NetworkInformation;


using CT2ManagementTool.Properties;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Windows;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.ExceptionServices;
using AutoUpdaterDotNET;

namespace CT2ManagementTool
{
    static class MyNetwork
    {
        /// <summary>
        /// Discovery target port. The transmit socket itself binds to port 0, so replies arrive on
        /// whatever port the OS picked and are read from that same client.
        /// </summary>
        const int UDP_PORT_NUMBER = 6115;
        public const int TCP_PORT_NUMBER = 6114;
        /// <summary>
        /// Port the UDP listener binds on all local addresses. It is separate from the discovery
        /// port, so discovery replies and listener traffic do not mix.
        /// </summary>
        public const int UDP_LISTEN_PORT_NUMBER = 6100;
        /// <summary>
        /// Sent both as the UDP discovery probe and as the first message on an accepted TCP
        /// connection. Both paths expect a semicolon-separated reply line.
        /// </summary>
        const string UDP_BROADCAST_COMMAND = "WHO\r\n";
        const int TCP_TX_BUFFER_SIZE = 8192;
        const int TCP_RX_BUFFER_SIZE = 8192;
        /// <summary>
        /// Milliseconds, as TcpClient expects. TCP_RX_TIMEOUT, 30 s, also sets the identify
        /// deadline in TcpListenerCallback, because that loop compares against ReceiveTimeout.
        /// </summary>
        const int TCP_TX_TIMEOUT = 10000;
        const int TCP_RX_TIMEOUT = 30000;

        /// <summary>
        /// Set by either Start method before its async operation begins. Both callbacks call into
        /// it, so it must be set before any callback can run.
        /// </summary>
        private static frmMain m_FrmMain;

        /// <summary>
        /// Variables to check if async interface is initialized or not
        /// </summary>
        private static Boolean TcpListenerStarted = false;
        /// <summary>
        /// Set only after the async operation has been started. If a Start call throws, its flag
        /// stays false and a later call tries again.
        /// </summary>
        private static Boolean UdpListenerStarted = false;

        /// <summary>
        /// Endpoint for UDP listener
        /// </summary>
        private static IPEndPoint BroadcastAddress = null;

        /// <summary>
        /// DLL import from Windows
        /// </summary>
        [DllImport("Iphlpapi.dll", EntryPoint = "SendARP")]
        internal static extern Int32 SendArp(Int32 destIpAddress, Int32 srcIpAddress, byte[] macAddress, ref Int32 macAddressLength);

        /// <summary>
        /// Function to find networks devices with CT2's connected
        /// </summary>
        public static void GetAvailableNetworkDevices(ComboBox obj, bool broadcastMode, ToolStripProgressBar progressBar, ToolStripStatusLabel ip_Address, byte ip_addr_aaa, byte ip_addr_bbb, byte ip_addr_ccc)
        {
            // The combo box is disabled during the scan and later put back to this saved state,
            // not forced on. The scan runs on the UI thread and pumps messages, so the list stays
            // locked while results are gathered.
            Boolean CBOri = obj.Enabled;
            List<String> devicesList = new List<String>();

            obj.Enabled = false;
            devicesList.Clear();

            // Get all available interface information
            foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Only interfaces that are up, support multicast and have IPv4 properties are
                // scanned.
                if ((netInterface.OperationalStatus == OperationalStatus.Up) && (netInterface.SupportsMulticast) && (netInterface.GetIPProperties().GetIPv4Properties() != null))
                {
                    int index = netInterface.GetIPProperties().GetIPv4Properties().Index;
                    // Loopback is skipped by comparing its IPv4 interface index.
                    if (NetworkInterface.LoopbackInterfaceIndex != index)
                    {
                        // For all IPv4 address bound to the interface
                        foreach (System.Net.NetworkInformation.UnicastIPAddressInformation info in netInterface.GetIPProperties().UnicastAddresses)
                        {
                            // Each IPv4 address runs its own scan. An interface with two addresses
                            // is probed twice, and a device seen through both appears twice until
                            // the Distinct step.
                            if (info.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            {
                                // Interface IP:Port endpoint
                                IPEndPoint TxIPEndPoint = new IPEndPoint(info.Address, 0);

                                // Destination UDP broadcast port 6115 IP
                                IPEndPoint RemoteIPEndPoint = new IPEndPoint(IPAddress.Broadcast, UDP_PORT_NUMBER);

                                // Listen on all IP port 6115
                                IPEndPoint ReceiveIPEndPoint = new IPEndPoint(IPAddress.Any, UDP_PORT_NUMBER);

                                // Broadcast "WHO" to all CT2's on the network
                                byte[] broadcastCommand = Encoding.ASCII.GetBytes(UDP_BROADCAST_COMMAND);

                                if (broadcastMode == true)
                                {
                                    ip_Address.Text = "";
                                    // Lets the cleared label repaint before the blocking receive
                                    // loop starts.
                                    Application.DoEvents();

                                    // Bound to the interface address with port 0, so the probe
                                    // leaves from this address and replies come back to this
                                    // socket.
                                    UdpClient TxClient = new UdpClient(TxIPEndPoint);

                                    // Broadcast must be enabled to send to the broadcast address.
                                    // DontRoute keeps the probe on the directly attached network.
                                    TxClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1); // Set socket permission to Broadcast
                                    TxClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontRoute, 1); // Set socket permission to Don't Route

                                    // Each reply restarts the 500 ms wait, so one address costs at
                                    // least half a second even when no device answers.
                                    TxClient.Client.SendTimeout = 500;
                                    TxClient.Client.ReceiveTimeout = 500;

                                    try
                                    {
                                        // Send "WHO" broadcast message
                                        TxClient.Send(broadcastCommand, broadcastCommand.Length, RemoteIPEndPoint);

                                        // The loop normally ends when Receive throws its timeout
                                        // exception; there is no other exit.
                                        Boolean dataAvailable = true;
                                        while (dataAvailable == true)
                                        {
                                            try
                                            {
                                                // Receive response
                                                byte[] returnData = TxClient.Receive(ref ReceiveIPEndPoint);

                                                // Strip CR+LF
                                                string[] strArr = Encoding.ASCII.GetString(returnData).Trim(new Char[] { '\n' }).Trim(new Char[] { '\r' }).Trim(new Char[] { '\n' }).Split(';');

                                                // Look for CT2's
                                                if (Ct2.KnownDevice(strArr) == true)
                                                {
                                                    if ((strArr.Length > 3) && (strArr[3].Length > 0))
                                                    {
                                                        devicesList.Add(strArr[2] + " - " + strArr[3] + " (" + ReceiveIPEndPoint.Address?.ToString() + ")");
                                                    }
                                                    else
                                                    {
                                                        devicesList.Add(strArr[2] + " (" + ReceiveIPEndPoint.Address?.ToString() + ")");
                                                    }
                                                }
                                            }
                                            catch (Exception err)
                                            {
                                                // The message is kept only in a local. Any receive
                                                // failure, timeout or not, just ends collection for
                                                // this address.
                                                String errorString = err.Message;
                                                dataAvailable = false;
                                            }
                                        }
                                        // devicesList.Count is the running total over every
                                        // address scanned so far, duplicates included, not only
                                        // this network's devices.
                                        ip_Address.Text = netInterface.Description + "(" + info.Address.ToString() + ") (" + devicesList.Count + " CT2's found on this network)";
                                    }
                                    catch (Exception err)
                                    {
                                        // A failed send skips this address and the scan moves on
                                        // to the next one.
                                        String errorString = err.Message;
                                    }
                                }
                                else
                                {
                                    // Sweep mode sends unicast WHO to ip_addr_aaa.bbb.ccc.N for
                                    // every local address. The prefix comes from the parameters,
                                    // not from the interface.
                                    ip_Address.Text = "";
                                    progressBar.Minimum = 0;
                                    progressBar.Maximum = 255;
                                    progressBar.Value = 0;

                                    UdpClient TxClient = new UdpClient(TxIPEndPoint);

                                    TxClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1); // Set socket permission to Broadcast
                                    TxClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontRoute, 1); // Set socket permission to Don't Route

                                    // A 50 ms wait per target. With no devices, one sweep takes
                                    // about 255 × 50 ms ≈ 12.75 s per local address, plus UI time.
                                    TxClient.Client.SendTimeout = 50;
                                    TxClient.Client.ReceiveTimeout = 50;

                                    byte[] ip_address_bytes = new byte[4];

                                    ip_address_bytes[0] = ip_addr_aaa;
                                    ip_address_bytes[1] = ip_addr_bbb;
                                    ip_address_bytes[2] = ip_addr_ccc;

                                    // The do-while ends when the byte counter reaches 255. Trace:
                                    // it sends to .254, increments to 255, drains replies, then
                                    // exits. So .0 through .254 are probed and .255 never is.
                                    byte address_counter = 0;

                                    try
                                    {
                                        do
                                        {
                                            ip_address_bytes[3] = address_counter;
                                            // The counter stays within the bar's 0–255 range set
                                            // above.
                                            progressBar.Value = address_counter;
                                            RemoteIPEndPoint.Address = new IPAddress(ip_address_bytes);
                                            ip_Address.Text = netInterface.Description + "(" + info.Address.ToString() + ") / " + RemoteIPEndPoint.Address.ToString() + " (" + devicesList.Count + ")";
                                            // Pumps messages for each target so the label and
                                            // progress bar update during the sweep.
                                            Application.DoEvents();

                                            // Send "WHO" broadcast message
                                            TxClient.Send(broadcastCommand, broadcastCommand.Length, RemoteIPEndPoint);
                                            // The counter moves before replies are read. Because
                                            // ReceiveIPEndPoint records the real sender, a late
                                            // answer from an earlier target is still listed
                                            // correctly.
                                            address_counter++;

                                            Boolean dataAvailable = true;
                                            // Drains all replies waiting within the 50 ms window,
                                            // then moves to the next host.
                                            while (dataAvailable == true)
                                            {
                                                try
                                                {
                                                    // Receive response
                                                    byte[] returnData = TxClient.Receive(ref ReceiveIPEndPoint);

                                                    // Strip CR+LF
                                                    string[] strArr = Encoding.ASCII.GetString(returnData).Trim(new Char[] { '\n' }).Trim(new Char[] { '\r' }).Trim(new Char[] { '\n' }).Split(';');

                                                    // Look for CT2's
                                                    if (Ct2.KnownDevice(strArr) == true)
                                                    {
                                                        if ((strArr.Length > 3) && (strArr[3].Length > 0))
                                                        {
                                                            devicesList.Add(strArr[2] + " - " + strArr[3] + " (" + ReceiveIPEndPoint.Address?.ToString() + ")");
                                                        }
                                                        else
                                                        {
                                                            devicesList.Add(strArr[2] + " (" + ReceiveIPEndPoint.Address?.ToString() + ")");
                                                        }
                                                    }
                                                }
                                                catch (Exception err)
                                                {
                                                    String errorString = err.Message;
                                                    dataAvailable = false;
                                                }
                                            }
                                        } while (address_counter != 255);

                                        // Reached only when the sweep completes; the count is the
                                        // cumulative total, as in broadcast mode.
                                        ip_Address.Text = netInterface.Description + "(" + info.Address.ToString() + ") (" + devicesList.Count + " CT2's found on this network)";
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    // Runs whether the sweep finished or its exception ended it
                                    // early, leaving the bar empty for the next address.
                                    progressBar.Value = progressBar.Minimum;
                                    Application.DoEvents();
                                }
                            }
                        }
                    }
                }
            }

            // Add found devices to combobox
            if ((devicesList != null) && (devicesList.Count > 0))
            {
                // Sorting first, then Distinct, gives a sorted list with no repeats. Distinct
                // keeps the first of equal strings. Items already in the combo box are neither
                // cleared nor checked against, so new entries are appended.
                devicesList.Sort();
                List<String> uniqueDevicesList = devicesList.Distinct().ToList();

                foreach (String str in uniqueDevicesList)
                {
                    obj.Items.Add(str);
                }
            }
            // Restores the state saved at entry, which may have been disabled.
            obj.Enabled = CBOri;
        }

        /// <summary>
        /// Opens TCP connection used for communication with the CT2
        /// </summary>
        /// <param name="portName">Host name or IP address</param>
        /// <returns>TCP client handle</returns>
        public static TcpClient OpenPort(ref TcpClient portHandle, String portName)
        {
            // A null portHandle fails at the first property set and reaches the catch, so the
            // result is null. The same happens on a connect failure, such as refusal, an
            // unreachable host or a name that won't resolve.
            try
            {
                // Configure TCP client
                portHandle.ReceiveTimeout = TCP_RX_TIMEOUT;
                portHandle.SendTimeout = TCP_TX_TIMEOUT;
                portHandle.ReceiveBufferSize = TCP_RX_BUFFER_SIZE;
                portHandle.SendBufferSize = TCP_TX_BUFFER_SIZE;

                // An already connected client is returned as is, after its timeouts and buffers
                // are reapplied. Connect accepts a host name or an IP string.
                if ((portHandle != null) && (portHandle.Connected == false))
                {
                    portHandle.Connect(portName, TCP_PORT_NUMBER);
                }
                // Returns the same object that was passed in; the ref parameter is not reassigned
                // here.
                return portHandle;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Start TCP listener
        /// </summary>
        /// <param name="tcpListener">TCP listener variable</param>
        /// <param name="FrmMain">Callback handle</param>
        /// <returns>TcpListener variable</returns>
        public static TcpListener StartTcpListener(ref TcpListener tcpListener, frmMain FrmMain)
        {
            try
            {
                // While the flag is set, the call returns the given listener untouched and does
                // not replace m_FrmMain. Call StopTcpListener first to restart.
                if (TcpListenerStarted == false)
                {
                    m_FrmMain = FrmMain;
                    if (tcpListener != null)
                    {
                        // Frees port 6114 held by a previous listener before a new one binds it.
                        tcpListener.Stop();
                    }
                    // Listens on the same port OpenPort dials, so the tool can either reach a
                    // device or be reached by one on 6114.
                    tcpListener = new TcpListener(IPAddress.Any, TCP_PORT_NUMBER);

                    // Start TCP listener
                    tcpListener.Start(1);

                    // Start an asynchronous operation to the accept incoming connection attempts to create a new remoteClient
                    tcpListener.BeginAcceptTcpClient(new AsyncCallback(TcpListenerCallback), tcpListener);
                    // Only one accept is pending at a time. The callback re-arms it only when no
                    // CT2 was identified or an error occurred.
                    TcpListenerStarted = true;
                }

                return tcpListener;
            }
            catch (Exception err)
            {
                // On failure the caller gets null, though the ref argument may already point to
                // the new, unstarted listener.
                String errorString = err.Message;
                return null;
            }
        }

        /// <summary>
        /// Stop TCP listener
        /// </summary>
        /// <param name="tcpListener">TcpListener variable</param>
        public static void StopTcpListener(ref TcpListener tcpListener)
        {
            try
            {
                // Stop listener if started
                if (TcpListenerStarted == true)
                {
                    // Stop async TCP listener
                    if (tcpListener != null)
                    {
                        // Stop closes the socket. The pending accept then completes, and its
                        // callback's EndAcceptTcpClient throws ObjectDisposedException.
                        tcpListener.Stop();
                        // Clears the caller's variable through the ref parameter.
                        tcpListener = null;
                    }
                    // Reset even when no listener object was passed, so the next Start creates a
                    // fresh one.
                    TcpListenerStarted = false;
                }
            }
            catch (Exception err)
            {
                String errorString = err.Message;
            }
        }

        /// <summary>
        /// TCP listener callback
        /// </summary>
        /// <param name="ar">Async message</param>
        public static void TcpListenerCallback(IAsyncResult ar)
        {
            // Declared outside the try so the catch can close the client and decide whether to
            // re-arm the listener.
            TcpListener tcpListener = null;
            TcpClient remoteClient = null;
            try
            {
                // Set connecting text
                m_FrmMain.SetConnectingThroughServer(true);

                // End accept TCP client async operation
                tcpListener = (TcpListener)ar.AsyncState;

                // We got our new client
                remoteClient = tcpListener.EndAcceptTcpClient(ar);

                // Configure remote client
                remoteClient.ReceiveTimeout = TCP_RX_TIMEOUT;
                // Same limits as OpenPort, so a device that connected in is handled like one that
                // was dialed. ReceiveTimeout also sets the identify deadline below.
                remoteClient.SendTimeout = TCP_TX_TIMEOUT;
                remoteClient.ReceiveBufferSize = TCP_RX_BUFFER_SIZE;
                remoteClient.SendBufferSize = TCP_TX_BUFFER_SIZE;

                // Send "WHO" command
                String txString = UDP_BROADCAST_COMMAND;
                byte[] txBytes = Encoding.ASCII.GetBytes(txString);
                // The connecting device must answer WHO with the same semicolon-separated line the
                // UDP discovery expects.
                remoteClient.Client.Send(txBytes);

                // Get system time
                long nowTime = (DateTime.UtcNow.Ticks / 10000);

                // One tick is 100 ns, so Ticks / 10000 is in milliseconds, the same unit as
                // ReceiveTimeout. With 30000 the device has 30 s from the WHO to identify itself.
                byte[] rxByte = new byte[1];
                Boolean isLoopActive = true;
                // Starts as null. += on a null string acts like "", so the first character simply
                // becomes the string.
                String rxData = null;
                Boolean ct2Detected = false;

                // Reads one byte at a time, and only when Available is positive, so Receive never
                // blocks. The loop polls without sleeping until a known line arrives or the
                // deadline passes.
                do
                {
                    Boolean isReadPossible;

                    // Receive response
                    if ((remoteClient.Available > 0) && (remoteClient.Client.Receive(rxByte) > 0))
                    {
                        isReadPossible = true;
                    }
                    else
                    {
                        isReadPossible = false;
                    }

                    // The deadline is checked only on polls that read nothing.
                    if (isReadPossible)
                    {
                        String rxString = Encoding.UTF8.GetString(rxByte);
                        // "\r" ends a line and "\n" is dropped, so both "\r\n" and a bare "\r"
                        // finish one.
                        if (rxString == "\r")
                        {
                            // Empty lines, where nothing was buffered, are ignored.
                            if (rxData != null)
                            {
                                // Split data
                                String[] strArr = rxData.Split(';');
                                // Unrecognised lines are thrown away and reading goes on, so other
                                // text may come before the identification line.
                                if (Ct2.KnownDevice(strArr))
                                {
                                    // The IP comes from the socket's remote endpoint, not from the
                                    // reply text.
                                    String ip_address = ((IPEndPoint)remoteClient.Client.RemoteEndPoint).Address.ToString();
                                    if ((strArr.Length > 3) && (strArr[3].Length > 0))
                                    {
                                        // The open client is handed to the form with the device
                                        // name from field 2 and the optional field 3. From here
                                        // the form owns it, and no new accept is started.
                                        m_FrmMain.SetConnectedThroughServer("TCP-SERVER", strArr[2], ip_address, strArr[3], remoteClient);
                                    }
                                    else
                                    {
                                        m_FrmMain.SetConnectedThroughServer("TCP-SERVER", strArr[2], ip_address, "", remoteClient);
                                    }
                                    isLoopActive = false;
                                    ct2Detected = true;
                                }
                                // Reset string
                                rxData = null;
                            }
                        }
                        else if (rxString == "\n")
                        {
                            // Ignore \n character
                        }
                        else
                        {
                            // Appends the byte, decoded alone as UTF-8, to the current line.
                            rxData += rxString;
                        }
                    }
                    else
                    {
                        // Elapsed time is measured from just before the loop started, not from the
                        // last byte received.
                        if (((DateTime.UtcNow.Ticks / 10000) - nowTime) >= remoteClient.ReceiveTimeout)
                        {
                            isLoopActive = false;
                        }
                    }
                } while (isLoopActive);

                // Without a known device the connection is closed, the connecting indicator is
                // cleared, and accepting resumes.
                if (ct2Detected == false)
                {
                    // Close TCP remote client connection
                    if (remoteClient != null)
                    {
                        remoteClient.Close();
                    }
                    m_FrmMain.SetConnectingThroughServer(false);

                    // Start listening for new incoming TCP client connections
                    tcpListener.Start(1);
                    // Only the accept is restarted here; the listener's Start call just above
                    // returns at once if it is already running.
                    tcpListener.BeginAcceptTcpClient(new AsyncCallback(TcpListenerCallback), tcpListener);
                }
            }
            catch (Exception err)
            {
                // Reached on any failure, including EndAcceptTcpClient after StopTcpListener or a
                // peer dropping mid-read.
                String errorString = err.Message;
                if (remoteClient != null)
                {
                    remoteClient.Close();
                }
                // Clears the connecting indicator set at the top, whatever step failed.
                m_FrmMain.SetConnectingThroughServer(false);

                // tcpListener is null only if the failure came before AsyncState was read. In that
                // case accepting stops, as it does for a listener that StopTcpListener closed
                // (ObjectDisposedException): restarting that one would hold the port against the next start.
                if (tcpListener != null && !(err is ObjectDisposedException))
                {
                    // Start listening for new incoming TCP client connections
                    tcpListener.Start(1);
                    tcpListener.BeginAcceptTcpClient(new AsyncCallback(TcpListenerCallback), tcpListener);
                }
            }
        }

        /// <summary>
        /// Start UDP listener
        /// </summary>
        /// <param name="udpClient">UdpClient variable</param>
        /// <param name="FrmMain">Callback handle</param>
        /// <returns>UdpClient variable</returns>
        public static UdpClient StartUdpListener(ref UdpClient udpClient, frmMain FrmMain)
        {
            try
            {
                // While the flag is set, the call returns the given client unchanged and does not
                // replace m_FrmMain.
                if (UdpListenerStarted == false)
                {
                    m_FrmMain = FrmMain;
                    if (udpClient != null)
                    {
                        // Releases a previous socket before port 6100 is bound again.
                        udpClient.Close();
                    }
                    BroadcastAddress = new IPEndPoint(IPAddress.Any, UDP_LISTEN_PORT_NUMBER);
                    // Created unbound so the socket options below can be set before Bind. They
                    // have no effect on a socket that is already bound.
                    udpClient = new UdpClient();
                    // ReuseAddress with ExclusiveAddressUse off lets other sockets share port 6100
                    // with this listener.
                    udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    udpClient.ExclusiveAddressUse = false;
                    udpClient.Client.Bind(BroadcastAddress);
                    // One receive is pending at a time, and the callback queues the next one
                    // itself.
                    udpClient.BeginReceive(new AsyncCallback(UdpListenerCallback), udpClient);
                    UdpListenerStarted = true;
                }

                // On failure the caller gets null, and the flag stays false so a later call tries
                // again.
                return udpClient;
            }
            catch (Exception err)
            {
                String errorString = err.Message;
                return null;
            }
        }

        /// <summary>
        /// Stop UDP listener
        /// </summary>
        /// <param name="udpClient">UdpClient variable</param>
        public static void StopUdpListener(ref UdpClient udpClient)
        {
            try
            {
                // Stop async UDP listener if already started
                if (UdpListenerStarted == true)
                {
                    if (udpClient != null)
                    {
                        // Closing completes the pending receive. Its callback's EndReceive throws
                        // ObjectDisposedException, which skips the BeginReceive and ends the
                        // chain.
                        udpClient.Close();
                        udpClient = null;
                    }
                    // Reset so the next StartUdpListener creates and binds a new client.
                    UdpListenerStarted = false;
                }
            }
            catch (Exception err)
            {
                String errorString = err.Message;
            }
        }

        /// <summary>
        /// UDP listener callback
        /// </summary>
        /// <param name="ar">Async message</param>
        public static void UdpListenerCallback(IAsyncResult ar)
        {
            // Convert to client
            try
            {
                // AsyncState is the client passed to BeginReceive, either by StartUdpListener or
                // by the previous callback.
                UdpClient client = (UdpClient)(ar.AsyncState);
                // EndReceive overwrites this endpoint with the sender's. The sender address is not
                // used afterwards.
                IPEndPoint receivePoint = new IPEndPoint(IPAddress.Any, UDP_LISTEN_PORT_NUMBER);
                Byte[] receiveBytes = client.EndReceive(ar, ref receivePoint);
                // ASCII decoding turns each byte above 127 into '?'.
                String receiveString = Encoding.ASCII.GetString(receiveBytes);

                // A failure in the form's handler is shown in a message box but still reaches the
                // next BeginReceive, so one bad message does not stop listening.
                try
                {
                    // Process read data
                    m_FrmMain.AddReceivedBroadcastMessage(receiveString);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }

                // Receive
                client.BeginReceive(new AsyncCallback(UdpListenerCallback), client);
            }
            catch (Exception err)
            {
                // No receive is pending once this runs, yet UdpListenerStarted stays true.
                // StopUdpListener must run before StartUdpListener will bind again.
                String errorString = err.Message;
            }
        }

    }
}
