/*
 * Runs the operation screen for a machine: it connects over UDP and TCP, lets the user pick
 * coating and purge G-code files, shows machine status and streams the files line by line to the
 * machine. Connecting sends a UDP query to find the machine and tell it the PC's IP, then opens a
 * second TCP link on which comMDL runs; each send repeats the IP exchange and opens the first TCP
 * port only for that transfer. A 500 ms timer refreshes the status checks, which write pass flags
 * into GlobalClass1.m_MdlData, and MessageStatusUpDate then turns those flags into one message and
 * the startOk gate that every send path checks. Sending runs on the UI thread; onProcessing,
 * cleared by timer2 one second later, and sendWait, restored by timer5SendWait three seconds
 * later, keep a new send from starting too soon. Much of the state is static or lives in
 * GlobalClass1, so it is shared with the main form and the child windows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DorlaLor
{
    public partial class OperateForm : Form
    {
        /// <summary>
        /// Static, so every OperateForm shares one text table; languageSet fills its Button, Label
        /// and Msg arrays, and ShowMessage and the status logic index into Msg.
        /// </summary>
        private static LanguageFormDefine language;
        /// <summary>
        /// Scratch text for message boxes; ShowMessage and the confirm dialogs overwrite both
        /// fields before each MessageBox.Show.
        /// </summary>
        private string message;
        private string caption;
        /// <summary>
        /// Child windows are kept so each button opens at most one live instance; a null or
        /// disposed reference means a new window may be created, and formSizeChanged reaches them
        /// through these fields.
        /// </summary>
        private OperatePurgeDataViewForm operatePurgeDataFileViewform;
        private OperateGcodeDataViewForm operateGcodeDataFileViewform;
        private ParameterForm parameterform;
        private OperateCoatCheckForm operateCoatCheckform;
        private OperateBarCodeForm operateBarcodeform;
        /// <summary>
        /// Static: each constructor sets it, and it supplies the shared UDP, TCP and progress-bar
        /// helpers, so the last form built owns the reference.
        /// </summary>
        private static MainForm mainForm;
        /// <summary>
        /// Set when a suspend closed a live connection; the next resume turns it into resumeAfterOn
        /// and clears it.
        /// </summary>
        private static bool resumeDetect;
        /// <summary>
        /// While true, MessageStatusUpDate shows code 200 ahead of every other check; only
        /// buttonConnect_Click clears it.
        /// </summary>
        private static bool resumeAfterOn;
        /// <summary>
        /// False for three seconds after each manual send; timer5SendWait sets it back, and both
        /// start paths return at once while it is false.
        /// </summary>
        private static bool sendWait;
        /// <summary>
        /// Tracks whether comMDL.Init has run since the last MdlEnd, so OnConnect calls Init only
        /// once per link.
        /// </summary>
        private static bool comMdlInit;
        /// <summary>
        /// Set by the demo start button and cleared by the stop button; timer4Demo resends data on
        /// each tick while it stays true.
        /// </summary>
        private bool demoStart;
        /// <summary>
        /// Result of the last MessageStatusUpDate; the start paths refuse to send unless it is
        /// true.
        /// </summary>
        private bool startOk;
        /// <summary>
        /// Public gate computed alongside startOk but without the file-name and resume checks.
        /// </summary>
        public bool coatCheckStartOk;
        /// <summary>
        /// True from the start of a send until timer2 clears it one second after the send ends;
        /// most buttons return early while it is set.
        /// </summary>
        private bool onProcessing;
        /// <summary>
        /// True only while data is being streamed; MessageStatusUpDate then reports code 99.
        /// </summary>
        private bool dataSending;
        /// <summary>
        /// Outcome of the last UDP exchange: 0 success, 1 wrong or failed reply, 2 no reply within
        /// the polling limit, 3 reply without the PC address that was sent.
        /// </summary>
        private int udpErr;
        /// <summary>
        /// Poll counter for the UDP reply loops, at 10 ms per step up to 500 steps.
        /// </summary>
        private int waitCount;

        /// <summary>
        /// Owned by this form; Init, MdlStartMain and MdlEnd are called from connect, disconnect,
        /// suspend and close.
        /// </summary>
        public MDL comMDL = new MDL();
        /// <summary>
        /// An empty string means no file is chosen; the start paths and the view buttons test
        /// against "".
        /// </summary>
        public string openPurgeFileName = "";
        public string openGcodeFileName = "";
        /// <summary>
        /// Filled by UdpPrintSearch from the machine's reply and passed to the main form after a
        /// successful connect.
        /// </summary>
        public string modelName = "";

        public OperateForm(MainForm fm)
        {
            mainForm = fm;
            // The handler is removed again in OperateForm_FormClosed; SystemEvents is static and
            // would otherwise keep calling into this form after it closes.
            SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;

            // The demo buttons and the demo timer follow one global switch; timer4Demo_Tick reads
            // it again every two seconds.
            buttonDemoStart.Visible = GlobalClass1.m_DemoModeView;
            buttonDemoStop.Visible = GlobalClass1.m_DemoModeView;
            timer4Demo.Enabled = GlobalClass1.m_DemoModeView;

            labelFwVerNo.Text = GlobalClass1.m_FwVersionNo;
            languageSet();
            // This runs after languageSet because languageSet replaces this.Text, which would drop
            // the instance-count suffix. Example: with m_AppExecuteNum 2 the title gains " [
            // Multiple : 2 ] ".
            if (GlobalClass1.m_AppExecuteNum != 1)
            {
                this.Text = this.Text + " [ Multiple : " + GlobalClass1.m_AppExecuteNum.ToString() + " ] ";
            }
            // DataSet runs after InitializeComponent, so setting checkBoxPurge.Checked here can
            // fire checkBoxPurge_CheckedChanged and update m_MachineData[0] and m_PurgeTimeSet.
            DataSet();

            mainForm.comTCP2.onTestConnect = false;
            // comMDL is initialised before any port is open; comMdlInit then keeps OnConnect from
            // calling Init a second time.
            comMDL.Init(mainForm);
            comMdlInit = true;
            // The status timer runs from construction, so the message shows not connected (code 1)
            // until a connection is made, unless a resume notice is pending; sendWait starts true
            // so the first send is not held back.
            timer3msgStat.Enabled = true;
            timer5SendWait.Enabled = true;
            sendWait = true;

            // Remote -1 is neither 0 nor 2, so MachineRemoteCheck does not raise codes 91 or 92
            // before the machine reports; a demo start still needs exactly 1.
            GlobalClass1.m_ParamFromOpen = false;
            GlobalClass1.m_MdlData.Remote = -1;
            GlobalClass1.m_WasteLiquidClear = false;
            // When m_MachineData[20] is 1, m_PurgeTimeSet starts true, which holds the message at
            // code 14 and startOk false while it stays set.
            if (GlobalClass1.m_MachineData[20] == 1d)
            {
                GlobalClass1.m_PurgeTimeSet = true;
            }
            // With m_MachineData[23] equal to 1 the start button is hidden and G-code selection
            // goes through the barcode window instead.
            buttonSendStart.Visible = GlobalClass1.m_MachineData[23] != 1d;

            // Machine type 1 greys out the air-pressure display; AirPressCheck keeps the same grey
            // for this type when it shows "---".
            if (GlobalClass1.m_SelectMachineType == 1)
            {
                labelMainAir.Enabled = false;
                textBoxAirPress.Enabled = false;
                textBoxAirPress.BackColor = Color.LightGray;
            }
            else
            {
                labelMainAir.Enabled = true;
                textBoxAirPress.Enabled = true;
                textBoxAirPress.BackColor = Color.Lime;
            }
        }

        /// <summary>
        /// Looks up both texts in language.Msg; callers pass 90 or 91 as the caption index.
        /// </summary>
        private void ShowMessage(int messageNo, int captionNo)
        {
            message = language.Msg[messageNo];
            caption = language.Msg[captionNo];
            MessageBox.Show(message, caption);
        }

        /// <summary>
        /// Each check refreshes its display and writes its pass flag into GlobalClass1.m_MdlData;
        /// MessageStatusUpDate reads those flags, so this has to run first on each timer tick.
        /// </summary>
        private void CheckEachStatus()
        {
            TankTempCheck();
            HeadTempCheck();
            TankRemainCheck();
            AirPressCheck();
            WasteLiquidCheck();
        }

        /// <summary>
        /// Shows one status text and stores whether sending is allowed in startOk.
        /// </summary>
        private void SetStatusMessage(int messageNo, bool ok)
        {
            textBoxMessage.Text = language.Msg[messageNo];
            startOk = ok;
        }

        /// <summary>
        /// Picks the first failing condition in a fixed priority: resume notice, not connected,
        /// firmware, tank temperature, head temperature, tank level, air pressure, waste liquid,
        /// missing purge file, missing G-code file, m_PurgeTimeSet, remote 0, remote 2, sending,
        /// ready. Example: connected with every check passing but no G-code file gives code 13,
        /// message 22 and startOk false.
        /// </summary>
        private void MessageStatusUpDate()
        {
            int statusCode;
            if (resumeAfterOn)
            {
                statusCode = 200;
            }
            else if (!GlobalClass1.m_Connected)
            {
                statusCode = 1;
            }
            else if (!FwVersionCheck())
            {
                statusCode = 2;
            }
            else if (!GlobalClass1.m_MdlData.TankTempOk)
            {
                statusCode = 21;
            }
            else if (!GlobalClass1.m_MdlData.HeadTempOk)
            {
                statusCode = 22;
            }
            else if (!GlobalClass1.m_MdlData.TankRemainOk)
            {
                statusCode = 23;
            }
            else if (!GlobalClass1.m_MdlData.AirPressOk)
            {
                statusCode = 24;
            }
            else if (!GlobalClass1.m_MdlData.WasteLiquidOk)
            {
                statusCode = 25;
            }
            else if (GlobalClass1.m_MachineData[14] != 0d && checkBoxPurge.Checked && textBoxPurgeFileName.Text == "")
            {
                statusCode = 12;
            }
            else if (textBoxGfileName.Text == "")
            {
                statusCode = 13;
            }
            else if (GlobalClass1.m_PurgeTimeSet)
            {
                statusCode = 14;
            }
            else if (MachineRemoteCheck() == 0)
            {
                statusCode = 91;
            }
            else if (MachineRemoteCheck() == 2)
            {
                statusCode = 92;
            }
            else if (dataSending)
            {
                statusCode = 99;
            }
            else
            {
                statusCode = 100;
            }

            // Codes 92, 99, 100 and 200 set startOk true; every other listed code sets it false,
            // and an unlisted code clears both the text and the flag.
            switch (statusCode)
            {
                case 1: SetStatusMessage(20, false); break;
                case 2: SetStatusMessage(34, false); break;
                case 12: SetStatusMessage(21, false); break;
                case 13: SetStatusMessage(22, false); break;
                case 14: SetStatusMessage(35, false); break;
                case 21: SetStatusMessage(23, false); break;
                case 22: SetStatusMessage(24, false); break;
                case 23: SetStatusMessage(25, false); break;
                case 24: SetStatusMessage(26, false); break;
                case 25: SetStatusMessage(33, false); break;
                case 91: SetStatusMessage(27, false); break;
                case 92: SetStatusMessage(28, true); break;
                case 99: SetStatusMessage(29, true); break;
                case 100: SetStatusMessage(30, true); break;
                case 200: SetStatusMessage(36, true); break;
                default:
                    textBoxMessage.Text = "";
                    startOk = false;
                    break;
            }

            // Same conditions as the chain above minus the resume notice and the two file checks,
            // so the coat-check window can be allowed while no file is chosen.
            if (!GlobalClass1.m_Connected
                || !FwVersionCheck()
                || !GlobalClass1.m_MdlData.TankTempOk
                || !GlobalClass1.m_MdlData.HeadTempOk
                || !GlobalClass1.m_MdlData.TankRemainOk
                || !GlobalClass1.m_MdlData.AirPressOk
                || !GlobalClass1.m_MdlData.WasteLiquidOk
                || GlobalClass1.m_PurgeTimeSet
                || MachineRemoteCheck() == 0
                || MachineRemoteCheck() == 2
                || dataSending)
            {
                coatCheckStartOk = false;
            }
            else
            {
                coatCheckStartOk = true;
            }

            // When a file is missing, that earlier code hides the remote state, so the remote
            // message is appended on a new line.
            if (!startOk && (statusCode == 12 || statusCode == 13))
            {
                if (MachineRemoteCheck() == 0)
                {
                    textBoxMessage.Text += "\r\n";
                    textBoxMessage.Text += language.Msg[27];
                }
                else if (MachineRemoteCheck() == 2)
                {
                    textBoxMessage.Text += "\r\n";
                    textBoxMessage.Text += language.Msg[28];
                }
            }

            // Demo mode adds its notice to whichever message was chosen.
            if (GlobalClass1.m_DemoModeView)
            {
                textBoxMessage.Text += "\r\n";
                textBoxMessage.Text += language.Msg[31];
            }
        }

        /// <summary>
        /// Ignored while the machine reports remote state 2; otherwise, after an OK confirmation,
        /// it only raises m_WasteLiquidClear, which the constructor resets to false.
        /// </summary>
        private void buttonWasteLiquidClear_Click(object sender, EventArgs e)
        {
            if (MachineRemoteCheck() == 2)
            {
                return;
            }
            message = language.Msg[11];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                GlobalClass1.m_WasteLiquidClear = true;
            }
        }

        /// <summary>
        /// Public, so it can be called again to re-apply settings. Nonzero values at m_MachineData
        /// indexes 14, 1 and 2 show the purge controls, the tank-temperature row and the
        /// head-temperature row; index 15 shows the laser checkbox and index 20 enables the purge
        /// checkbox.
        /// </summary>
        public void DataSet()
        {
            bool purgeVisible = GlobalClass1.m_MachineData[14] != 0d;
            labelPurgeFileName.Visible = purgeVisible;
            textBoxPurgeFileName.Visible = purgeVisible;
            buttonPurgeFileSelect.Visible = purgeVisible;
            buttonPurgeFileView.Visible = purgeVisible;
            buttonPurgeStart.Visible = purgeVisible;

            // Setting Checked fires the CheckedChanged handlers when the value changes, and those
            // write back to m_MachineData[0], the trace globals and m_PurgeTimeSet.
            checkBoxPurge.Checked = GlobalClass1.m_MachineData[0] != 0d;
            checkBoxPurge.Enabled = GlobalClass1.m_MachineData[20] != 0d;
            checkBoxTraceMode.Checked = GlobalClass1.m_TraceMode;
            checkBoxLazerMode.Checked = GlobalClass1.m_LazerTraceMode;
            checkBoxLazerMode.Visible = GlobalClass1.m_MachineData[15] != 0d;

            bool tankVisible = GlobalClass1.m_MachineData[1] != 0d;
            labelTankTemp.Visible = tankVisible;
            labelTankCurrent.Visible = tankVisible;
            textBoxTankTempCurrent.Visible = tankVisible;
            labelTankCelsius.Visible = tankVisible;
            labelTankPar.Visible = tankVisible;
            labelTankSet.Visible = tankVisible;
            textBoxTankTempSet.Visible = tankVisible;
            labelTankCelsius2.Visible = tankVisible;

            bool headVisible = GlobalClass1.m_MachineData[2] != 0d;
            labelHeadTemp.Visible = headVisible;
            labelHeadCurrent.Visible = headVisible;
            textBoxHeadTempCurrent.Visible = headVisible;
            labelHeadCelsius.Visible = headVisible;
            labelHeadPar.Visible = headVisible;
            labelHeadSet.Visible = headVisible;
            textBoxHeadTempSet.Visible = headVisible;
            labelHeadCelsius2.Visible = headVisible;

            // The text boxes show whatever strings m_MdlData holds; TankTempCheck and
            // HeadTempCheck later replace them with "---" when there is no connection.
            textBoxTankTempSet.Text = GlobalClass1.m_MdlData.TankTempSet;
            textBoxHeadTempSet.Text = GlobalClass1.m_MdlData.HeadTempSet;
            textBoxTankTempCurrent.Text = GlobalClass1.m_MdlData.TankTempCurrent;
            textBoxHeadTempCurrent.Text = GlobalClass1.m_MdlData.HeadTempCurrent;
        }

        /// <summary>
        /// Stores the checkbox as 1 or 0. When m_MachineData[20] is nonzero any change sets
        /// m_PurgeTimeSet, which blocks starting with code 14.
        /// </summary>
        private void checkBoxPurge_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass1.m_MachineData[0] = checkBoxPurge.Checked ? 1d : 0d;
            if (GlobalClass1.m_MachineData[20] != 0d)
            {
                GlobalClass1.m_PurgeTimeSet = true;
            }
        }

        /// <summary>
        /// Trace and laser trace are kept exclusive: ticking this box unticks the laser box, whose
        /// handler also clears m_LazerTraceMode.
        /// </summary>
        private void checkBoxTraceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxTraceMode.Checked)
            {
                GlobalClass1.m_TraceMode = false;
            }
            else
            {
                GlobalClass1.m_TraceMode = true;
                checkBoxLazerMode.Checked = false;
                GlobalClass1.m_LazerTraceMode = false;
            }
            // Ticking laser while trace is on unticks this box from the laser handler, so that
            // path also reaches this line.
            if (GlobalClass1.m_MachineData[20] != 0d)
            {
                GlobalClass1.m_PurgeTimeSet = true;
            }
        }

        /// <summary>
        /// Mirror of the trace handler, but it never touches m_PurgeTimeSet itself.
        /// </summary>
        private void checkBoxLazerMode_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxLazerMode.Checked)
            {
                GlobalClass1.m_LazerTraceMode = false;
                return;
            }
            GlobalClass1.m_LazerTraceMode = true;
            checkBoxTraceMode.Checked = false;
            GlobalClass1.m_TraceMode = false;
        }

        /// <summary>
        /// resumeAfterOn is cleared whether or not the connection succeeds, which removes the
        /// code-200 notice after any attempt.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            if (onProcessing || GlobalClass1.m_Connected)
            {
                return;
            }
            OnConnect();
            resumeAfterOn = false;
        }

        /// <summary>
        /// Steps run in order and stop at the first failure: open UDP, find the machine, tell it
        /// the PC IP, close UDP, open the second TCP port, then mark the form connected and start
        /// comMDL. A failed step leaves any port it opened in place; the next attempt sees the open
        /// flag and skips reopening it.
        /// </summary>
        private void OnConnect()
        {
            if (!GlobalClass1.m_UdpPortOpen)
            {
                UdpPortOpen();
            }
            // The flag is checked again because UdpPortOpen reports failure only through a message
            // box.
            if (!GlobalClass1.m_UdpPortOpen)
            {
                return;
            }
            UdpPrintSearch();
            if (udpErr != 0)
            {
                return;
            }
            // Short pauses separate the UDP exchanges.
            Thread.Sleep(100);
            UdpPcIpSet();
            if (udpErr != 0)
            {
                return;
            }
            Thread.Sleep(100);
            UdpPortClose();

            if (!GlobalClass1.m_Tcp2PortOpen)
            {
                Tcp2PortOpen();
            }
            if (!GlobalClass1.m_Tcp2PortOpen)
            {
                return;
            }

            // Connected is set only after the second TCP link is open; ConnectStatus then turns
            // the indicator green.
            GlobalClass1.m_Connected = true;
            ConnectStatus();
            timer3msgStat.Enabled = true;
            timer5SendWait.Enabled = true;
            if (!comMdlInit)
            {
                comMDL.Init(mainForm);
                comMdlInit = true;
            }
            comMDL.MdlStartMain();
            mainForm.connectTypeNameSet(modelName);
        }

        /// <summary>
        /// Each close checks its own flag, so calling this when nothing is open does nothing.
        /// </summary>
        private void CloseAllPorts()
        {
            if (GlobalClass1.m_UdpPortOpen)
            {
                UdpPortClose();
            }
            if (GlobalClass1.m_TcpPortOpen)
            {
                TcpPortClose();
            }
            if (GlobalClass1.m_Tcp2PortOpen)
            {
                Tcp2PortClose();
            }
        }

        /// <summary>
        /// Disconnect is refused during a send; after OK it closes all ports, ends comMDL and lets
        /// the next connect call Init again.
        /// </summary>
        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            if (onProcessing || !GlobalClass1.m_Connected)
            {
                return;
            }
            message = language.Msg[10];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                CloseAllPorts();
                comMDL.MdlEnd();
                comMdlInit = false;
                GlobalClass1.m_Connected = false;
                ConnectStatus();
            }
        }

        /// <summary>
        /// Shared exit for failed auto searches: it stops UDP receiving, shows the message with
        /// caption 90 and sets udpErr to 1 so OnConnect stops. Callers return right after, skipping
        /// the common tail, so only this message appears.
        /// </summary>
        private void UdpSearchFailed(int messageNo)
        {
            Cursor.Current = Cursors.Default;
            mainForm.comUDP.UdpStopReceive();
            ShowMessage(messageNo, 90);
            udpErr = 1;
        }

        /// <summary>
        /// Sends the who query and reads the replies. With either auto-select option it waits a
        /// fixed three seconds for all replies, parses machine type and address, lists the PC
        /// adapters and requires exactly one PC/machine pair on the same subnet. Otherwise it polls
        /// for a single reply ending in "\0". Results go to modelName, the GlobalClass1 tables and
        /// udpErr.
        /// </summary>
        public void UdpPrintSearch()
        {
            // Holds at most ten reply lines, matching the ten receive slots cleared below.
            string[] receiveLines = new string[10];
            GlobalClass1.m_UdpReceive = "";
            Cursor.Current = Cursors.WaitCursor;
            mainForm.comUDP.rcvMsg = "";
            mainForm.comUDP.rcvArrayCnt = 0;
            for (int i = 0; i < 10; i++)
            {
                mainForm.comUDP.rcvArray[i] = "";
                receiveLines[i] = "";
            }
            // Receiving starts before the query is sent so an early reply is not missed.
            mainForm.comUDP.UdpStartReceive();
            mainForm.comUDP.Send("netconfig:inf:who?\0");
            waitCount = 0;
            udpErr = 0;

            if (GlobalClass1.m_MyIpAutoSelect || GlobalClass1.m_MacIpAutoSelect)
            {
                // Replies arrive during this blocking wait; the tables are cleared afterwards,
                // just before they are refilled.
                Thread.Sleep(3000);
                ethernetInfoInit();

                // An empty first slot means nothing answered within the wait.
                if (mainForm.comUDP.rcvArray[0] != "")
                {
                    for (int i = 0; i < mainForm.comUDP.rcvArrayCnt; i++)
                    {
                        receiveLines[i] = mainForm.comUDP.rcvArray[i];
                        GlobalClass1.m_UdpReceive += mainForm.comUDP.rcvArray[i];
                    }
                }
                else
                {
                    UdpSearchFailed(0);
                    return;
                }

                // 応答から装置の型式と IP アドレスを取り出す
                int machineCount = 0;
                for (int i = 0; i < mainForm.comUDP.rcvArrayCnt; i++)
                {
                    // The first 19 characters of each reply are skipped, and the text ends at the
                    // first "\0".
                    int pos = receiveLines[i].IndexOf("\0");
                    // 型式/シリアル / IP の形（"/" が2つ）の応答だけを読む
                    if (pos > 19 && receiveLines[i].Split('/').Length > 2)
                    {
                        string body = receiveLines[i].Substring(19, pos - 19);
                        pos = body.IndexOf("/");
                        string typeName = body.Substring(0, pos + 1);
                        body = body.Remove(0, pos + 1);
                        pos = body.IndexOf("/");
                        typeName += body.Substring(0, pos - 1);
                        body = body.Remove(0, pos + 2);
                        GlobalClass1.macType[machineCount] = typeName;
                        GlobalClass1.macIpAdd[machineCount] = body;
                        machineCount++;
                    }
                }

                // PC のネットワークアダプタを取得する
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
                // WMI query; only adapters with IP enabled are kept, taking the first address of
                // each, up to eight entries.
                ManagementObjectCollection adapters = searcher.Get();
                int adapterCount = 0;
                foreach (ManagementObject adapter in adapters)
                {
                    if ((bool)adapter["IPEnabled"])
                    {
                        GlobalClass1.pcAdapter[adapterCount] = (string)adapter["Caption"];
                        string[] addresses = (string[])adapter["IPAddress"];
                        GlobalClass1.pcIpAdd[adapterCount] = addresses[0];
                        adapterCount++;
                    }
                    if (adapterCount >= 8)
                    {
                        break;
                    }
                }

                // 同じネットワークにある PC と装置の組み合わせを探す
                int pcIndex = -1;
                // pcIndex and macIndex record the first matching pair; the counts decide whether
                // that pair is unique.
                int macIndex = -1;
                int matchPcCount = 0;
                int matchMacCount = 0;
                for (int pc = 0; pc < define.ipAddMax; pc++)
                {
                    // With PC auto-select each listed adapter is tried; otherwise the fixed PC
                    // address is used and the loop runs once.
                    string myIp = GlobalClass1.m_MyIpAutoSelect ? GlobalClass1.pcIpAdd[pc] : GlobalClass1.m_MyIpAddress;
                    if (myIp == "")
                    {
                        continue;
                    }

                    string prefix;
                    // Link-local addresses are matched on the "169.254." prefix only, and other
                    // addresses on their first three octets.
                    if (myIp.IndexOf("169.254.") > -1)
                    {
                        prefix = "169.254.";
                    }
                    else
                    {
                        prefix = "";
                        for (int octet = 0; octet < 3; octet++)
                        {
                            int dot = myIp.IndexOf(".");
                            prefix += myIp.Substring(0, dot + 1);
                            myIp = myIp.Remove(0, dot + 1);
                        }
                    }

                    bool found = false;
                    // With a fixed machine address only that one address is compared, so at most
                    // one match can be counted before the loop breaks.
                    if (!GlobalClass1.m_MacIpAutoSelect)
                    {
                        if (GlobalClass1.m_MacIpAddress.IndexOf(prefix) > -1)
                        {
                            if (macIndex == -1)
                            {
                                pcIndex = pc;
                                macIndex = 0;
                            }
                            found = true;
                            matchMacCount++;
                        }
                        if (found)
                        {
                            matchPcCount++;
                        }
                        // PC の IP 自動選択では、一致するまで次のアダプタを調べる
                        if (!found && GlobalClass1.m_MyIpAutoSelect)
                        {
                            continue;
                        }
                        break;
                    }

                    // With machine auto-select every discovered machine address is compared; empty
                    // slots never contain the non-empty prefix.
                    for (int mac = 0; mac < define.ipAddMax; mac++)
                    {
                        if (GlobalClass1.macIpAdd[mac].IndexOf(prefix) > -1)
                        {
                            if (macIndex == -1)
                            {
                                pcIndex = pc;
                                macIndex = mac;
                            }
                            found = true;
                            matchMacCount++;
                        }
                    }
                    // matchPcCount counts PC addresses that have at least one machine on their
                    // subnet; matchMacCount counts every PC/machine pair found.
                    if (found)
                    {
                        matchPcCount++;
                    }
                    if (!GlobalClass1.m_MyIpAutoSelect)
                    {
                        break;
                    }
                }

                // Exactly one PC and one machine must match: none gives message 0 and more than
                // one gives message 1. Example: two machines on the PC's subnet make matchMacCount
                // 2, and the search fails with message 1.
                if (matchPcCount == 0)
                {
                    UdpSearchFailed(0);
                    return;
                }
                if (matchPcCount > 1)
                {
                    UdpSearchFailed(1);
                    return;
                }
                if (matchMacCount == 0)
                {
                    UdpSearchFailed(0);
                    return;
                }
                if (matchMacCount > 1)
                {
                    UdpSearchFailed(1);
                    return;
                }

                // Only auto-selected sides get their found address stored; fixed addresses are
                // used as configured.
                if (GlobalClass1.m_MyIpAutoSelect)
                {
                    GlobalClass1.m_MyAutoIpAddress = GlobalClass1.pcIpAdd[pcIndex];
                }
                if (GlobalClass1.m_MacIpAutoSelect)
                {
                    GlobalClass1.m_MacAutoIpAddress = GlobalClass1.macIpAdd[macIndex];
                }
                modelName = GlobalClass1.macType[macIndex] + " / " + GlobalClass1.macIpAdd[macIndex];
                Cursor.Current = Cursors.Default;
            }
            else
            {
                // Non-auto path: polls every 10 ms up to 500 times, about five seconds, for a
                // reply ending in "\0". A reply containing ":inf:" is accepted; any other finished
                // reply sets udpErr 1, and no reply sets udpErr 2.
                bool replied = false;
                do
                {
                    if (mainForm.comUDP.rcvMsg.EndsWith("\0"))
                    {
                        replied = true;
                        if (mainForm.comUDP.rcvMsg.IndexOf(":inf:") > -1)
                        {
                            GlobalClass1.m_UdpReceive = mainForm.comUDP.rcvMsg;
                            string received = mainForm.comUDP.rcvMsg;
                            int end = received.IndexOf("\0");
                            // modelName is taken from character 19 up to the terminator; shorter
                            // replies leave it unchanged.
                            if (end >= 19)
                            {
                                modelName = received.Substring(19, end - 19);
                            }
                        }
                        else
                        {
                            udpErr = 1;
                        }
                        break;
                    }
                    waitCount++;
                    Thread.Sleep(10);
                } while (waitCount < 500);
                if (!replied)
                {
                    udpErr = 2;
                }
            }

            // Common tail for the auto path that found a pair and for the polling path: stop
            // receiving and report errors 1 or 2.
            waitCount = 0;
            mainForm.comUDP.UdpStopReceive();
            Cursor.Current = Cursors.Default;
            if (udpErr == 1)
            {
                ShowMessage(2, 90);
            }
            else if (udpErr == 2)
            {
                ShowMessage(3, 90);
            }
        }

        /// <summary>
        /// Tells the machine which PC address to use and waits for confirmation with the same
        /// polling as UdpPrintSearch. The reply must contain ":set:" and the sent address; a
        /// ":set:" reply without the address gives udpErr 3.
        /// </summary>
        public void UdpPcIpSet()
        {
            GlobalClass1.m_UdpReceive = "";
            Cursor.Current = Cursors.WaitCursor;
            mainForm.comUDP.rcvMsg = "";
            mainForm.comUDP.UdpStartReceive();

            // In auto mode this uses the address UdpPrintSearch stored, so a search has to have
            // run first; OnConnect keeps that order.
            string pcIp = GlobalClass1.m_MyIpAutoSelect ? GlobalClass1.m_MyAutoIpAddress : GlobalClass1.m_MyIpAddress;
            mainForm.comUDP.Send("netconfig:set:RIP IP:" + pcIp + "\0");
            waitCount = 0;
            udpErr = 0;

            bool replied = false;
            do
            {
                if (mainForm.comUDP.rcvMsg.EndsWith("\0"))
                {
                    replied = true;
                    if (mainForm.comUDP.rcvMsg.IndexOf(":set:") > -1)
                    {
                        if (mainForm.comUDP.rcvMsg.IndexOf(pcIp) > -1)
                        {
                            GlobalClass1.m_UdpReceive = mainForm.comUDP.rcvMsg;
                        }
                        else
                        {
                            udpErr = 3;
                        }
                    }
                    else
                    {
                        udpErr = 1;
                    }
                    break;
                }
                waitCount++;
                Thread.Sleep(10);
            } while (waitCount < 500);
            if (!replied)
            {
                udpErr = 2;
            }

            waitCount = 0;
            mainForm.comUDP.UdpStopReceive();
            Cursor.Current = Cursors.Default;
            if (udpErr == 1)
            {
                ShowMessage(2, 90);
            }
            else if (udpErr == 2)
            {
                ShowMessage(3, 90);
            }
            else if (udpErr == 3)
            {
                ShowMessage(4, 90);
            }
        }

        /// <summary>
        /// When m_MachineData[23] is 1 the file is chosen through the barcode window, one instance
        /// at a time; otherwise the file dialog opens directly.
        /// </summary>
        private void buttonGFileSelect_Click(object sender, EventArgs e)
        {
            if (onProcessing)
            {
                return;
            }
            if (GlobalClass1.m_MachineData[23] == 1d)
            {
                if (operateBarcodeform == null || operateBarcodeform.IsDisposed)
                {
                    operateBarcodeform = new OperateBarCodeForm(this);
                    operateBarcodeform.Owner = this;
                    operateBarcodeform.Show();
                }
            }
            else
            {
                openFileDialogGfile.ShowDialog();
            }
        }

        /// <summary>
        /// Public entry that lets the barcode window open the same dialog.
        /// </summary>
        public void barcodeInputFrombuttonGFileSelect()
        {
            openFileDialogGfile.ShowDialog();
        }

        /// <summary>
        /// FileOk fires only when a file is accepted, so a cancelled dialog leaves the current
        /// choice unchanged.
        /// </summary>
        private void openFileDialogGfile_FileOk(object sender, CancelEventArgs e)
        {
            barcodeInputFromGfileSet(openFileDialogGfile.FileName);
        }

        /// <summary>
        /// Single place that records the G-code path, so a file from the dialog or one passed in
        /// from elsewhere updates the field, the text box and an open viewer alike.
        /// </summary>
        public void barcodeInputFromGfileSet(string path)
        {
            openGcodeFileName = path;
            textBoxGfileName.Text = path;
            if (operateGcodeDataFileViewform != null && !operateGcodeDataFileViewform.IsDisposed)
            {
                operateGcodeDataFileViewform.fileView(openGcodeFileName);
            }
        }

        /// <summary>
        /// The viewer opens only once a file is chosen; if it is already open nothing happens, and
        /// later selections refresh it through fileView.
        /// </summary>
        private void buttonGfileView_Click(object sender, EventArgs e)
        {
            if (onProcessing)
            {
                return;
            }
            if (openGcodeFileName != "")
            {
                if (operateGcodeDataFileViewform == null || operateGcodeDataFileViewform.IsDisposed)
                {
                    operateGcodeDataFileViewform = new OperateGcodeDataViewForm(this);
                    operateGcodeDataFileViewform.Owner = this;
                    operateGcodeDataFileViewform.Show();
                }
            }
        }

        private void buttonPurgeFileSelect_Click(object sender, EventArgs e)
        {
            if (onProcessing)
            {
                return;
            }
            openFileDialogPurge.ShowDialog();
        }

        /// <summary>
        /// Same pattern as the G-code path: field, text box, then a refresh of an open viewer.
        /// </summary>
        private void openFileDialogPurge_FileOk(object sender, CancelEventArgs e)
        {
            openPurgeFileName = openFileDialogPurge.FileName;
            textBoxPurgeFileName.Text = openPurgeFileName;
            if (operatePurgeDataFileViewform != null && !operatePurgeDataFileViewform.IsDisposed)
            {
                operatePurgeDataFileViewform.fileView(openPurgeFileName);
            }
        }

        private void buttonPurgeFileView_Click(object sender, EventArgs e)
        {
            if (onProcessing)
            {
                return;
            }
            if (openPurgeFileName != "")
            {
                if (operatePurgeDataFileViewform == null || operatePurgeDataFileViewform.IsDisposed)
                {
                    operatePurgeDataFileViewform = new OperatePurgeDataViewForm(this);
                    operatePurgeDataFileViewform.Owner = this;
                    operatePurgeDataFileViewform.Show();
                }
            }
        }

        /// <summary>
        /// m_ParamFromOpen marks that the parameter window was opened from here; the constructor
        /// resets it to false.
        /// </summary>
        private void buttonParam_Click(object sender, EventArgs e)
        {
            if (onProcessing)
            {
                return;
            }
            if (parameterform == null || parameterform.IsDisposed)
            {
                GlobalClass1.m_ParamFromOpen = true;
                parameterform = new ParameterForm(this);
                parameterform.Owner = this;
                parameterform.Show();
            }
        }

        private void buttonCoatCheck_Click(object sender, EventArgs e)
        {
            if (onProcessing)
            {
                return;
            }
            if (operateCoatCheckform == null || operateCoatCheckform.IsDisposed)
            {
                operateCoatCheckform = new OperateCoatCheckForm(this, mainForm);
                operateCoatCheckform.Owner = this;
                operateCoatCheckform.Show();
            }
        }

        /// <summary>
        /// Repeats the PC-IP exchange before each send and closes UDP on success; false means the
        /// send must be abandoned.
        /// </summary>
        private bool OnPcIpSet()
        {
            if (!GlobalClass1.m_UdpPortOpen)
            {
                UdpPortOpen();
            }
            if (!GlobalClass1.m_UdpPortOpen)
            {
                return false;
            }
            UdpPcIpSet();
            if (udpErr != 0)
            {
                return false;
            }
            UdpPortClose();
            return true;
        }

        /// <summary>
        /// Sends only the purge file. The guards run before any state changes; after them the
        /// buttons are disabled, the flags set and the message refreshed, and then the transfer
        /// blocks the UI thread until it is done.
        /// </summary>
        private void buttonPurgeStart_Click(object sender, EventArgs e)
        {
            // !sendWait returns silently during the three-second pause after the previous send.
            if (onProcessing || !sendWait)
            {
                return;
            }
            if (!startOk)
            {
                ShowMessage(32, 90);
                return;
            }
            if (!GlobalClass1.m_Connected)
            {
                ShowMessage(20, 90);
                return;
            }
            if (openPurgeFileName == "")
            {
                ShowMessage(21, 90);
                return;
            }

            ButtonEnabledFalse();
            onProcessing = true;
            dataSending = true;
            // Recomputes the message with dataSending set and repaints at once, because the
            // blocking work below stops normal painting.
            MessageStatusUpDate();
            textBoxMessage.Refresh();
            Cursor.Current = Cursors.WaitCursor;

            if (!OnPcIpSet())
            {
                ShowMessage(7, 91);
                SendCancel();
                return;
            }
            if (!GlobalClass1.m_TcpPortOpen)
            {
                TcpPortOpen();
            }
            if (!GlobalClass1.m_TcpPortOpen)
            {
                SendCancel();
                return;
            }

            // The TCP port is opened for this transfer only and closed right after it.
            SendPurgeData();

            if (GlobalClass1.m_TcpPortOpen)
            {
                TcpPortClose();
            }
            // Starts the three-second send pause and the one-second timer that clears
            // onProcessing; the buttons come back now, but onProcessing still blocks them until
            // timer2 fires.
            sendWait = false;
            timer5SendWait.Enabled = true;
            dataSending = false;
            Cursor.Current = Cursors.Default;
            ButtonEnabledTrue();
            timer2.Enabled = true;
        }

        // 送信できなかったとき: 送信前の状態に戻す
        private void SendCancel()
        {
            // onProcessing stays true here as well until timer2 clears it one second later, and
            // sendWait is left as it was, so no send pause starts.
            dataSending = false;
            Cursor.Current = Cursors.Default;
            ButtonEnabledTrue();
            timer2.Enabled = true;
        }

        private void buttonSendStart_Click(object sender, EventArgs e)
        {
            coatingStart();
        }

        /// <summary>
        /// Public, so the same start logic can run without the button. The guards mirror the purge
        /// path plus a required G-code file; the purge file is demanded only when the purge box is
        /// ticked and m_MachineData[14] is nonzero.
        /// </summary>
        public void coatingStart()
        {
            if (onProcessing || !sendWait)
            {
                return;
            }
            if (!startOk)
            {
                ShowMessage(32, 90);
                return;
            }
            if (!GlobalClass1.m_Connected)
            {
                ShowMessage(20, 90);
                return;
            }
            if (checkBoxPurge.Checked && GlobalClass1.m_MachineData[14] != 0d && openPurgeFileName == "")
            {
                ShowMessage(21, 90);
                return;
            }
            if (openGcodeFileName == "")
            {
                ShowMessage(22, 90);
                return;
            }

            ButtonEnabledFalse();
            onProcessing = true;
            dataSending = true;
            MessageStatusUpDate();
            textBoxMessage.Refresh();
            Cursor.Current = Cursors.WaitCursor;

            if (!OnPcIpSet())
            {
                ShowMessage(7, 91);
                SendCancel();
                return;
            }
            if (!GlobalClass1.m_TcpPortOpen)
            {
                TcpPortOpen();
            }
            if (!GlobalClass1.m_TcpPortOpen)
            {
                SendCancel();
                return;
            }

            // The same condition chooses a combined transfer with the purge file ahead of the
            // G-code file.
            if (checkBoxPurge.Checked && GlobalClass1.m_MachineData[14] != 0d)
            {
                SendPurgeDataWithGcodeData();
            }
            else
            {
                SendGcodeData();
            }

            if (GlobalClass1.m_TcpPortOpen)
            {
                TcpPortClose();
            }
            sendWait = false;
            timer5SendWait.Enabled = true;
            dataSending = false;
            Cursor.Current = Cursors.Default;
            // With m_MachineData[23] equal to 1 each G-code file is used for one run: the choice
            // is cleared, which gives code 13 until another is chosen, and m_Coating is raised.
            if (GlobalClass1.m_MachineData[23] == 1d)
            {
                openGcodeFileName = "";
                textBoxGfileName.Text = "";
                GlobalClass1.m_Coating = true;
            }
            ButtonEnabledTrue();
            timer2.Enabled = true;
        }

        /// <summary>
        /// The CR and LF flags pick the terminator: both give "\r\n", LF alone gives "\n", and
        /// every other case, including neither, gives "\r".
        /// </summary>
        internal static string GetLineEnd()
        {
            if (GlobalClass1.m_TcpDataSendCr && GlobalClass1.m_TcpDataSendLf)
            {
                return "\r\n";
            }
            if (!GlobalClass1.m_TcpDataSendCr && GlobalClass1.m_TcpDataSendLf)
            {
                return "\n";
            }
            return "\r";
        }

        /// <summary>
        /// Trace alone gives "T0", laser trace alone gives "T2", and neither or both give "T1"; the
        /// checkbox handlers keep the two from being set together.
        /// </summary>
        internal static string GetTraceCommand()
        {
            if (GlobalClass1.m_TraceMode && !GlobalClass1.m_LazerTraceMode)
            {
                return "T0";
            }
            if (!GlobalClass1.m_TraceMode && GlobalClass1.m_LazerTraceMode)
            {
                return "T2";
            }
            return "T1";
        }

        /// <summary>
        /// Internal so other windows can share it. A failed send shows message 7 and returns false
        /// so callers stop the transfer; each success advances the main progress bar and then waits
        /// delay milliseconds.
        /// </summary>
        internal bool SendLine(string text, int delay)
        {
            if (!mainForm.comTCP.Send(text))
            {
                ShowMessage(7, 91);
                return false;
            }
            mainForm.progressBarInc();
            if (delay > 0)
            {
                Thread.Sleep(delay);
            }
            return true;
        }

        private bool SendFileLines(string[] lines, string lineEnd, int delay, bool stopAtM30)
        {
            for (int i = 0; i < lines.Length; i++)
            {
                string text = lines[i];
                if (i == 0)
                {
                    // 先頭の "%" は送信済みのため読み飛ばす
                    if (text == "%")
                    {
                        mainForm.progressBarInc();
                        continue;
                    }
                }
                else
                {
                    if (stopAtM30 && text == "M30")
                    {
                        break;
                    }
                }
                if (!SendLine(text + lineEnd, delay))
                {
                    return false;
                }
            }
            return true;
        }

        private void SendPurgeData()
        {
            string[] purgeLines = File.ReadAllLines(openPurgeFileName);
            // The delay setting must parse as an integer; int.Parse throws otherwise, before
            // anything is sent.
            int delay = int.Parse(GlobalClass1.m_TcpDataSendDelay);
            string lineEnd = GetLineEnd();

            // The bar size is the file length plus the "%" and trace lines, matching one increment
            // per line when the file is sent to the end.
            mainForm.progressBarInit(purgeLines.Length + 2);
            if (!SendLine("%" + lineEnd, delay))
            {
                return;
            }
            if (!SendLine(GetTraceCommand() + lineEnd, delay))
            {
                return;
            }
            if (!SendFileLines(purgeLines, lineEnd, delay, false))
            {
                return;
            }
            // The bar is reset to 100 only on success; an early return leaves it where the failure
            // stopped it.
            mainForm.progressBarInit(100);
        }

        /// <summary>
        /// A preamble of four lines, "%", the trace command, a Z move and an XY move, is counted by
        /// the +4 in the bar size and precedes the file.
        /// </summary>
        private void SendGcodeData()
        {
            string[] gcodeLines = File.ReadAllLines(openGcodeFileName);
            int delay = int.Parse(GlobalClass1.m_TcpDataSendDelay);
            string lineEnd = GetLineEnd();

            mainForm.progressBarInit(gcodeLines.Length + 4);
            if (!SendLine("%" + lineEnd, delay))
            {
                return;
            }
            if (!SendLine(GetTraceCommand() + lineEnd, delay))
            {
                return;
            }
            if (!SendLine("G00 Z50.0" + lineEnd, delay))
            {
                return;
            }
            if (!SendLine("G01 X0.0 Y0.0 F18000.0" + lineEnd, delay))
            {
                return;
            }
            if (!SendFileLines(gcodeLines, lineEnd, delay, false))
            {
                return;
            }
            mainForm.progressBarInit(100);
        }

        /// <summary>
        /// Builds one program: the purge lines up to but not including M30, then the same move
        /// lines and the whole G-code file. When the purge stops at M30 the bar ends short of its
        /// maximum before the final reset.
        /// </summary>
        private void SendPurgeDataWithGcodeData()
        {
            string[] purgeLines = File.ReadAllLines(openPurgeFileName);
            string[] gcodeLines = File.ReadAllLines(openGcodeFileName);
            int delay = int.Parse(GlobalClass1.m_TcpDataSendDelay);
            string lineEnd = GetLineEnd();

            mainForm.progressBarInit(purgeLines.Length + gcodeLines.Length + 4);
            if (!SendLine("%" + lineEnd, delay))
            {
                return;
            }
            if (!SendLine(GetTraceCommand() + lineEnd, delay))
            {
                return;
            }
            // 捨て打ちデータは M30 の手前まで送る
            if (!SendFileLines(purgeLines, lineEnd, delay, true))
            {
                return;
            }
            if (!SendLine("G00 Z50.0" + lineEnd, delay))
            {
                return;
            }
            if (!SendLine("G01 X0.0 Y0.0 F18000.0" + lineEnd, delay))
            {
                return;
            }
            if (!SendFileLines(gcodeLines, lineEnd, delay, false))
            {
                return;
            }
            mainForm.progressBarInit(100);
        }

        /// <summary>
        /// Also blocked while the close button is disabled during a send.
        /// </summary>
        private void buttonFormClose_Click(object sender, EventArgs e)
        {
            if (onProcessing || !buttonFormClose.Enabled)
            {
                return;
            }
            Close();
        }

        /// <summary>
        /// Teardown however the form closes: ports, connected flag, timers and comMDL, then removal
        /// of the static power handler.
        /// </summary>
        private void OperateForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            CloseAllPorts();
            GlobalClass1.m_Connected = false;
            ConnectStatus();
            timer1.Enabled = false;
            timer3msgStat.Enabled = false;
            timer5SendWait.Enabled = false;
            comMDL.MdlEnd();
            comMdlInit = false;
            SystemEvents.PowerModeChanged -= new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);
        }

        /// <summary>
        /// Auto mode uses the address found by UdpPrintSearch, otherwise the configured one; both
        /// TCP links connect to this.
        /// </summary>
        private static string GetMachineIpAddress()
        {
            if (GlobalClass1.m_MacIpAutoSelect)
            {
                return GlobalClass1.m_MacAutoIpAddress;
            }
            return GlobalClass1.m_MacIpAddress;
        }

        /// <summary>
        /// With either auto-select option the UDP socket targets the broadcast address so any
        /// machine can answer; otherwise only the configured machine. The port comes from
        /// m_PortNo[2]. A failure shows message 5 and leaves m_UdpPortOpen false, which callers
        /// check.
        /// </summary>
        public void UdpPortOpen()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (!GlobalClass1.m_UdpPortOpen)
            {
                string address = (GlobalClass1.m_MyIpAutoSelect || GlobalClass1.m_MacIpAutoSelect)
                    ? "255.255.255.255"
                    : GlobalClass1.m_MacIpAddress;
                int port = int.Parse(GlobalClass1.m_PortNo[2]);
                if (mainForm.comUDP.Init(port, address))
                {
                    GlobalClass1.m_UdpPortOpen = true;
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    ShowMessage(5, 90);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        public void UdpPortClose()
        {
            if (GlobalClass1.m_UdpPortOpen)
            {
                mainForm.comUDP.UdpEnd();
                GlobalClass1.m_UdpPortOpen = false;
            }
        }

        /// <summary>
        /// Data-transfer link on m_PortNo[0]; a failure shows message 6 and leaves the flag false.
        /// </summary>
        public void TcpPortOpen()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (!GlobalClass1.m_TcpPortOpen)
            {
                int port = int.Parse(GlobalClass1.m_PortNo[0]);
                if (mainForm.comTCP.Init(port, GetMachineIpAddress()))
                {
                    GlobalClass1.m_TcpPortOpen = true;
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    ShowMessage(6, 90);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        public void TcpPortClose()
        {
            if (GlobalClass1.m_TcpPortOpen)
            {
                mainForm.comTCP.TcpEnd();
                GlobalClass1.m_TcpPortOpen = false;
            }
        }

        /// <summary>
        /// Second link on m_PortNo[3]; receiving starts right after it opens, and it stays open for
        /// the whole connection.
        /// </summary>
        public void Tcp2PortOpen()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (!GlobalClass1.m_Tcp2PortOpen)
            {
                int port = int.Parse(GlobalClass1.m_PortNo[3]);
                if (mainForm.comTCP2.Init(port, GetMachineIpAddress()))
                {
                    GlobalClass1.m_Tcp2PortOpen = true;
                    mainForm.comTCP2.TcpStartReceive();
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    ShowMessage(6, 90);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        public void Tcp2PortClose()
        {
            if (GlobalClass1.m_Tcp2PortOpen)
            {
                mainForm.comTCP2.TcpEnd();
                GlobalClass1.m_Tcp2PortOpen = false;
            }
        }

        /// <summary>
        /// Only m_Connected decides the indicator's text and colour.
        /// </summary>
        private void ConnectStatus()
        {
            if (!GlobalClass1.m_Connected)
            {
                textBoxConnectStatus.Text = "Disconnect";
                textBoxConnectStatus.BackColor = Color.Red;
                return;
            }
            textBoxConnectStatus.Text = "Connect";
            textBoxConnectStatus.BackColor = Color.Lime;
        }

        /// <summary>
        /// Resets the discovered addresses and tables over define.ipAddMax slots before a new
        /// search.
        /// </summary>
        private void ethernetInfoInit()
        {
            GlobalClass1.m_MyAutoIpAddress = "";
            GlobalClass1.m_MacAutoIpAddress = "";
            for (int i = 0; i < define.ipAddMax; i++)
            {
                GlobalClass1.pcAdapter[i] = "";
                GlobalClass1.pcIpAdd[i] = "";
                GlobalClass1.macType[i] = "";
                GlobalClass1.macIpAdd[i] = "";
            }
        }

        /// <summary>
        /// Disables every control a send could conflict with; the disconnect and demo buttons are
        /// not in this set.
        /// </summary>
        private void ButtonEnabledFalse()
        {
            buttonConnect.Enabled = false;
            buttonPurgeFileSelect.Enabled = false;
            buttonPurgeFileView.Enabled = false;
            buttonGFileSelect.Enabled = false;
            buttonGfileView.Enabled = false;
            checkBoxPurge.Enabled = false;
            checkBoxTraceMode.Enabled = false;
            checkBoxLazerMode.Enabled = false;
            buttonPurgeStart.Enabled = false;
            buttonSendStart.Enabled = false;
            buttonParam.Enabled = false;
            buttonCoatCheck.Enabled = false;
            buttonFormClose.Enabled = false;
            buttonWasteLiquidClear.Enabled = false;
        }

        private void ButtonEnabledTrue()
        {
            buttonConnect.Enabled = true;
            buttonPurgeFileSelect.Enabled = true;
            buttonPurgeFileView.Enabled = true;
            buttonGFileSelect.Enabled = true;
            buttonGfileView.Enabled = true;
            // The purge checkbox goes back to the state DataSet gives it rather than always
            // enabled.
            checkBoxPurge.Enabled = GlobalClass1.m_MachineData[20] != 0d;
            checkBoxTraceMode.Enabled = true;
            checkBoxLazerMode.Enabled = true;
            buttonPurgeStart.Enabled = true;
            buttonSendStart.Enabled = true;
            buttonParam.Enabled = true;
            buttonCoatCheck.Enabled = true;
            buttonFormClose.Enabled = true;
            buttonWasteLiquidClear.Enabled = true;
        }

        /// <summary>
        /// Returns true before a version has been read, so an unknown version never blocks. After
        /// that, type 0 needs at least 104 and type 1 at least 90; any other type fails, giving
        /// code 2.
        /// </summary>
        private bool FwVersionCheck()
        {
            if (!GlobalClass1.m_GetFwVersion)
            {
                return true;
            }
            labelFwVerNo.Text = GlobalClass1.m_FwVersionNo;
            if (GlobalClass1.m_SelectMachineType == 0)
            {
                return GlobalClass1.m_FwVersionNum >= 104;
            }
            if (GlobalClass1.m_SelectMachineType == 1)
            {
                return GlobalClass1.m_FwVersionNum >= 90;
            }
            return false;
        }

        /// <summary>
        /// Inclusive band of center plus or minus width; both bounds are parsed from their text
        /// form. Example: center 40 and width 2 accept 38 through 42 and reject 42.1.
        /// </summary>
        private static bool InRange(double value, object center, object width)
        {
            double centerValue = double.Parse(center.ToString());
            double widthValue = double.Parse(width.ToString());
            return centerValue - widthValue <= value && value <= centerValue + widthValue;
        }

        /// <summary>
        /// Reads the tank temperature string and compares it with m_ParamTempData[4] and [5]; an
        /// unparseable or out-of-band value gives yellow and false. With no connection or
        /// m_MachineData[1] zero, the row shows "---" and counts as passing.
        /// </summary>
        private bool TankTempCheck()
        {
            if (GlobalClass1.m_Connected && GlobalClass1.m_MachineData[1] != 0d)
            {
                textBoxTankTempCurrent.Text = GlobalClass1.m_MdlData.TankTempCurrent;
                textBoxTankTempSet.Text = GlobalClass1.m_MdlData.TankTempSet;
                double current;
                bool ok = double.TryParse(GlobalClass1.m_MdlData.TankTempCurrent, out current)
                    && InRange(current, GlobalClass1.m_ParamTempData[4], GlobalClass1.m_ParamTempData[5]);
                textBoxTankTempCurrent.BackColor = ok ? Color.Lime : Color.Yellow;
                GlobalClass1.m_MdlData.TankTempOk = ok;
                return ok;
            }
            textBoxTankTempCurrent.Text = "---";
            textBoxTankTempSet.Text = "---";
            textBoxTankTempCurrent.BackColor = Color.Lime;
            GlobalClass1.m_MdlData.TankTempOk = true;
            return true;
        }

        /// <summary>
        /// Same as TankTempCheck but for the head, using m_ParamTempData[6] and [7] and
        /// m_MachineData[2].
        /// </summary>
        private bool HeadTempCheck()
        {
            if (GlobalClass1.m_Connected && GlobalClass1.m_MachineData[2] != 0d)
            {
                textBoxHeadTempCurrent.Text = GlobalClass1.m_MdlData.HeadTempCurrent;
                textBoxHeadTempSet.Text = GlobalClass1.m_MdlData.HeadTempSet;
                double current;
                bool ok = double.TryParse(GlobalClass1.m_MdlData.HeadTempCurrent, out current)
                    && InRange(current, GlobalClass1.m_ParamTempData[6], GlobalClass1.m_ParamTempData[7]);
                textBoxHeadTempCurrent.BackColor = ok ? Color.Lime : Color.Yellow;
                GlobalClass1.m_MdlData.HeadTempOk = ok;
                return ok;
            }
            textBoxHeadTempCurrent.Text = "---";
            textBoxHeadTempSet.Text = "---";
            textBoxHeadTempCurrent.BackColor = Color.Lime;
            GlobalClass1.m_MdlData.HeadTempOk = true;
            return true;
        }

        /// <summary>
        /// "#.#" drops leading zeros and trailing zero decimals, so values below 1 get a "0"
        /// prefix. Examples: 50 gives "50", 12.34 gives "12.3", 0.5 gives "0.5", and 0 gives "0"
        /// because "#.#" formats zero as "".
        /// </summary>
        private static string PercentText(double percent)
        {
            if (percent >= 1d)
            {
                return percent.ToString("#.#");
            }
            return "0" + percent.ToString("#.#");
        }

        /// <summary>
        /// Keeps displayed percentages between 0 and 100.
        /// </summary>
        private static double ClampPercent(double percent)
        {
            if (percent < 0d)
            {
                percent = 0d;
            }
            if (percent > 100d)
            {
                percent = 100d;
            }
            return percent;
        }

        /// <summary>
        /// Converts the raw level to a percentage between m_MachineData[8] and [9], both scaled by
        /// m_MachineData[5], and passes when it is at least m_MachineData[6]. An unparseable level
        /// fails in yellow; with checking off or no connection it passes and shows "---".
        /// </summary>
        private bool TankRemainCheck()
        {
            if (GlobalClass1.m_Connected && GlobalClass1.m_MachineData[3] != 0d)
            {
                double current;
                if (double.TryParse(GlobalClass1.m_MdlData.TankRemainCurrent, out current))
                {
                    double emptyLevel = GlobalClass1.m_MachineData[8];
                    double fullLevel = GlobalClass1.m_MachineData[9];
                    // Example: empty 100, full 600, scale 0.5 and reading 350 give remain 125 and
                    // capacity 250, so 50 percent.
                    double remain = (current - emptyLevel) * GlobalClass1.m_MachineData[5];
                    if (remain < 0d)
                    {
                        remain = 0d;
                    }
                    double capacity = fullLevel * GlobalClass1.m_MachineData[5] - emptyLevel * GlobalClass1.m_MachineData[5];
                    if (capacity < 0d)
                    {
                        capacity = 0d;
                    }
                    // Zero or negative capacity gives 0 percent instead of dividing by zero.
                    double percent = capacity > 0d ? remain / capacity * 100d : 0d;
                    percent = ClampPercent(percent);

                    bool ok = percent >= GlobalClass1.m_MachineData[6];
                    Color color = ok ? Color.Lime : Color.Yellow;
                    textBoxTankRemaining.Text = ok ? "OK" : "FEW";
                    textBoxTankRemaining.BackColor = color;
                    textBoxTankRemainPercent.Text = PercentText(percent);
                    textBoxTankRemainPercent.BackColor = color;
                    GlobalClass1.m_MdlData.TankRemainOk = ok;
                    return ok;
                }
                textBoxTankRemaining.Text = "---";
                textBoxTankRemaining.BackColor = Color.Yellow;
                textBoxTankRemainPercent.Text = "---";
                textBoxTankRemainPercent.BackColor = Color.Yellow;
                GlobalClass1.m_MdlData.TankRemainOk = false;
                return false;
            }
            textBoxTankRemaining.Text = "---";
            textBoxTankRemaining.BackColor = Color.Lime;
            textBoxTankRemainPercent.Text = "---";
            textBoxTankRemainPercent.BackColor = Color.Lime;
            GlobalClass1.m_MdlData.TankRemainOk = true;
            return true;
        }

        /// <summary>
        /// Scales the waste level by m_MachineData[5] against a capacity of m_MachineData[18] times
        /// the same scale; it passes while below m_MachineData[19] and otherwise shows "FULL".
        /// </summary>
        private bool WasteLiquidCheck()
        {
            if (GlobalClass1.m_Connected && GlobalClass1.m_MachineData[16] != 0d)
            {
                double current;
                if (double.TryParse(GlobalClass1.m_MdlData.WasteLiquidCurrent, out current))
                {
                    double waste = current * GlobalClass1.m_MachineData[5];
                    double capacity = GlobalClass1.m_MachineData[18] * GlobalClass1.m_MachineData[5];
                    if (waste < 0d)
                    {
                        waste = 0d;
                    }
                    double percent;
                    // Example: reading 40, scale 0.5 and capacity setting 200 give waste 20 of
                    // 100, so 20 percent. Any positive waste with zero capacity counts as 100
                    // percent.
                    if (waste > 0d && capacity > 0d)
                    {
                        percent = waste / capacity * 100d;
                    }
                    else if (waste > 0d)
                    {
                        percent = 100d;
                    }
                    else
                    {
                        percent = 0d;
                    }
                    percent = ClampPercent(percent);

                    bool ok = percent < GlobalClass1.m_MachineData[19];
                    Color color = ok ? Color.Lime : Color.Yellow;
                    textBoxWasteLiquid.Text = ok ? "OK" : "FULL";
                    textBoxWasteLiquid.BackColor = color;
                    textBoxWasteLiquidPercent.Text = PercentText(percent);
                    textBoxWasteLiquidPercent.BackColor = color;
                    GlobalClass1.m_MdlData.WasteLiquidOk = ok;
                    return ok;
                }
                textBoxWasteLiquid.Text = "---";
                textBoxWasteLiquid.BackColor = Color.Yellow;
                textBoxWasteLiquidPercent.Text = "---";
                textBoxWasteLiquidPercent.BackColor = Color.Yellow;
                GlobalClass1.m_MdlData.WasteLiquidOk = false;
                return false;
            }
            textBoxWasteLiquid.Text = "---";
            textBoxWasteLiquid.BackColor = Color.Lime;
            textBoxWasteLiquidPercent.Text = "---";
            textBoxWasteLiquidPercent.BackColor = Color.Lime;
            GlobalClass1.m_MdlData.WasteLiquidOk = true;
            return true;
        }

        /// <summary>
        /// Returns the machine's reported remote value only when connected and m_MachineData[10] is
        /// nonzero; otherwise 1, which every caller here treats as no restriction.
        /// </summary>
        private int MachineRemoteCheck()
        {
            if (GlobalClass1.m_Connected && GlobalClass1.m_MachineData[10] != 0d)
            {
                return GlobalClass1.m_MdlData.Remote;
            }
            return 1;
        }

        /// <summary>
        /// When checked, the display follows m_MdlData.AirPressOk, which this method only reads in
        /// that case; when unchecked it forces the flag true.
        /// </summary>
        private bool AirPressCheck()
        {
            if (GlobalClass1.m_Connected && GlobalClass1.m_MachineData[4] != 0d)
            {
                if (GlobalClass1.m_MdlData.AirPressOk)
                {
                    textBoxAirPress.Text = "OK";
                    textBoxAirPress.BackColor = Color.Lime;
                    return true;
                }
                textBoxAirPress.Text = "NG";
                textBoxAirPress.BackColor = Color.Red;
                return false;
            }
            textBoxAirPress.Text = "---";
            textBoxAirPress.BackColor = GlobalClass1.m_SelectMachineType == 1 ? Color.LightGray : Color.Lime;
            GlobalClass1.m_MdlData.AirPressOk = true;
            return true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// One second after a send, clears onProcessing and stops itself.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            onProcessing = false;
            timer2.Enabled = false;
        }

        private void timer3msgStat_Tick(object sender, EventArgs e)
        {
            CheckEachStatus();
            MessageStatusUpDate();
        }

        /// <summary>
        /// Ends the three-second pause after a send and stops itself.
        /// </summary>
        private void timer5SendWait_Tick(object sender, EventArgs e)
        {
            sendWait = true;
            timer5SendWait.Enabled = false;
        }

        /// <summary>
        /// Runs every two seconds: refreshes demo button visibility, then does nothing more unless
        /// MachineRemoteCheck returns 1. With a demo running and no send under way it performs a
        /// full transfer, disabling itself meanwhile; otherwise it re-enables the buttons.
        /// </summary>
        private void timer4Demo_Tick(object sender, EventArgs e)
        {
            buttonDemoStart.Visible = GlobalClass1.m_DemoModeView;
            buttonDemoStop.Visible = GlobalClass1.m_DemoModeView;

            if (MachineRemoteCheck() != 1)
            {
                return;
            }
            if (demoStart && !dataSending)
            {
                timer4Demo.Enabled = false;
                ButtonEnabledFalse();
                buttonSendStart.Enabled = false;
                buttonPurgeStart.Enabled = false;
                onProcessing = true;
                dataSending = true;
                MessageStatusUpDate();
                textBoxMessage.Refresh();
                Cursor.Current = Cursors.WaitCursor;
                // The demo path opens the data port directly, without repeating the PC-IP
                // exchange.
                TcpPortOpen();
                if (checkBoxPurge.Checked && GlobalClass1.m_MachineData[14] != 0d)
                {
                    SendPurgeDataWithGcodeData();
                }
                else
                {
                    SendGcodeData();
                }
                TcpPortClose();
                dataSending = false;
                Cursor.Current = Cursors.Default;
                timer2.Enabled = true;
                timer4Demo.Enabled = true;
                return;
            }
            // Reached whenever no demo is running, so every tick re-enables the controls that a
            // demo start disabled.
            ButtonEnabledTrue();
            buttonSendStart.Enabled = true;
            buttonPurgeStart.Enabled = true;
            Cursor.Current = Cursors.Default;
            timer4Demo.Enabled = true;
        }

        /// <summary>
        /// Same guards as a manual start plus remote state 1; it only sets demoStart, and
        /// timer4Demo does the sending.
        /// </summary>
        private void buttonDemoStart_Click(object sender, EventArgs e)
        {
            if (onProcessing || !startOk || demoStart)
            {
                return;
            }
            if (!GlobalClass1.m_Connected)
            {
                ShowMessage(20, 90);
                return;
            }
            if (checkBoxPurge.Checked && GlobalClass1.m_MachineData[16] != 0d && openPurgeFileName == "")
            {
                ShowMessage(21, 90);
                return;
            }
            if (openGcodeFileName == "")
            {
                ShowMessage(22, 90);
                return;
            }
            if (MachineRemoteCheck() != 1)
            {
                return;
            }
            demoStart = true;
            buttonSendStart.Enabled = false;
            buttonPurgeStart.Enabled = false;
        }

        private void buttonDemoStop_Click(object sender, EventArgs e)
        {
            // timer4Demo stops sending from its next tick and re-enables the buttons.
            demoStart = false;
        }

        /// <summary>
        /// Copies this form's texts (row formNo 1) for the selected language into language and
        /// applies them. Button and message texts turn "&lt;LF&gt;" into CRLF, while labels are
        /// copied as they are. Indexes 10 and 11 serve both the tank and the head rows, and
        /// Label[13] replaces the designer's file filters.
        /// </summary>
        private void languageSet()
        {
            int formNo = 1;
            int selectLanguage = GlobalClass1.m_Language.SelectLanguage;
            language.Button = new string[define.languageElementMax];
            language.Label = new string[define.languageElementMax];
            language.Msg = new string[define.languageElementMax];
            for (int i = 0; i < define.languageElementMax; i++)
            {
                language.Button[i] = "";
                language.Label[i] = "";
                language.Msg[i] = "";
            }

            // "<LF>" を改行に置き換える
            for (int i = 0; i < define.languageElementMax; i++)
            {
                language.Button[i] += GlobalClass1.m_Language.Form[formNo, selectLanguage].Button[i].Replace("<LF>", "\r\n");
            }
            buttonConnect.Text = language.Button[0];
            buttonParam.Text = language.Button[1];
            buttonPurgeFileSelect.Text = language.Button[2];
            buttonPurgeFileView.Text = language.Button[3];
            buttonGFileSelect.Text = language.Button[4];
            buttonGfileView.Text = language.Button[5];
            buttonPurgeStart.Text = language.Button[6];
            buttonSendStart.Text = language.Button[7];
            buttonDemoStart.Text = language.Button[8];
            buttonDemoStop.Text = language.Button[9];
            checkBoxPurge.Text = language.Button[10];
            checkBoxTraceMode.Text = language.Button[11];
            checkBoxLazerMode.Text = language.Button[12];
            buttonFormClose.Text = language.Button[13];
            buttonDisconnect.Text = language.Button[14];
            buttonCoatCheck.Text = language.Button[15];
            buttonWasteLiquidClear.Text = language.Button[16];

            for (int i = 0; i < define.languageElementMax; i++)
            {
                language.Label[i] = GlobalClass1.m_Language.Form[formNo, selectLanguage].Label[i];
            }
            this.Text = language.Label[0];
            labelAppName.Text = language.Label[1];
            labelPurgeFileName.Text = language.Label[2];
            labelGfileName.Text = language.Label[3];
            groupBoxMode.Text = language.Label[4];
            labelConnectStatus.Text = language.Label[5];
            labelMainAir.Text = language.Label[6];
            labelTankRemaining.Text = language.Label[7];
            labelTankTemp.Text = language.Label[8];
            labelHeadTemp.Text = language.Label[9];
            labelTankCurrent.Text = language.Label[10];
            labelTankSet.Text = language.Label[11];
            labelHeadCurrent.Text = language.Label[10];
            labelHeadSet.Text = language.Label[11];
            labelWasteLiquid.Text = language.Label[12];
            openFileDialogPurge.Filter = language.Label[13];
            openFileDialogGfile.Filter = language.Label[13];
            groupBoxFileData.Text = language.Label[20];
            groupBoxDcfStatus.Text = language.Label[21];
            groupBoxCondition.Text = language.Label[22];
            groupBoxMessage.Text = language.Label[23];
            groupBoxOperate.Text = language.Label[24];

            for (int i = 0; i < define.languageElementMax; i++)
            {
                language.Msg[i] += GlobalClass1.m_Language.Form[formNo, selectLanguage].Msg[i].Replace("<LF>", "\r\n");
            }
        }

        private static void SetChildWindowState(Form form, FormWindowState state)
        {
            if (form != null && !form.IsDisposed)
            {
                form.WindowState = state;
            }
        }

        /// <summary>
        /// 0 minimises and 1 restores every open child window; any other value is ignored.
        /// </summary>
        public void formSizeChanged(int size)
        {
            FormWindowState state;
            if (size == 0)
            {
                state = FormWindowState.Minimized;
            }
            else if (size == 1)
            {
                state = FormWindowState.Normal;
            }
            else
            {
                return;
            }
            SetChildWindowState(operateGcodeDataFileViewform, state);
            SetChildWindowState(operatePurgeDataFileViewform, state);
            SetChildWindowState(parameterform, state);
            SetChildWindowState(operateCoatCheckform, state);
            SetChildWindowState(operateBarcodeform, state);
        }

        /// <summary>
        /// On suspend an idle live connection is torn down like a disconnect and remembered; a
        /// suspend during a send or without a connection is ignored. On resume the remembered state
        /// raises resumeAfterOn, so the message shows code 200 until Connect is clicked.
        /// </summary>
        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            switch (e.Mode)
            {
                case PowerModes.Suspend:
                    if (onProcessing || !GlobalClass1.m_Connected)
                    {
                        return;
                    }
                    CloseAllPorts();
                    comMDL.MdlEnd();
                    comMdlInit = false;
                    GlobalClass1.m_Connected = false;
                    ConnectStatus();
                    resumeDetect = true;
                    break;
                case PowerModes.Resume:
                    if (resumeDetect)
                    {
                        resumeAfterOn = true;
                        resumeDetect = false;
                    }
                    break;
            }
        }
    }
}
