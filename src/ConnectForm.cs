/*
 * Drives an Ethernet connection test window. It opens and closes one UDP channel and two TCP
 * channels through the main form's comUDP, comTCP and comTCP2 objects, mirrors their open state in
 * GlobalClass1 flags and coloured status boxes, and logs every send and receive with a timestamp.
 * The UDP search broadcasts a who query, parses the device replies and matches them against the
 * PC's IP-enabled adapters, either by link-local range or by first-three-octet network. It stores
 * the chosen addresses in static fields that the IP-set step and the TCP opening read later.
 * ConnectAll chains open UDP, search, set PC IP, close UDP, open data TCP and open control TCP,
 * stopping at the first failure shown by udpErr or a port flag. A WinForms timer polls comTCP2 for
 * received bytes while the control channel is open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading;

namespace DorlaLor
{
    /// <summary>
    /// 接続テスト表示・制御フォーム（イーサネット通信確認フォーム）
    /// </summary>
    public class ConnectForm : System.Windows.Forms.Form
    {
        // 共通クラスインスタンス宣言
        private static LanguageFormDefine language;
        /// <summary>
        /// Scratch text and title for the next MessageBox. Every error path fills caption from
        /// language.Msg[90] and message from another Msg slot before showing it.
        /// </summary>
        private string message;
        private string caption;

        // メインフォーム　インスタンス宣言
        private MainForm mainForm;

        // 自IP自動選択取得フラグ
        private static bool autoIpAddGet = false;
        // PCのアダプタタイプ・IPアドレス、接続機器のTYPE・IPアドレス
        private static string[] pcAdapter = new string[define.ipAddMax];
        /// <summary>
        /// Parallel arrays indexed by slot, shared by every instance because they are static.
        /// pcAdapter and pcIpAdd are filled from WMI with one slot per IP-enabled adapter. macType
        /// and macIpAdd are filled from parsed UDP search replies. ethernetInfoInit blanks them
        /// before each automatic search.
        /// </summary>
        private static string[] pcIpAdd = new string[define.ipAddMax];
        private static string[] macType = new string[define.ipAddMax];
        private static string[] macIpAdd = new string[define.ipAddMax];
        // 設定PCのIPアドレス
        private static string pcIpAddress = "";
        // 設定機器のIPアドレス
        private static string macIpAddress = "";

        /// <summary>
        /// Set by UdpPrintSearch and UdpPcIpSet and read by ConnectAll, which stops the chain on
        /// any non-zero value. Each of those methods resets it to 0 before waiting for a reply.
        /// Early exits in the automatic search set 1.
        /// </summary>
        private int  udpErr;			//  0 :UDP送受信は正常
                                        //  1 :検索（接続先未検出異常）
                                        //  2 :検索（無反応エラー）
                                        //  3 :操作（設定しようとしたIPアドレスが本当に設定されていない）

        private int  waitCount = 0;				// 応答待ちCOUNT

        /// <summary>
        /// These flags record that this form instance opened the channel, as opposed to the shared
        /// GlobalClass1 flags, which only say the channel is open. FormClosed uses them so it only
        /// closes what this window opened.
        /// </summary>
        private bool myUdpPortOpen;				// UDP接続　回線確立
        private bool myTcpPortOpen;				// TCP接続　回線確立　（DATA接続用）
        private bool myTcp2PortOpen;			// TCP接続　回線確立　（CONTROL接続用）

        /// <summary>
        /// The order matters: controls must exist before languageSet writes their texts, and
        /// IniDataSetting then overwrites the address, port and status boxes with the current
        /// GlobalClass1 settings.
        /// </summary>
        public ConnectForm(MainForm fm)
        {
            mainForm = fm;

            // Creates every control and the timer that the later calls in this constructor assign
            // to.
            InitializeComponent();

            // フォームの表示位置を設定する
            this.StartPosition = FormStartPosition.CenterScreen;

            // 表示言語設定
            languageSet();
            // 初期データ設定
            IniDataSetting();
        }

        /// <summary>
        /// 履歴（ログ）クリア
        /// </summary>
        /// <remarks></remarks>
        private void toolStripButtonLogClear_Click(object sender, EventArgs e)
        {
            // 履歴（ログ）クリア
            textBoxConnectLog.Text = "";
        }

        /// <summary>
        /// フォームを閉じる
        /// </summary>
        /// <remarks></remarks>
        private void ConnectForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // UDPポートクローズ
            if (GlobalClass1.m_UdpPortOpen == true && myUdpPortOpen == true)
            {
                // A port is closed here only when it is open globally and this form opened it. Any
                // such close also clears m_Connected, so the main connection status reads
                // disconnected afterwards.
                UdpPortClose();
                GlobalClass1.m_Connected = false;
            }

            // TCPポートクローズ
            if (GlobalClass1.m_TcpPortOpen == true && myTcpPortOpen == true)
            {
                TcpPortClose();
                GlobalClass1.m_Connected = false;
            }

            // TCP2ポートクローズ
            if (GlobalClass1.m_Tcp2PortOpen == true && myTcp2PortOpen == true)
            {
                Tcp2PortClose();
                GlobalClass1.m_Connected = false;
            }

            // Always cleared on close, since buttonTcpDataMdlFreeSend_Click sets it before sending
            // a test command on the control channel.
            mainForm.comTCP2.onTestConnect = false;
        }

        /// <summary>
        /// フォームを閉じる
        /// </summary>
        /// <remarks></remarks>
        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            // フォームを閉じる
            Close();
        }

        /// <summary>
        /// 初期データ設定
        /// </summary>
        /// <remarks></remarks>
        private void IniDataSetting()
        {
            // PC IP ADDRESS
            if (GlobalClass1.m_MyIpAutoSelect == false)
            {
                // 自IP手動選択時
                textBoxPcIpAdd.Text = GlobalClass1.m_MyIpAddress;
            }
            else
            {
                // 自IP自動選択時
                textBoxPcIpAdd.Text = "---.---.---.---";
            }

            // MA IP ADDRESS
            if (GlobalClass1.m_MacIpAutoSelect == false)
            {
                // 接続IP手動入力時
                textBoxMacIpAdd.Text = GlobalClass1.m_MacIpAddress;
            }
            else
            {
                // 接続IP自動選択時
                textBoxMacIpAdd.Text = "---.---.---.---";
            }


            // PORT1  DATA PORT
            textBoxPort1.Text = GlobalClass1.m_PortNo[0];

            // PORT2  STATUS PORT
            textBoxPort2.Text = GlobalClass1.m_PortNo[1];

            // PORT3  CONTROL PORT
            textBoxPort3.Text = GlobalClass1.m_PortNo[2];

            // PORT4  COMMAND PORT
            textBoxPort4.Text = GlobalClass1.m_PortNo[3];

            // ステータス表示
            ConnectStatus();

            // UDPポートステータス表示
            UdpConnectStatus();

            // TCPポートステータス表示
            TcpConnectStatus();

            // CONTROLポートステータス表示
            Tcp2ConnectStatus();
        }

        /// <summary>
        /// 一括接続
        /// Pingは省略している
        /// </summary>
        /// <remarks></remarks>
        private void buttonConnectAll_Click(object sender, EventArgs e)
        {
            // ボタン無効
            ButtonEnabledFalse();

            // 一括接続－
            ConnectAll();

            // ボタン有効
            ButtonEnabledTrue();
        }

        /// <summary>
        /// 一括切断
        /// </summary>
        /// <remarks></remarks>
        private void buttonDisconnectAll_Click(object sender, EventArgs e)
        {
            // UDPポートクローズ
            if (GlobalClass1.m_UdpPortOpen == true)
            {
                // Unlike FormClosed, the disconnect button closes every open channel, including
                // ones this form did not open. The Close methods check the global flag again, so
                // they do nothing if a channel is already closed.
                UdpPortClose();
            }

            // TCPポートクローズ
            if (GlobalClass1.m_TcpPortOpen == true)
            {
                TcpPortClose();
            }

            // TCP2ポートクローズ
            if (GlobalClass1.m_Tcp2PortOpen == true)
            {
                Tcp2PortClose();
            }

            // ステータス表示用
            GlobalClass1.m_Connected = false;
            // m_Connected is cleared even if no channel was open, so the status box always turns
            // red.
            ConnectStatus();
        }

        /// <summary>
        /// UDP 接続　回線確立
        /// </summary>
        /// <remarks></remarks>
        public void UdpPortOpen()
        {
            // マウスカーソル表示変更（待機中）
            Cursor.Current = Cursors.WaitCursor;

            // When either address is set to automatic, the device address is not known yet. The
            // UDP channel is therefore bound to the limited broadcast address so that the later
            // who query reaches every device on the segment.
            if (GlobalClass1.m_MyIpAutoSelect == true || GlobalClass1.m_MacIpAutoSelect == true)
            {
                // 自IP自動選択時ブロードキャストアドレス接続
                if (GlobalClass1.m_UdpPortOpen == false)
                {
                    // UDP uses the port in slot 2 of m_PortNo, the one shown as CONTROL PORT.
                    // int.Parse throws if that setting is not numeric.
                    int port = int.Parse(GlobalClass1.m_PortNo[2]);

                    // Init returning false leaves both the global flag and myUdpPortOpen false.
                    // ConnectAll checks that flag right after calling this method to decide
                    // whether to continue.
                    if (mainForm.comUDP.Init(port, "255.255.255.255") == true)
                    {
                        // UDP接続成功及びその設定値で通信できた場合
                        GlobalClass1.m_UdpPortOpen = true;
                        // Both flags are set together so that FormClosed later knows this window
                        // owns the channel.
                        myUdpPortOpen = true;
                        // UDPポートステータス表示
                        UdpConnectStatus();
                    }
                    else
                    {
                        // エラーメッセージ「UDP 接続失敗エラー」
                        Cursor.Current = Cursors.Default;
                        // メッセージ＆キャプション表示
                        message = language.Msg[0];
                        caption = language.Msg[90];
                        MessageBox.Show(message, caption);
                    }
                }
            }
            else
            {
                // 自IP手動選択時
                if (GlobalClass1.m_UdpPortOpen == false)
                {
                    int port = int.Parse(GlobalClass1.m_PortNo[2]);

                    // With both addresses entered by hand, UDP talks directly to the configured
                    // device address instead of broadcasting.
                    if (mainForm.comUDP.Init(port, GlobalClass1.m_MacIpAddress) == true)
                    {
                        // UDP接続成功及びその設定値で通信できた場合
                        GlobalClass1.m_UdpPortOpen = true;
                        myUdpPortOpen = true;
                        // UDPポートステータス表示
                        UdpConnectStatus();
                    }
                    else
                    {
                        // エラーメッセージ「UDP 接続失敗エラー」
                        Cursor.Current = Cursors.Default;
                        // メッセージ＆キャプション表示
                        message = language.Msg[0];
                        caption = language.Msg[90];
                        MessageBox.Show(message, caption);
                    }
                }
            }

            // マウスカーソル表示変更（デフォルト）
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// UDP 接続　回線切断
        /// </summary>
        /// <remarks></remarks>
        public void UdpPortClose()
        {
            // Guarded by the global flag, so a second call or a call when another window holds the
            // channel but it is already closed does nothing.
            if (GlobalClass1.m_UdpPortOpen == true)
            {
                mainForm.comUDP.UdpEnd();
                GlobalClass1.m_UdpPortOpen = false;
                myUdpPortOpen = false;
                // UDPポートステータス表示
                UdpConnectStatus();
            }
        }

        /// <summary>
        /// TCP 接続　回線確立（DATA接続用）
        /// </summary>
        /// <remarks></remarks>
        public void TcpPortOpen()
        {
            // マウスカーソル表示変更（待機中）
            Cursor.Current = Cursors.WaitCursor;

            // In automatic mode the TCP target comes from the last successful UDP search.
            // autoIpAddGet must be true, which only happens at the end of a search that matched
            // exactly one adapter and one device; otherwise an error is shown and nothing opens.
            if (GlobalClass1.m_MyIpAutoSelect == true || GlobalClass1.m_MacIpAutoSelect == true)
            {
                // 自IP自動選択時
                if (autoIpAddGet == false)
                {
                    // マウスカーソル表示変更（デフォルト）
                    Cursor.Current = Cursors.Default;
                    // 「自IP自動選択時のIPアドレスが取れていません！」
                    message = language.Msg[1];
                    caption = language.Msg[90];
                    MessageBox.Show(message, caption);
                }
                else
                {
                    // IP自動検出成功時
                    string ipAddress = "";
                    if (GlobalClass1.m_MyIpAutoSelect == true && GlobalClass1.m_MacIpAutoSelect == true)
                    {
                        // 自IP自動選択＆接続IP自動選択時
                        ipAddress = macIpAddress;
                    }
                    else if (GlobalClass1.m_MyIpAutoSelect == true && GlobalClass1.m_MacIpAutoSelect == false)
                    {
                        // 自IP自動選択＆接続IP手動入力時
                        ipAddress = GlobalClass1.m_MacIpAddress;
                    }
                    else if (GlobalClass1.m_MyIpAutoSelect == false && GlobalClass1.m_MacIpAutoSelect == true)
                    {
                        // 自IP手動選択＆接続IP自動選択時
                        ipAddress = macIpAddress;
                    }
                    else
                    {
                        // 自IP手動選択＆接続IP手動入力時
                        ipAddress = GlobalClass1.m_MacIpAddress;
                    }

                    // TCP接続（DATA接続用）
                    if (GlobalClass1.m_TcpPortOpen == false)
                    {
                        // The data channel uses m_PortNo slot 0, shown as DATA PORT.
                        int port = int.Parse(GlobalClass1.m_PortNo[0]);

                        if (mainForm.comTCP.Init(port, ipAddress) == true)
                        {
                            // TCP接続（DATA接続用）成功及びその設定値で通信できた場合
                            GlobalClass1.m_TcpPortOpen = true;
                            myTcpPortOpen = true;
                            // TCPポートステータス表示
                            TcpConnectStatus();
                        }
                        else
                        {
                            //  エラーメッセージ「TCP 接続失敗エラー」
                            // マウスカーソル表示変更（デフォルト）
                            Cursor.Current = Cursors.Default;
                            // 「TCP 接続失敗エラー」
                            message = language.Msg[2];
                            caption = language.Msg[90];
                            MessageBox.Show(message, caption);
                        }
                    }
                }
            }
            else
            {
                // 自IP手動選択時
                // TCPポートオープン
                if (GlobalClass1.m_TcpPortOpen == false)
                {
                    int port = int.Parse(GlobalClass1.m_PortNo[0]);

                    // Manual mode skips the search requirement and connects straight to the
                    // configured device address.
                    if (mainForm.comTCP.Init(port, GlobalClass1.m_MacIpAddress) == true)
                    {
                        // TCP接続（DATA接続用）成功及びその設定値で通信できた場合
                        GlobalClass1.m_TcpPortOpen = true;
                        myTcpPortOpen = true;
                        // TCPポートステータス表示
                        TcpConnectStatus();
                    }
                    else
                    {
                        //  エラーメッセージ「TCP 接続失敗エラー」
                        // マウスカーソル表示変更（デフォルト）
                        Cursor.Current = Cursors.Default;
                        // 「TCP 接続失敗エラー」
                        message = language.Msg[2];
                        caption = language.Msg[90];
                        MessageBox.Show(message, caption);
                    }
                }
            }

            // マウスカーソル表示変更（デフォルト）
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// TCP 接続　回線切断（DATA接続用）
        /// </summary>
        /// <remarks></remarks>
        public void TcpPortClose()
        {
            // Clears both ownership flags and refreshes the box; it does nothing if the data
            // channel is already closed.
            if (GlobalClass1.m_TcpPortOpen == true)
            {
                mainForm.comTCP.TcpEnd();
                GlobalClass1.m_TcpPortOpen = false;
                myTcpPortOpen = false;
                // TCPポートステータス表示
                TcpConnectStatus();
            }
        }

        /// <summary>
        /// TCP 接続　回線確立（Control 接続用）
        /// </summary>
        /// <remarks></remarks>
        public void Tcp2PortOpen()
        {
            // マウスカーソル表示変更（待機中）
            Cursor.Current = Cursors.WaitCursor;

            // Same address selection and search precondition as TcpPortOpen, but for the control
            // channel on comTCP2.
            if (GlobalClass1.m_MyIpAutoSelect == true || GlobalClass1.m_MacIpAutoSelect == true)
            {
                // 自IP自動選択時
                if (autoIpAddGet == false)
                {
                    // マウスカーソル表示変更（デフォルト）
                    Cursor.Current = Cursors.Default;
                    // 「自IP自動選択時のIPアドレスが取れていません！」
                    message = language.Msg[1];
                    caption = language.Msg[90];
                    MessageBox.Show(message, caption);
                }
                else
                {
                    // IP自動検出成功時
                    string ipAddress = "";
                    if (GlobalClass1.m_MyIpAutoSelect == true && GlobalClass1.m_MacIpAutoSelect == true)
                    {
                        // 自IP自動選択＆接続IP自動選択時
                        ipAddress = macIpAddress;
                    }
                    else if (GlobalClass1.m_MyIpAutoSelect == true && GlobalClass1.m_MacIpAutoSelect == false)
                    {
                        // 自IP自動選択＆接続IP手動入力時
                        ipAddress = GlobalClass1.m_MacIpAddress;
                    }
                    else if (GlobalClass1.m_MyIpAutoSelect == false && GlobalClass1.m_MacIpAutoSelect == true)
                    {
                        // 自IP手動選択＆接続IP自動選択時
                        ipAddress = macIpAddress;
                    }
                    else
                    {
                        // 自IP手動選択＆接続IP手動入力時
                        ipAddress = GlobalClass1.m_MacIpAddress;
                    }

                    // TCP接続（Control 接続用）
                    if (GlobalClass1.m_Tcp2PortOpen == false)
                    {
                        // The control channel uses m_PortNo slot 3, shown as COMMAND PORT.
                        int port = int.Parse(GlobalClass1.m_PortNo[3]);

                        if (mainForm.comTCP2.Init(port, ipAddress) == true)
                        {
                            // TCP接続（Control 接続用）成功及びその設定値で通信できた場合
                            GlobalClass1.m_Tcp2PortOpen = true;
                            // After a successful open, receiving is started on comTCP2 and timer1
                            // is enabled. timer1_Tick then polls comTCP2.onReceived and copies
                            // incoming bytes into the log and into GlobalClass1.m_Tcp2Receive.
                            myTcp2PortOpen = true;
                            // TCPポートステータス表示
                            Tcp2ConnectStatus();
                            // TCPコマンド受信開始
                            mainForm.comTCP2.TcpStartReceive();
                            // 接続テスト用受信監視タイマー始動
                            timer1.Enabled = true;
                        }
                        else
                        {
                            //  エラーメッセージ「TCP 接続失敗エラー」
                            // マウスカーソル表示変更（デフォルト）
                            Cursor.Current = Cursors.Default;
                            // 「TCP 接続失敗エラー」
                            message = language.Msg[2];
                            caption = language.Msg[90];
                            MessageBox.Show(message, caption);
                        }
                    }
                }
            }
            else
            {
                // 自IP手動選択時
                // TCPポートオープン
                if (GlobalClass1.m_Tcp2PortOpen == false)
                {
                    int port = int.Parse(GlobalClass1.m_PortNo[3]);

                    if (mainForm.comTCP2.Init(port, GlobalClass1.m_MacIpAddress) == true)
                    {
                        // TCP接続（Control 接続用）成功及びその設定値で通信できた場合
                        GlobalClass1.m_Tcp2PortOpen = true;
                        myTcp2PortOpen = true;
                        // TCP2ポートステータス表示
                        Tcp2ConnectStatus();
                        // TCP2コマンド受信開始
                        mainForm.comTCP2.TcpStartReceive();
                        // 接続テスト用受信監視タイマー始動
                        timer1.Enabled = true;
                    }
                    else
                    {
                        //  エラーメッセージ「TCP 接続失敗エラー」
                        // マウスカーソル表示変更（デフォルト）
                        Cursor.Current = Cursors.Default;
                        // 「TCP 接続失敗エラー」
                        message = language.Msg[2];
                        caption = language.Msg[90];
                        MessageBox.Show(message, caption);
                    }
                }
            }

            // マウスカーソル表示変更（デフォルト）
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// TCP 接続　回線切断（Control 接続用）
        /// </summary>
        /// <remarks></remarks>
        public void Tcp2PortClose()
        {
            // Stops timer1 together with the channel, so the tick handler no longer reads comTCP2
            // buffers once it is closed.
            if (GlobalClass1.m_Tcp2PortOpen == true)
            {
                mainForm.comTCP2.TcpEnd();
                GlobalClass1.m_Tcp2PortOpen = false;
                myTcp2PortOpen = false;
                // TCPポートステータス表示
                Tcp2ConnectStatus();
                // 接続テスト用受信監視タイマー停止
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// ステータス表示
        /// </summary>
        /// <remarks></remarks>
        private void ConnectStatus()
        {
            // Shows the overall state from m_Connected. Only a successful UdpPcIpSet sets it true;
            // the close and disconnect paths set it false.
            if (GlobalClass1.m_Connected == false)
            {
                textBoxConnectStatus.Text = "Disconnect";
                textBoxConnectStatus.BackColor = Color.Red;
            }
            else
            {
                textBoxConnectStatus.Text = "Connect";
                textBoxConnectStatus.BackColor = Color.Lime;
            }
        }

        /// <summary>
        /// UDPポートステータス表示
        /// </summary>
        /// <remarks></remarks>
        private void UdpConnectStatus()
        {
            // The three port boxes show yellow when closed and lime when open, each read from its
            // own GlobalClass1 flag.
            if (GlobalClass1.m_UdpPortOpen == false)
            {
                textBoxUdpConnectStatus.Text = "UDP CLOSE";
                textBoxUdpConnectStatus.BackColor = Color.Yellow;
            }
            else
            {
                textBoxUdpConnectStatus.Text = "UDP OPEN";
                textBoxUdpConnectStatus.BackColor = Color.Lime;
            }
        }

        /// <summary>
        /// TCPポートステータス表示
        /// </summary>
        /// <remarks></remarks>
        private void TcpConnectStatus()
        {
            if (GlobalClass1.m_TcpPortOpen == false)
            {
                textBoxTcpConnectStatus.Text = "TCP CLOSE";
                textBoxTcpConnectStatus.BackColor = Color.Yellow;
            }
            else
            {
                textBoxTcpConnectStatus.Text = "TCP OPEN";
                textBoxTcpConnectStatus.BackColor = Color.Lime;
            }
        }

        /// <summary>
        /// TCPポートステータス表示
        /// </summary>
        /// <remarks></remarks>
        private void Tcp2ConnectStatus()
        {
            if (GlobalClass1.m_Tcp2PortOpen == false)
            {
                textBoxTcp2ConnectStatus.Text = "TCP CLOSE";
                textBoxTcp2ConnectStatus.BackColor = Color.Yellow;
            }
            else
            {
                textBoxTcp2ConnectStatus.Text = "TCP OPEN";
                textBoxTcp2ConnectStatus.BackColor = Color.Lime;
            }
        }

        /// <summary>
        /// UDP OPEN
        /// </summary>
        /// <remarks></remarks>
        private void buttonUdpConnect_Click(object sender, EventArgs e)
        {
            // ボタン無効
            ButtonEnabledFalse();

            // UDPポートオープン
            UdpPortOpen();

            // ボタン有効
            ButtonEnabledTrue();
        }

        /// <summary>
        /// UDP CLOSE
        /// </summary>
        /// <remarks></remarks>
        private void buttonUdpDisconnect_Click(object sender, EventArgs e)
        {
            // ボタン無効
            ButtonEnabledFalse();

            // UDPポートクローズ
            UdpPortClose();

            // ボタン有効
            ButtonEnabledTrue();
        }

        /// <summary>
        /// TCP OPEN　TCPポートオープン（データ通信用）
        /// </summary>
        /// <remarks></remarks>
        private void buttonTcpConnect_Click(object sender, EventArgs e)
        {
            // ボタン無効
            ButtonEnabledFalse();

            // TCPポートオープン＞データ通信用
            TcpPortOpen();

            // ボタン有効
            ButtonEnabledTrue();
        }

        /// <summary>
        /// TCP CLOSE　TCPポートクローズ（データ通信用）
        /// </summary>
        /// <remarks></remarks>
        private void buttonTcpDisconnect_Click(object sender, EventArgs e)
        {
            // ボタン無効
            ButtonEnabledFalse();

            // TCPポートクローズ＞データ通信用
            TcpPortClose();

            // ボタン有効
            ButtonEnabledTrue();
        }

        /// <summary>
        /// TCP OPEN　TCPポートオープン（制御・状態通信用）
        /// </summary>
        /// <remarks></remarks>
        private void buttonTcp2Connect_Click(object sender, EventArgs e)
        {
            // ボタン無効
            ButtonEnabledFalse();

            // TCPポートオープン＞制御・状態通信用
            Tcp2PortOpen();

            // ボタン有効
            ButtonEnabledTrue();
        }

        /// <summary>
        /// TCP CLOSE　TCPポートクローズ（制御・状態通信用）
        /// </summary>
        /// <remarks></remarks>
        private void buttonTcp2Disconnect_Click(object sender, EventArgs e)
        {
            // ボタン無効
            ButtonEnabledFalse();

            // TCPポートクローズ＞ステータス通信用
            Tcp2PortClose();

            // ボタン有効
            ButtonEnabledTrue();
        }

        /// <summary>
        /// ボタン無効
        /// </summary>
        /// <remarks></remarks>
        private void ButtonEnabledFalse()
        {
            // Every action button is disabled while a handler runs, because the handlers block the
            // UI thread with sleeps and polling loops. The disconnect-all button is not in this
            // list, so it keeps its state.
            buttonConnectAll.Enabled = false;
            buttonUdpConnect.Enabled = false;
            buttonUdpDisconnect.Enabled = false;
            buttonTcpConnect.Enabled = false;
            buttonTcpDisconnect.Enabled = false;
            buttonTcp2Connect.Enabled = false;
            buttonTcp2Disconnect.Enabled = false;
            buttonUdpPrintSearch.Enabled = false;
            buttonUdpPcIpSet.Enabled = false;
            buttonTcpDataFreeSend.Enabled = false;
            buttonConnectTestFileSel.Enabled = false;
            buttonConnectTestGfileSend.Enabled = false;
            buttonTcpDataMdlFreeSend.Enabled = false;
        }

        /// <summary>
        /// ボタン有効
        /// </summary>
        /// <remarks></remarks>
        private void ButtonEnabledTrue()
        {
            buttonConnectAll.Enabled = true;
            buttonUdpConnect.Enabled = true;
            buttonUdpDisconnect.Enabled = true;
            buttonTcpConnect.Enabled = true;
            buttonTcpDisconnect.Enabled = true;
            buttonTcp2Connect.Enabled = true;
            buttonTcp2Disconnect.Enabled = true;
            buttonUdpPrintSearch.Enabled = true;
            buttonUdpPcIpSet.Enabled = true;
            buttonTcpDataFreeSend.Enabled = true;
            buttonConnectTestFileSel.Enabled = true;
            buttonConnectTestGfileSend.Enabled = true;
            buttonTcpDataMdlFreeSend.Enabled = true;
        }

        /// <summary>
        /// UDP接続先検索
        /// </summary>
        /// <remarks></remarks>
        private void buttonUdpPrintSearch_Click(object sender, EventArgs e)
        {
            // Search needs an open UDP channel; without one the click is ignored silently.
            if (GlobalClass1.m_UdpPortOpen == false)
            {
                return;
            }

            // ボタン無効
            ButtonEnabledFalse();

            // UDP接続先検索－
            UdpPrintSearch();

            // ボタン有効
            ButtonEnabledTrue();
        }

        /// <summary>
        /// UDP PC-IP SET
        /// </summary>
        /// <remarks></remarks>
        private void buttonUdpPcIpSet_Click(object sender, EventArgs e)
        {
            if (GlobalClass1.m_UdpPortOpen == false)
            {
                return;
            }

            // ボタン無効
            ButtonEnabledFalse();

            // UDP IPアドレス設定－
            UdpPcIpSet();

            // ボタン有効
            ButtonEnabledTrue();
        }

        /// <summary>
        /// データ送信（TCP）
        /// </summary>
        /// <remarks></remarks>
        private void buttonTcpDataFreeSend_Click(object sender, EventArgs e)
        {
            // The free text is sent on the data channel, so the click is ignored unless that
            // channel is open.
            if (GlobalClass1.m_TcpPortOpen == false)
            {
                return;
            }

            // ボタン無効
            ButtonEnabledFalse();

            // 送信データ
            string MSG = "";
            // 送信データ終端
            string senddatatail = "";

            // 送信データ終端取得
            if ((GlobalClass1.m_TcpDataSendCr && GlobalClass1.m_TcpDataSendLf))
            {
                // CR＋LF
                senddatatail = "\r\n";
            }
            else if ((GlobalClass1.m_TcpDataSendCr && GlobalClass1.m_TcpDataSendLf == false))
            {
                // CR
                senddatatail = "\r";
            }
            else if ((GlobalClass1.m_TcpDataSendCr == false && GlobalClass1.m_TcpDataSendLf))
            {
                // LF
                senddatatail = "\n";
            }
            else
            {
                // CR
                senddatatail = "\r";
            }


            // 入力テキスト受渡
            if (textBoxTestData.Text == "")
            {
                // 入力が無い場合は固定文字列を送信
                MSG = "NO DATA";
                // The terminator comes from the CR and LF settings, and with both off it falls
                // back to CR. For example, empty input with CR and LF both on sends "NO DATA\r\n".
                MSG += senddatatail;
            }
            else
            {
                MSG = textBoxTestData.Text;
                MSG += senddatatail;
            }

            // データ送信（TCP）
            TcpDataSend(MSG);

            // ボタン有効
            ButtonEnabledTrue();
        }

        /// <summary>
        /// ファイル選択
        /// </summary>
        /// <remarks></remarks>
        private void buttonConnectTestFileSel_Click(object sender, EventArgs e)
        {
            // ファイル選択
            openFileDialogConnectGfile.ShowDialog();
        }

        /// <summary>
        /// ファイルテキスト送信
        /// </summary>
        /// <remarks></remarks>
        private void openFileDialogConnectGfile_FileOk(object sender, CancelEventArgs e)
        {
            // 選択したファイル
            string fileName = openFileDialogConnectGfile.FileName;
            // ファイル名表示
            textBoxConnectTestFileName.Text = fileName;
            // 表示
            fileView(fileName);
        }

        /// <summary>
        /// テキストファイル読み込み＞表示
        /// </summary>
        /// <remarks></remarks>
        public void fileView(string filename)
        {
            //行ごとに読み込んでテキストボックスに表示
            string[] arrReadLine = File.ReadAllLines(filename);
            // ReadAllLines splits on CR, LF or CRLF and drops the line breaks. The send button
            // later re-adds the configured terminator to each line.
            textBoxConnectFileContent.Lines = arrReadLine;
        }

        /// <summary>
        /// ファイルテキスト送信
        /// </summary>
        /// <remarks></remarks>
        private void buttonConnectTestGfileSend_Click(object sender, EventArgs e)
        {
            // The lines are taken from the content text box, not from the file. Any edits made in
            // the box after loading are what gets sent.
            if (GlobalClass1.m_TcpPortOpen == false)
            {
                return;
            }

            // ボタン無効
            ButtonEnabledFalse();

            // ファイル行数
            int maxline = textBoxConnectFileContent.Lines.Length;
            // 送信データ行間
            int lineDelay = int.Parse(GlobalClass1.m_TcpDataSendDelay);
            // 送信データ内容
            string MSG = "";
            // 送信データ終端
            string senddatatail = "";

            // 送信データ終端取得
            if ((GlobalClass1.m_TcpDataSendCr && GlobalClass1.m_TcpDataSendLf))
            {
                // CR＋LF
                senddatatail = "\r\n";
            }
            else if ((GlobalClass1.m_TcpDataSendCr && GlobalClass1.m_TcpDataSendLf == false))
            {
                // CR
                senddatatail = "\r";
            }
            else if ((GlobalClass1.m_TcpDataSendCr == false && GlobalClass1.m_TcpDataSendLf))
            {
                // LF
                senddatatail = "\n";
            }
            else
            {
                // CR
                senddatatail = "\r";
            }


            // 実行バーの初期化
            mainForm.progressBarInit(maxline);
            // ファイル内容1行ずつ送信＞ファイル行数x1行送信
            for (int i = 0; i < maxline; i++)
            {
                // Each pass rebuilds the Lines array from the text box, then sends line i with the
                // terminator. Three lines and CR alone give three sends, each ending in "\r".
                MSG = "";
                MSG = textBoxConnectFileContent.Lines[i].ToString();
                MSG += senddatatail;
                // データ送信（TCP）
                TcpDataSend(MSG);
                // 実行バー表示＋
                mainForm.progressBarInc();
                // 送信データ行間 > 0　ms
                if (lineDelay > 0)
                {
                    // The delay comes from m_TcpDataSendDelay in milliseconds and blocks the UI
                    // thread between lines. A value of 0 or less skips the pause; non-numeric text
                    // makes int.Parse throw before anything is sent.
                    Thread.Sleep(lineDelay);
                }
            }
            // 実行バーの初期化
            mainForm.progressBarInit(100);

            // ボタン有効
            ButtonEnabledTrue();
        }

        /// <summary>
        /// インフォ送信（TCP）
        /// </summary>
        /// <remarks></remarks>
        private void buttonTcpDataMdlFreeSend_Click(object sender, EventArgs e)
        {
            // The hex command goes to the control channel, so it needs comTCP2 open.
            if (GlobalClass1.m_Tcp2PortOpen == false)
            {
                return;
            }

            // ボタン無効
            ButtonEnabledFalse();

            // 送信データ
            string MSG;
            // 送信データ終端
            byte[] senddatatail;

            // 送信データ終端取得
            if ((GlobalClass1.m_TcpDataSendCr && GlobalClass1.m_TcpDataSendLf))
            {
                // CR＋LF
                senddatatail = Encoding.GetEncoding("utf-8").GetBytes("\r\n");
            }
            else if ((GlobalClass1.m_TcpDataSendCr && GlobalClass1.m_TcpDataSendLf == false))
            {
                // CR
                senddatatail = Encoding.GetEncoding("utf-8").GetBytes("\r");
            }
            else if ((GlobalClass1.m_TcpDataSendCr == false && GlobalClass1.m_TcpDataSendLf))
            {
                // LF
                senddatatail = Encoding.GetEncoding("utf-8").GetBytes("\n");
            }
            else
            {
                // CR
                senddatatail = Encoding.GetEncoding("utf-8").GetBytes("\r");
            }

            // Empty input sends nothing; the buttons are re-enabled here because this path returns
            // before the common re-enable at the end.
            if (textBoxTestMdlData.Text == "")
            {
                // ボタン有効
                ButtonEnabledTrue();
                return;
            }
            else
            {
                MSG = textBoxTestMdlData.Text;

                // チェックサム付加
                byte[] byteMSG = mainForm.comTCP2.MsgPlusCheckSum(MSG);

                byte[] sendBytes;
                // The buffer holds the checksum-appended payload followed by the terminator. For
                // example, a 7-byte payload with CR and LF gives a length of 9.
                int sendLength = byteMSG.Length + senddatatail.Length;
                sendBytes = new byte[sendLength];    // コマンド数
                byteMSG.CopyTo(sendBytes, 0);

                // The terminator bytes fall into the last one or two slots, which are still zero
                // after CopyTo, so adding sets them. In the 9-byte example, index 7 becomes 0x0D
                // and index 8 becomes 0x0A.
                if (senddatatail.Length ==1)
                {
                    sendBytes[sendLength - 1]+=senddatatail[0];
                }
                else
                {
                    if (senddatatail.Length == 1)
                    {
                        sendBytes[sendLength - 1] += senddatatail[0];
                    }
                    else
                    {
                        sendBytes[sendLength - 2] += senddatatail[0];
                        sendBytes[sendLength - 1] += senddatatail[1];
                    }
                }


                // 接続テスト用
                mainForm.comTCP2.onTestConnect = true;

                // データ送信（TCP）
                Tcp2ByteDataSend(sendBytes);
            }

            // ボタン有効
            ButtonEnabledTrue();
        }

        /// <summary>
        /// UDP 接続先検索
        /// </summary>
        /// <remarks></remarks>
        public void UdpPrintSearch()
        {
            // iRtnCode is reused as a write index, first for parsed replies and then for WMI
            // adapters. udpRcv holds up to ten raw replies copied from comUDP.rcvArray.
            int       iRtnCode = 0 ;
            int       iPos = 0;
            string    strLX, strLY;
            string[]  udpRcv = new string[10];
            // 送信データ
            string   sendMsg = "";
            // 送受信履歴取得用日時
            DateTime now;
            // 送受信履歴取得用日時
            string sNow;
            // 送受信履歴取得用
            string logLine = "";

            // UDP受信バッファOFF
            GlobalClass1.m_UdpReceive = "";

			// マウスカーソル表示変更（待機中）
			Cursor.Current = Cursors.WaitCursor;

            // Receive state is cleared before receiving starts, so replies left over from an
            // earlier query are not counted in this search.
            mainForm.comUDP.rcvMsg = "";
            mainForm.comUDP.rcvArrayCnt = 0;
			for(int i = 0; i < 10; i++){
				mainForm.comUDP.rcvArray[i] = "";
				udpRcv[i] = "";
			}

			// Receiving starts before the query is sent, so that fast replies are not missed.
			mainForm.comUDP.UdpStartReceive();

            // 送信データ
            sendMsg = "netconfig:inf:who?" + "\0";

            // UDP送信
            mainForm.comUDP.Send(sendMsg);

			// ログ記録
			now = DateTime.Now;
            // Log lines use the format time, protocol and port, an arrow (>> for sent, << for
            // received), then the text.
            sNow = now.ToString();
            logLine = sNow + " UDP(" + GlobalClass1.m_PortNo[2] + ")>> " + sendMsg;
            textBoxConnectLog.Text += logLine;
            textBoxConnectLog.Text += "\r\n";

			waitCount = 0;
			udpErr    = 0;

            // 自IP自動選択時
            if (GlobalClass1.m_MyIpAutoSelect == true || GlobalClass1.m_MacIpAutoSelect == true)
            {
                // The flag is cleared first, so any early return below leaves the TCP open methods
                // refusing to use stale addresses.
                autoIpAddGet = false;

				// There is no polling in automatic mode. The method blocks the UI thread for 3 s,
				// then takes whatever replies comUDP collected in rcvArray, where several devices
				// may answer.
				Thread.Sleep(3000);			// 接続機器からの情報が全部揃うまで待機

                // Clears the address results and the first eight slots of the four static arrays
                // before they are refilled from this search.
                ethernetInfoInit();

				// 接続機器からの応答（複数可）を記録する
				if (mainForm.comUDP.rcvArray[0] != ""){
					// 表示
					logLine = "";
					now = DateTime.Now;
					sNow = now.ToString();
					// Copies every collected reply into udpRcv and logs it with one shared
					// timestamp. An empty first slot is treated as no device answering.
					for(int i = 0; i < mainForm.comUDP.rcvArrayCnt; i++){
						udpRcv[i] = mainForm.comUDP.rcvArray[i];

						logLine = sNow + " UDP(" + GlobalClass1.m_PortNo[2] + ")<< " + mainForm.comUDP.rcvArray[i];
						textBoxConnectLog.Text += logLine;
						textBoxConnectLog.Text += "\r\n";
					}
				}else{
					// UDP受信エラーの場合
					// マウスカーソル表示変更（デフォルト）
					Cursor.Current = Cursors.Default;
					// 受信停止
					mainForm.comUDP.UdpStopReceive();
					// UDP 接続先未検出エラー
					message = language.Msg[3];// UDP 接続先未検出エラー
					caption = language.Msg[90];
					MessageBox.Show(message, caption);
					// udpErr 1 makes ConnectAll stop. The message has already been shown here, so
					// the generic error message at the end is skipped by the early return.
					udpErr = 1;
					return;
				}

				iRtnCode = 0;

				// 応答から接続機器のTYPEとIPアドレスを取り出す
                iPos = 0;
                strLX = "";
                strLY = "";
                string reply = "";
                
				// A reply is parsed only if its NUL is past index 19 and it has at least two
				// slashes. Each accepted reply takes the next slot in macType and macIpAdd, so
				// slots fill from 0 with no gaps.
				for(int i = 0; i < mainForm.comUDP.rcvArrayCnt; i++){
					iPos = udpRcv[i].IndexOf("\0");
					// 型式/シリアル / IP の形（"/" が2つ）の応答だけを読む
					if (iPos > 19 && udpRcv[i].Split('/').Length > 2)
						{
							reply = udpRcv[i].Substring(0, iPos + 1);
							reply = reply.Substring(19, iPos - 19); // '19文字目からNULLまでを取得

							iPos = reply.IndexOf("/");
							strLY = reply.Substring(0, iPos + 1); //XXXX/
							strLX += strLY;
							reply = reply.Remove(0, iPos + 1);
							iPos = reply.IndexOf("/");
							strLY = reply.Substring(0, iPos - 1); //XXXX/
							strLX += strLY;
							reply = reply.Remove(0, iPos + 2);
							// The type and address are stored at the same index, and the matching
							// loop below relies on macIpAdd holding empty strings in unused slots.
							macType[iRtnCode] = strLX;
							macIpAdd[iRtnCode] = reply;
							strLX = "";
							reply = "";
							strLY = "";
							iRtnCode++;
						}
				}

				// PCのアダプタタイプとIPアドレス取得
				ManagementObjectSearcher MObject = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
				// Queries WMI for every adapter configuration; adapters without IP enabled are
				// skipped below.
				ManagementObjectCollection MCollection =  MObject.Get();
				iRtnCode = 0;
				foreach (ManagementObject MO in MCollection)
				{
					// Each enabled adapter stores its caption and only the first entry of its
					// IPAddress list, in enumeration order.
					if ((bool)MO["IPEnabled"] == true)
					{
						pcAdapter[iRtnCode] = (string)(MO["Caption"]);
						var ips = ((string[])MO["IPAddress"]);
						pcIpAdd[iRtnCode] = ips[0];
						iRtnCode++;
					}
					// Collection stops after eight enabled adapters.
					if (iRtnCode >= 8)
					{
						break;
					}
				}

				strLX = "";
				iPos = -1;
				strLY = "";
				// iRtnCode1 counts adapters that matched. iRtnCode2 counts device addresses that
				// matched across all adapters. iRtnCode_Pcip and iRtnCode_Cnt record the first
				// adapter and device pair found, with -1 meaning none yet. Later checks require
				// both counts to equal exactly 1.
				bool bLP;
				int iRtnCode1 = 0;
				int iRtnCode2 = 0;
				int iRtnCode_Cnt = -1;
				int iRtnCode_Pcip = -1;
				// With a manual PC address every branch breaks after the first pass, so only one
				// comparison is made. With an automatic PC address each adapter slot is tried, and
				// empty slots fall through without counting.
				for(int i = 0; i < define.ipAddMax; i++){
					// IP自動検出とIP自動入力で場合分け
					if (GlobalClass1.m_MyIpAutoSelect == false)
					{
						// 自IP手動選択時
						strLX = GlobalClass1.m_MyIpAddress;
					}
					else
					{
						// 自IP自動選択時
						strLX = pcIpAdd[i];
					}

					// An empty address slot sets bLP false and counts nothing, so the loop moves
					// on to the next slot.
					if (strLX == "")
					{
						// 自IPアドレス取得失敗時
						bLP = false;
					}
					else
					{
						// 自IPアドレスが169.254.***.***の場合
						if (strLX.IndexOf("169.254.") > -1)
						{
							// Link-local PCs, whose addresses contain 169.254., are paired only
							// with link-local devices, since there is no shared network prefix to
							// compare. A manual device address must itself contain 169.254. to
							// count.
							if (GlobalClass1.m_MacIpAutoSelect == false)
							{
								// 接続IP手動入力時
								bLP = false;
								if (GlobalClass1.m_MacIpAddress.IndexOf("169.254.") > -1)
								{
									// Only the first match is recorded. The device index is 0
									// because the manual device address is taken from settings,
									// not from macIpAdd.
									if (iRtnCode_Cnt == -1)
									{
										iRtnCode_Pcip = i;
										iRtnCode_Cnt = 0;
									}

									bLP = true;
									iRtnCode2++;
								}

								if (bLP == false)
								{
									// 自IP自動選択時は次のアダプタを調べる
									if (GlobalClass1.m_MyIpAutoSelect) continue;
									// When the manual device address is not link-local and the PC
									// address is manual, the loop ends with zero matches, which
									// leads to the not-found error.
									break;
								}
								else
								{
									iRtnCode1++;
									break;
								}
							}
							else
							{
								bLP = false;

								// 接続先から取得した169.254.***.***のIPアドレスと一致するか確認し一致ならOK
								for(int j = 0; j < define.ipAddMax; j++){
									// Every link-local device reply counts, so two link-local
									// devices give iRtnCode2 = 2 and the multiple-devices error.
									if (macIpAdd[j].IndexOf("169.254.") > -1)
									{
										if (iRtnCode_Cnt == -1)
										{
											iRtnCode_Pcip = i;
											iRtnCode_Cnt = j;
										}

										bLP = true;
										iRtnCode2++;
									}
								}

								if (bLP)
								{
									iRtnCode1++;
								}

								// With an automatic PC address the scan continues to the other
								// adapters. A second adapter that also matches raises iRtnCode1
								// above 1.
								if (GlobalClass1.m_MyIpAutoSelect == false)
								{
									break;
								}
							}
						}
						// 169.254.***.***でない場合
						else
						{
							// PCのIPアドレスからネットワーク部を生成
							strLY = "";
							for(int j = 0; j < 3; j++){
								iPos = strLX.IndexOf(".");
								strLY += strLX.Substring(0, iPos + 1);
								strLX = strLX.Remove(0, iPos + 1);
							}

							if (GlobalClass1.m_MacIpAutoSelect == false)
							{
								// 接続IP手動入力時
								bLP = false;

								if (GlobalClass1.m_MacIpAddress.IndexOf(strLY) > -1)
								{
									if (iRtnCode_Cnt == -1)
									{
										iRtnCode_Pcip = i;
										iRtnCode_Cnt = 0;
									}

									bLP = true;
									iRtnCode2++;
								}

								if (bLP == false)
								{
									// 自IP自動選択時は次のアダプタを調べる
									if (GlobalClass1.m_MyIpAutoSelect) continue;
									break;
								}

								// Reached only on a match, so with a manual device address the
								// first matching adapter ends the loop and both counts stay at 1.
								iRtnCode1++;
								break;
							}
							else
							{
								// 自IPアドレスが169.254.***.***以外で接続先から取得したIPアドレスと一致するか確認し一致ならOK(繰り返し)
								bLP = false;
								for(int j = 0; j < define.ipAddMax; j++){
									if (macIpAdd[j].IndexOf(strLY) > -1)
									{
										if (iRtnCode_Cnt == -1)
										{
											iRtnCode_Pcip = i;
											iRtnCode_Cnt = j;
										}

										bLP = true;
										iRtnCode2++;
									}
								}

								if (bLP)
								{
									iRtnCode1++;
								}

								if (GlobalClass1.m_MyIpAutoSelect == false)
								{
									break;
								}
							}
						}
					}
				}

				// Zero matched adapters means no device shares a network with the PC, so the
				// search fails with the not-found message and udpErr 1.
				if (iRtnCode1 == 0)
				{
					// マウスカーソル表示変更（デフォルト）
					Cursor.Current = Cursors.Default;
					// 受信停止
					mainForm.comUDP.UdpStopReceive();
					// 接続先未検出エラーメッセージ
					message = language.Msg[3];
					caption = language.Msg[90];
					MessageBox.Show(message, caption);
					udpErr = 1;
					return;
				}

				// More than one adapter matching means the device could be reached through several
				// interfaces, and the search refuses to choose between them.
				if (iRtnCode1 > 1)
				{
					// マウスカーソル表示変更（デフォルト）
					Cursor.Current = Cursors.Default;
					// 受信停止
					mainForm.comUDP.UdpStopReceive();
					// 接続先が複数検出エラーメッセージ
					message = language.Msg[4];
					caption = language.Msg[90];
					MessageBox.Show(message, caption);
					udpErr = 1;
					return;
				}

				// Both counts must be exactly 1. The pair recorded in iRtnCode_Pcip and
				// iRtnCode_Cnt is then the only match, so the lookups below are unambiguous.
				if (iRtnCode2 == 0)
				{
					// マウスカーソル表示変更（デフォルト）
					Cursor.Current = Cursors.Default;
					// 受信停止
					mainForm.comUDP.UdpStopReceive();
					// 「接続先未検出エラー」
					message = language.Msg[3];
					caption = language.Msg[90];
					MessageBox.Show(message, caption);
					udpErr = 1;
					return;
				}

				// Two devices on the same network as the PC give iRtnCode2 = 2 and end here with
				// the multiple-devices message.
				if (iRtnCode2 > 1)
				{
					// マウスカーソル表示変更（デフォルト）
					Cursor.Current = Cursors.Default;
					// 受信停止
					mainForm.comUDP.UdpStopReceive();
					// 複数接続先検出エラー
					message = language.Msg[4];
					caption = language.Msg[90];
					MessageBox.Show(message,caption);
					udpErr = 1;
					return;
				}

                // Manual settings override the searched values, so each address comes either from
                // settings or from the recorded match index.
                if (GlobalClass1.m_MyIpAutoSelect == false)
                {
                    pcIpAddress = GlobalClass1.m_MyIpAddress;
                }
                else
                {
                    pcIpAddress = pcIpAdd[iRtnCode_Pcip];
                }

                if (GlobalClass1.m_MacIpAutoSelect == false)
                {
                    macIpAddress = GlobalClass1.m_MacIpAddress;
                }
                else
                {
                    // macIpAddress is what TcpPortOpen and Tcp2PortOpen use when the device
                    // address is automatic.
                    macIpAddress = macIpAdd[iRtnCode_Cnt];
                }

                textBoxPcIpAdd.Text = pcIpAddress;
                textBoxMacIpAdd.Text = macIpAddress;

                // マウスカーソル表示変更（デフォルト）
                Cursor.Current = Cursors.Default;

                // Set only after every check passes; UdpPcIpSet and both TCP open methods require
                // this flag in automatic mode.
                autoIpAddGet = true;
            }
            // 自IP手動選択時
            else
            {
                bool received = false;
				// Polls every 10 ms for a reply ending in NUL, up to 500 times, which is at least
				// 5 s of sleeping. A reply without ":inf:" still ends the wait, but marks udpErr
				// 1.
				do{
                    if (mainForm.comUDP.rcvMsg.EndsWith("\0"))
                    {
                        // ログ記録
                        logLine = "";
                        now = DateTime.Now;
                        sNow = now.ToString();
                        logLine = sNow + " UDP(" + GlobalClass1.m_PortNo[2] + ")<< " + mainForm.comUDP.rcvMsg;
                        textBoxConnectLog.Text += logLine;
                        textBoxConnectLog.Text += "\r\n";

                        // A reply of the inf kind is kept in m_UdpReceive; any other complete
                        // reply counts as a send or receive error.
                        if (mainForm.comUDP.rcvMsg.IndexOf(":inf:") > -1)
                        {
                            // UDP受信データ
                            GlobalClass1.m_UdpReceive = mainForm.comUDP.rcvMsg;
                        }
                        else
                        {
                            udpErr = 1;
                        }
                        received = true;
                        break;
                    }
                    else
                    {
                        waitCount++;
                        Thread.Sleep(10);
                    }
				} while ( waitCount < 500 );

				// タイムアウト
				if (received == false)
				{
					// No complete reply within the polling budget leaves udpErr 2, which is
					// reported below as no response.
					udpErr = 2;
				}
            }

			// waitCount is a shared field, so it is reset here as well as before each wait.
			waitCount = 0;

			// 受信停止
			mainForm.comUDP.UdpStopReceive();

			// マウスカーソル表示変更（デフォルト）
			Cursor.Current = Cursors.Default;

			// UDPデータ送受信エラーの場合
			if (udpErr == 1)
			{
				// データ送受信エラー
				message = language.Msg[5];
				caption = language.Msg[90];
				MessageBox.Show(message, caption);
				return;
			}
			else if (udpErr == 2)
			{
				// 無応答
				message = language.Msg[6];
				caption = language.Msg[90];
				MessageBox.Show(message, caption);
			}
        }

        /// <summary>
        /// UDPネットワーク環境設定
        /// </summary>
        /// <remarks></remarks>
        public void UdpPcIpSet()
        {
            // 送受信履歴取得用
            string logLine = "";
			// 送受信履歴取得用日時
			DateTime now;
            // 送受信履歴取得用日時
            string sNow;

            // 送信データ
            string sendMsg = "";

            // UDP受信バッファOFF
            GlobalClass1.m_UdpReceive = "";

            // マウスカーソル表示変更（待機中）
            Cursor.Current = Cursors.WaitCursor;

            // 受信データ
            mainForm.comUDP.rcvMsg = "";

            // UDP受信開始
            mainForm.comUDP.UdpStartReceive();

			// In automatic mode the PC address sent to the device is the one chosen by the last
			// successful search. Without such a search, the method shows an error and returns with
			// udpErr 1, so ConnectAll stops.
			if (GlobalClass1.m_MyIpAutoSelect == true || GlobalClass1.m_MacIpAutoSelect == true)
			{
				if (autoIpAddGet == true)
				{
					// 送信データ
					sendMsg = "netconfig:set:RIP IP:" + pcIpAddress + "\0";
				}
				else
				{
                    // マウスカーソル表示変更（デフォルト）
                    Cursor.Current = Cursors.Default;
                    // 「自IP自動選択時のIPアドレスが取れていません！」
                    message = language.Msg[1];
					caption = language.Msg[90];
					MessageBox.Show(message, caption);
					udpErr = 1;
					return;
				}
			}
			else
			{
				// 送信データ
				sendMsg = "netconfig:set:RIP IP:" + GlobalClass1.m_MyIpAddress + "\0";
			}

            // UDP送信
            mainForm.comUDP.Send(sendMsg);

			// ログ記録
			logLine = "";
			now = DateTime.Now;
            sNow = now.ToString();
            logLine = sNow + " UDP(" + GlobalClass1.m_PortNo[2] + ")>> " + sendMsg;
            textBoxConnectLog.Text += logLine;
            textBoxConnectLog.Text += "\r\n";

			waitCount = 0;
			udpErr    = 0;
			bool received = false;
			// Same 500 × 10 ms polling as the search. The first reply ending in NUL is checked and
			// ends the wait, whether or not it is accepted.
			do{
				if (mainForm.comUDP.rcvMsg.EndsWith("\0"))
				{
                    // ログ記録
                    logLine = "";
                    now = DateTime.Now;
                    sNow = now.ToString();
                    logLine = sNow + " UDP(" + GlobalClass1.m_PortNo[2] + ")<< " + mainForm.comUDP.rcvMsg;
                    textBoxConnectLog.Text += logLine;
                    textBoxConnectLog.Text += "\r\n";

                    if (mainForm.comUDP.rcvMsg.IndexOf(":set:") > -1)
                    {
                        if (GlobalClass1.m_MyIpAutoSelect == true || GlobalClass1.m_MacIpAutoSelect == true)
                        {
                            // 設定したIPアドレスが返ってきたか確認する（自IP自動取得時）
                            if (mainForm.comUDP.rcvMsg.IndexOf(pcIpAddress) > -1)
                            {
                                // UDP受信データ
                                GlobalClass1.m_UdpReceive = mainForm.comUDP.rcvMsg;
                                // This is the only place that marks the overall connection as
                                // established.
                                GlobalClass1.m_Connected = true;
                                // ステータス表示
                                ConnectStatus();
                            }
                            else
                            {
                                udpErr = 3;
                            }
                        }
                        else
                        {
                            // 設定したIPアドレスが返ってきたか確認する（自IP手動入力時）
                            if (mainForm.comUDP.rcvMsg.IndexOf(GlobalClass1.m_MyIpAddress) > -1)
                            {
                                // UDP受信データ
                                GlobalClass1.m_UdpReceive = mainForm.comUDP.rcvMsg;
                                GlobalClass1.m_Connected = true;
                                // ステータス表示
                                ConnectStatus();
                            }
                            else
                            {
                                udpErr = 3;
                            }
                        }
                    }
                    else
                    {
                        udpErr = 1;
                    }
                    received = true;
                    break;
				}
				else
				{
					waitCount++;
					Thread.Sleep(10);
				}
                // 500回繰り返す
			} while ( waitCount < 500 );

            // 5秒で返事がなければタイムアウト
            if (received == false)
            {
                // udpErr 2 reports no response; codes 1, 2 and 3 each show their own message
                // below.
                udpErr = 2;
            }

			// カウント0に戻して
			waitCount = 0;
            // 受信停止
            mainForm.comUDP.UdpStopReceive();

            // マウスカーソル表示変更（デフォルト）
            Cursor.Current = Cursors.Default;

			// Only one code can be set at this point, so exactly one message is shown, or none on
			// success.
			if (udpErr == 1)
			{
				// データ送受信エラーメッセージ
				message = language.Msg[5];
                caption = language.Msg[90];
                MessageBox.Show(message, caption);
				return;
			}

			if (udpErr == 2)
			{
				// 無応答メッセージ
				message = language.Msg[6];
                caption = language.Msg[90];
                MessageBox.Show(message, caption);
				return;
			}

			if (udpErr == 3)
			{
				// 設定失敗エラーメッセージ
				message = language.Msg[7];
                caption = language.Msg[90];
                MessageBox.Show(message, caption);
			}
        }

        /// <summary>
        /// データ送信（TCP）
        /// </summary>
        /// <remarks></remarks>
        public void TcpDataSend(string msg) {
            // 送受信履歴取得用
            string logLine = "";
			// 送受信履歴取得用日時
			DateTime now;
            // 送受信履歴取得用日時
            string sNow;

            // TCP送信
            mainForm.comTCP.Send(msg);

            // ログ記録
            logLine = "";
            // The message is logged as sent, including its terminator.
            now = DateTime.Now;
            sNow = now.ToString();
            logLine = sNow + " TCP(" + GlobalClass1.m_PortNo[0] + ")>> " + msg;
            textBoxConnectLog.Text += logLine;

            // ログ記録終端（改行）
            if ((GlobalClass1.m_TcpDataSendCr && GlobalClass1.m_TcpDataSendLf) == false)
            {
                // A newline is added only when the terminator is not CR plus LF, because in that
                // case the message already ends with "\r\n". With CR alone, for example, the log
                // line gets its own newline after the "\r".
                textBoxConnectLog.Text += "\r\n";
            }
        }

        /// <summary>
        /// データ送信（TCP）
        /// </summary>
        /// <remarks></remarks>
        public void Tcp2DataSend(string msg)
        {
            // 送受信履歴取得用
            string logLine = "";
            // 送受信履歴取得用日時
            DateTime now;
            // 送受信履歴取得用日時
            string sNow;

            // 受信用データバッファ
            GlobalClass1.m_Tcp2Receive = Enumerable.Repeat((byte)0, define.tcpReceiveCharMax).ToArray();

            // TCP送信
            mainForm.comTCP2.Send(msg);

            // ログ記録
            logLine = "";
            // The receive buffer is reset to define.tcpReceiveCharMax zero bytes before sending,
            // so later reads of m_Tcp2Receive do not show an earlier reply.
            now = DateTime.Now;
            sNow = now.ToString();
            logLine = sNow + " TCP(" + GlobalClass1.m_PortNo[3] + ")>> " + msg;
            textBoxConnectLog.Text += logLine;

            // ログ記録終端（改行）
            if ((GlobalClass1.m_TcpDataSendCr && GlobalClass1.m_TcpDataSendLf) == false)
            {
                textBoxConnectLog.Text += "\r\n";
            }
        }

        /// <summary>
        /// データ送信（TCP）
        /// </summary>
        /// <remarks></remarks>
        public void Tcp2ByteDataSend(byte[] msg)
        {
            // 送受信履歴取得用
            string logLine = "";
            // 送受信履歴取得用日時
            DateTime now;
            // 送受信履歴取得用日時
            string sNow;

            // 受信用データバッファ
            GlobalClass1.m_Tcp2Receive = Enumerable.Repeat((byte)0, define.tcpReceiveCharMax).ToArray();

            // TCP送信
            mainForm.comTCP2.ByteSend(msg);

            // ログ記録
            logLine = "";
            now = DateTime.Now;
            sNow = now.ToString();
            // The log shows the bytes as spaced hex. For example, bytes 0x5B, 0x01 and 0x0D are
            // logged as "5B 01 0D".
            string TXString = BitConverter.ToString(msg).Replace("-", " ");
            logLine = sNow + " TCP(" + GlobalClass1.m_PortNo[3] + ")>> " + TXString;
            textBoxConnectLog.Text += logLine;

            // ログ記録終端（改行）
            textBoxConnectLog.Text += "\r\n";
        }

        /// <summary>
        /// 一括接続
        /// Pingは省略している
        /// </summary>
        /// <remarks></remarks>
        public void ConnectAll()
        {
            // UDPポートオープン
            if (GlobalClass1.m_UdpPortOpen == false)
            {
                // Each step runs only if its channel is not already open, and the flag is checked
                // again after the attempt to decide whether to go on.
                UdpPortOpen();
            }

            if (GlobalClass1.m_UdpPortOpen == false)
            {
                return;
            }

            // UDP 接続先検索
            UdpPrintSearch();
            // The search must succeed first, because UdpPcIpSet and the TCP opens read the
            // pcIpAddress, macIpAddress and autoIpAddGet values it leaves behind.
            if (udpErr != 0)
            {
                return;
            }

            // A short 100 ms pause separates the search from the IP-set query on the same UDP
            // channel.
            Thread.Sleep(100);

            // UDPネットワーク環境設定
            UdpPcIpSet();
            if (udpErr != 0)
            {
                return;
            }

            // The UDP channel is closed once the PC address has been set, before the TCP channels
            // are opened.
            Thread.Sleep(100);

            // UDPポートクローズ
            UdpPortClose();


            // TCPポートオープン
            if (GlobalClass1.m_TcpPortOpen == false)
            {
                // The data channel must open before the control channel is tried; a failure here
                // leaves the control channel untouched.
                TcpPortOpen();
            }

            if (GlobalClass1.m_TcpPortOpen == false)
            {
                return;
            }

            // TCPポートオープン
            if (GlobalClass1.m_Tcp2PortOpen == false)
            {
                Tcp2PortOpen();
            }

            if (GlobalClass1.m_Tcp2PortOpen == false)
            {
                return;
            }



            return ;
        }

        /// <summary>
        /// 接続テスト用受信　タイマ
        /// </summary>
        /// <remarks></remarks>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread at the WinForms default interval, since no Interval is set.
            // Each tick takes at most one pending message from comTCP2.
            if (mainForm.comTCP2.onReceived == true)
            {
                // 受信メッセージ
                GlobalClass1.m_Tcp2ReceiveLen = mainForm.comTCP2.rcvMsgLen;

                // 受信データ表示用
                byte[] rcvBytes = new byte[GlobalClass1.m_Tcp2ReceiveLen];
                // RIdataに移す
                Array.Copy(mainForm.comTCP2.rcvBytes, 0, rcvBytes, 0, GlobalClass1.m_Tcp2ReceiveLen);
                // 受信データ計算用
                Array.Copy(mainForm.comTCP2.rcvBytes, 0, GlobalClass1.m_Tcp2Receive, 0, GlobalClass1.m_Tcp2ReceiveLen);
                // 元の受信データ初期化
                mainForm.comTCP2.rcvMsgLen = 0;
                // The length and the flag are cleared only after both copies are made, so the next
                // message is picked up on a later tick.
                mainForm.comTCP2.onReceived = false;

                // 受信データ表示用
                string RXString = BitConverter.ToString(rcvBytes).Replace("-", " ");

                // 送受信履歴取得用日時（受信時刻）
                string sNow = mainForm.comTCP2.nowTime.ToString();

                // ログ記録
                string logLine = sNow + " TCP(" + GlobalClass1.m_PortNo[3] + ")<< " + RXString + "\r\n";
                textBoxConnectLog.Text += logLine;
            }
        }

        /// <summary>
        /// 設定変更
        /// </summary>
        /// <remarks></remarks>
        private void ethernetInfoInit()
        {
            // Resets the search results and the first eight slots of each static array to empty
            // strings. The matching code relies on these being empty rather than null.
            autoIpAddGet = false;
            pcIpAddress = "";
            macIpAddress = "";

            // The bound is fixed at eight slots, matching the eight-adapter cap in the WMI loop.
            for (int i = 0; i <= 7; i++)
            {
                pcAdapter[i] = "";
                pcIpAdd[i] = "";
                macType[i] = "";
                macIpAdd[i] = "";
            }
        }

        /// <summary>
        /// 表示言語切替
        /// </summary>
        /// <remarks></remarks>
        private void languageSet()
        {
            //　一時使用変数

            string text = "";
            // formNo 5 selects this form's entry in m_Language.Form, and selLang selects the
            // column for the current language. The arrays on the shared static language object are
            // reallocated on every construction.
            int lfIndex = 0;  // 記録していく文字を管理

            // フォームの番号（表示順とは関係なく分類ごとにつけていく）
            int formNo = 5;
            // 日本語か英語か決めていく
            int selLang = GlobalClass1.m_Language.SelectLanguage;

            // ボタン
            language.Button = new string[define.languageElementMax];
            // ラベル出力
            language.Label = new string[define.languageElementMax];
            // メッセージボックス
            language.Msg = new string[define.languageElementMax];

            // 初期化
            for (int i = 0; i < define.languageElementMax; i++)
            {
                language.Button[i] = "";
                language.Label[i] = "";
                language.Msg[i] = "";
            }

            // ボタン
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Each button text has its "<LF>" markers replaced by CRLF. For example,
                // "Connect<LF>All" becomes "Connect\r\nAll"; text without markers is copied as is.
                text = GlobalClass1.m_Language.Form[formNo, selLang].Button[i];

                while (true)
                {
                    // ラインフィードを見つける
                    lfIndex = text.IndexOf("<LF>");

                    // ラインフィードが見つからなくなったら終了
                    if (lfIndex <= -1)
                    {
                        break;
                    }

                    // <LF>を改行（CRLF）に置き換え、残りの文字列を処理する
                    language.Button[i] += text.Substring(0, lfIndex);
                    language.Button[i] += "\r\n";
                    // 4 is the length of "<LF>", so the marker itself is dropped and the rest of
                    // the text is processed next.
                    text = text.Remove(0, lfIndex + 4);

                    // temp1が0になったら終了
                    if (text.Length <= 0)
                    {
                        break;
                    }
                }

                // ラインフィードが見つからなくなったら・・・
                if (text.Length > 0)
                {
                    // そのまま記録
                    language.Button[i] += text;
                }

            }

            // 各種ボタン記録
            toolStripButtonLogClear.Text = language.Button[0];
            toolStripButtonLogClear.ToolTipText = language.Button[0];
            toolStripButtonClose.Text = language.Button[1];
            toolStripButtonClose.ToolTipText = language.Button[1];

            終了ToolStripMenuItem.Text = language.Button[10];

            buttonConnectAll.Text = language.Button[20];
            buttonDisconnectAll.Text = language.Button[21];
            buttonUdpConnect.Text = language.Button[22];
            buttonUdpDisconnect.Text = language.Button[23];
            buttonTcpConnect.Text = language.Button[24];
            buttonTcpDisconnect.Text = language.Button[25];
            // Both TCP open/close pairs share the texts in Button slots 24 and 25.
            buttonTcp2Connect.Text = language.Button[24];
            buttonTcp2Disconnect.Text = language.Button[25];

            buttonUdpPrintSearch.Text = language.Button[26];
            buttonUdpPcIpSet.Text = language.Button[27];
            buttonConnectTestFileSel.Text = language.Button[28];
            buttonConnectTestGfileSend.Text = language.Button[29];
            buttonTcpDataFreeSend.Text = language.Button[30];
            buttonTcpDataMdlFreeSend.Text = language.Button[31];



            // ラベル出力
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Label texts are copied without "<LF>" conversion, unlike the button and message
                // texts.
                language.Label[i] = GlobalClass1.m_Language.Form[formNo, selLang].Label[i];
            }
            // 各ラベル記録
            Text = language.Label[0];
            groupBoxStatus.Text = language.Label[1];
            groupBoxConnectInfo.Text = language.Label[2];
            groupBoxConnectLog.Text = language.Label[3];
            groupBoxConnectTest.Text = language.Label[4];
            groupBoxConnectTestStatus.Text = language.Label[5];
            groupBoxConnectTestBtn.Text = language.Label[6];
            groupBoxConnectTestFileText.Text = language.Label[7];
            labelConnectStatus.Text = language.Label[8];
            labelConnectPcIp.Text = language.Label[9];
            labelConnectMacIp.Text = language.Label[10];
            labelConnectPort1.Text = language.Label[11];
            labelConnectPort2.Text = language.Label[12];
            labelConnectPort3.Text = language.Label[13];
            labelConnectPort4.Text = language.Label[14];
            labelTcpDataPort.Text = language.Label[15];
            labelTcpCommandPort.Text = language.Label[16];
            labelConnectTestFree.Text = language.Label[17];
            labelConnectTestMdlFree.Text = language.Label[18];
            labelConnectTestMdlFree2.Text = language.Label[19];
            labelConnectTestMdlFree3.Text = language.Label[20];
            labelConnectTestFileName.Text = language.Label[21];

            // 言語毎メッセージ出力
            for (int i = 0; i < define.languageElementMax; i++)
            {
                text = GlobalClass1.m_Language.Form[formNo, selLang].Msg[i];

                while (true)
                {
                    // 改行を見つける
                    lfIndex = text.IndexOf("<LF>");

                    // 改行が見つからなくなったら終了
                    if (lfIndex <= -1)
                    {
                        break;
                    }

                    // <LF>を改行（CRLF）に置き換え、残りの文字列を処理する
                    language.Msg[i] += text.Substring(0, lfIndex);
                    language.Msg[i] += "\r\n";
                    text = text.Remove(0, lfIndex + 4);

                    // Temp1が0になったら終了
                    if (text.Length <= 0)
                    {
                        break;
                    }
                }
                // ラインフィードが見つからなくなったら・・・
                if (text.Length > 0)
                {
                    // そのまま記録
                    language.Msg[i] += text;
                }
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so disposing it here disposes the timer with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 作成

        /// <summary>
        ///フォーム毎の初期化
        /// </summary>
        private void InitializeComponent()
        {

            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxConnectLog = new System.Windows.Forms.GroupBox();
            this.textBoxConnectLog = new System.Windows.Forms.TextBox();
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.buttonDisconnectAll = new System.Windows.Forms.Button();
            this.labelConnectStatus = new System.Windows.Forms.Label();
            this.textBoxConnectStatus = new System.Windows.Forms.TextBox();
            this.buttonConnectAll = new System.Windows.Forms.Button();
            this.groupBoxConnectTest = new System.Windows.Forms.GroupBox();
            this.groupBoxConnectTestBtn = new System.Windows.Forms.GroupBox();
            this.labelConnectTestMdlFree3 = new System.Windows.Forms.Label();
            this.labelConnectTestMdlFree2 = new System.Windows.Forms.Label();
            this.buttonTcpDataMdlFreeSend = new System.Windows.Forms.Button();
            this.textBoxTestMdlData = new System.Windows.Forms.TextBox();
            this.labelConnectTestMdlFree = new System.Windows.Forms.Label();
            this.buttonUdpPrintSearch = new System.Windows.Forms.Button();
            this.buttonUdpPcIpSet = new System.Windows.Forms.Button();
            this.buttonTcpDataFreeSend = new System.Windows.Forms.Button();
            this.buttonConnectTestGfileSend = new System.Windows.Forms.Button();
            this.textBoxTestData = new System.Windows.Forms.TextBox();
            this.buttonConnectTestFileSel = new System.Windows.Forms.Button();
            this.labelConnectTestFree = new System.Windows.Forms.Label();
            this.groupBoxConnectTestStatus = new System.Windows.Forms.GroupBox();
            this.labelTcpCommandPort = new System.Windows.Forms.Label();
            this.labelTcpDataPort = new System.Windows.Forms.Label();
            this.textBoxTcp2ConnectStatus = new System.Windows.Forms.TextBox();
            this.buttonTcp2Disconnect = new System.Windows.Forms.Button();
            this.buttonTcp2Connect = new System.Windows.Forms.Button();
            this.textBoxTcpConnectStatus = new System.Windows.Forms.TextBox();
            this.buttonTcpDisconnect = new System.Windows.Forms.Button();
            this.buttonTcpConnect = new System.Windows.Forms.Button();
            this.textBoxUdpConnectStatus = new System.Windows.Forms.TextBox();
            this.buttonUdpDisconnect = new System.Windows.Forms.Button();
            this.buttonUdpConnect = new System.Windows.Forms.Button();
            this.groupBoxConnectTestFileText = new System.Windows.Forms.GroupBox();
            this.textBoxConnectFileContent = new System.Windows.Forms.TextBox();
            this.textBoxConnectTestFileName = new System.Windows.Forms.TextBox();
            this.labelConnectTestFileName = new System.Windows.Forms.Label();
            this.groupBoxConnectInfo = new System.Windows.Forms.GroupBox();
            this.textBoxPort4 = new System.Windows.Forms.TextBox();
            this.labelConnectPort4 = new System.Windows.Forms.Label();
            this.textBoxPort3 = new System.Windows.Forms.TextBox();
            this.labelConnectPort3 = new System.Windows.Forms.Label();
            this.textBoxPort2 = new System.Windows.Forms.TextBox();
            this.labelConnectPort2 = new System.Windows.Forms.Label();
            this.textBoxPort1 = new System.Windows.Forms.TextBox();
            this.labelConnectPort1 = new System.Windows.Forms.Label();
            this.textBoxMacIpAdd = new System.Windows.Forms.TextBox();
            this.labelConnectMacIp = new System.Windows.Forms.Label();
            this.textBoxPcIpAdd = new System.Windows.Forms.TextBox();
            this.labelConnectPcIp = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLogClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogConnectGfile = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.groupBoxConnectLog.SuspendLayout();
            this.groupBoxStatus.SuspendLayout();
            this.groupBoxConnectTest.SuspendLayout();
            this.groupBoxConnectTestBtn.SuspendLayout();
            this.groupBoxConnectTestStatus.SuspendLayout();
            this.groupBoxConnectTestFileText.SuspendLayout();
            this.groupBoxConnectInfo.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.groupBoxConnectLog);
            this.panel1.Controls.Add(this.groupBoxStatus);
            this.panel1.Controls.Add(this.groupBoxConnectTest);
            this.panel1.Controls.Add(this.groupBoxConnectInfo);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(880, 601);
            this.panel1.TabIndex = 1;
            // 
            // groupBoxConnectLog
            // 
            this.groupBoxConnectLog.Controls.Add(this.textBoxConnectLog);
            this.groupBoxConnectLog.Location = new System.Drawing.Point(290, 63);
            this.groupBoxConnectLog.Name = "groupBoxConnectLog";
            this.groupBoxConnectLog.Size = new System.Drawing.Size(578, 257);
            this.groupBoxConnectLog.TabIndex = 6;
            this.groupBoxConnectLog.TabStop = false;
            this.groupBoxConnectLog.Text = "通信履歴（ログ）";
            // 
            // textBoxConnectLog
            // 
            this.textBoxConnectLog.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxConnectLog.Location = new System.Drawing.Point(6, 18);
            this.textBoxConnectLog.Multiline = true;
            this.textBoxConnectLog.Name = "textBoxConnectLog";
            this.textBoxConnectLog.ReadOnly = true;
            this.textBoxConnectLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxConnectLog.Size = new System.Drawing.Size(560, 233);
            this.textBoxConnectLog.TabIndex = 0;
            this.textBoxConnectLog.TabStop = false;
            this.textBoxConnectLog.WordWrap = false;
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.buttonDisconnectAll);
            this.groupBoxStatus.Controls.Add(this.labelConnectStatus);
            this.groupBoxStatus.Controls.Add(this.textBoxConnectStatus);
            this.groupBoxStatus.Controls.Add(this.buttonConnectAll);
            this.groupBoxStatus.Location = new System.Drawing.Point(12, 63);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(140, 257);
            this.groupBoxStatus.TabIndex = 5;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "接続テスト・状態";
            // 
            // buttonDisconnectAll
            // 
            this.buttonDisconnectAll.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonDisconnectAll.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDisconnectAll.Location = new System.Drawing.Point(6, 132);
            this.buttonDisconnectAll.Name = "buttonDisconnectAll";
            this.buttonDisconnectAll.Size = new System.Drawing.Size(126, 59);
            this.buttonDisconnectAll.TabIndex = 11;
            this.buttonDisconnectAll.Text = "切　断";
            this.buttonDisconnectAll.UseVisualStyleBackColor = false;
            this.buttonDisconnectAll.Click += new System.EventHandler(this.buttonDisconnectAll_Click);
            // 
            // labelConnectStatus
            // 
            this.labelConnectStatus.AutoSize = true;
            this.labelConnectStatus.Location = new System.Drawing.Point(8, 21);
            this.labelConnectStatus.Name = "labelConnectStatus";
            this.labelConnectStatus.Size = new System.Drawing.Size(50, 12);
            this.labelConnectStatus.TabIndex = 10;
            this.labelConnectStatus.Text = "ステータス";
            // 
            // textBoxConnectStatus
            // 
            this.textBoxConnectStatus.BackColor = System.Drawing.Color.Lime;
            this.textBoxConnectStatus.Location = new System.Drawing.Point(8, 36);
            this.textBoxConnectStatus.Name = "textBoxConnectStatus";
            this.textBoxConnectStatus.ReadOnly = true;
            this.textBoxConnectStatus.Size = new System.Drawing.Size(124, 19);
            this.textBoxConnectStatus.TabIndex = 6;
            this.textBoxConnectStatus.TabStop = false;
            this.textBoxConnectStatus.Text = "CONNECTING";
            this.textBoxConnectStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonConnectAll
            // 
            this.buttonConnectAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonConnectAll.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonConnectAll.Location = new System.Drawing.Point(6, 61);
            this.buttonConnectAll.Name = "buttonConnectAll";
            this.buttonConnectAll.Size = new System.Drawing.Size(126, 59);
            this.buttonConnectAll.TabIndex = 0;
            this.buttonConnectAll.Text = "接　続";
            this.buttonConnectAll.UseVisualStyleBackColor = false;
            this.buttonConnectAll.Click += new System.EventHandler(this.buttonConnectAll_Click);
            // 
            // groupBoxConnectTest
            // 
            this.groupBoxConnectTest.Controls.Add(this.groupBoxConnectTestBtn);
            this.groupBoxConnectTest.Controls.Add(this.groupBoxConnectTestStatus);
            this.groupBoxConnectTest.Controls.Add(this.groupBoxConnectTestFileText);
            this.groupBoxConnectTest.Location = new System.Drawing.Point(12, 326);
            this.groupBoxConnectTest.Name = "groupBoxConnectTest";
            this.groupBoxConnectTest.Size = new System.Drawing.Size(856, 271);
            this.groupBoxConnectTest.TabIndex = 4;
            this.groupBoxConnectTest.TabStop = false;
            this.groupBoxConnectTest.Text = "個別接続テスト";
            // 
            // groupBoxConnectTestBtn
            // 
            this.groupBoxConnectTestBtn.Controls.Add(this.labelConnectTestMdlFree3);
            this.groupBoxConnectTestBtn.Controls.Add(this.labelConnectTestMdlFree2);
            this.groupBoxConnectTestBtn.Controls.Add(this.buttonTcpDataMdlFreeSend);
            this.groupBoxConnectTestBtn.Controls.Add(this.textBoxTestMdlData);
            this.groupBoxConnectTestBtn.Controls.Add(this.labelConnectTestMdlFree);
            this.groupBoxConnectTestBtn.Controls.Add(this.buttonUdpPrintSearch);
            this.groupBoxConnectTestBtn.Controls.Add(this.buttonUdpPcIpSet);
            this.groupBoxConnectTestBtn.Controls.Add(this.buttonTcpDataFreeSend);
            this.groupBoxConnectTestBtn.Controls.Add(this.buttonConnectTestGfileSend);
            this.groupBoxConnectTestBtn.Controls.Add(this.textBoxTestData);
            this.groupBoxConnectTestBtn.Controls.Add(this.buttonConnectTestFileSel);
            this.groupBoxConnectTestBtn.Controls.Add(this.labelConnectTestFree);
            this.groupBoxConnectTestBtn.Location = new System.Drawing.Point(194, 18);
            this.groupBoxConnectTestBtn.Name = "groupBoxConnectTestBtn";
            this.groupBoxConnectTestBtn.Size = new System.Drawing.Size(324, 247);
            this.groupBoxConnectTestBtn.TabIndex = 18;
            this.groupBoxConnectTestBtn.TabStop = false;
            this.groupBoxConnectTestBtn.Text = "操作";
            // 
            // labelConnectTestMdlFree3
            // 
            this.labelConnectTestMdlFree3.AutoSize = true;
            this.labelConnectTestMdlFree3.Location = new System.Drawing.Point(6, 178);
            this.labelConnectTestMdlFree3.Name = "labelConnectTestMdlFree3";
            this.labelConnectTestMdlFree3.Size = new System.Drawing.Size(118, 12);
            this.labelConnectTestMdlFree3.TabIndex = 16;
            this.labelConnectTestMdlFree3.Text = "例：5B 01 01 49 00 4F";
            // 
            // labelConnectTestMdlFree2
            // 
            this.labelConnectTestMdlFree2.AutoSize = true;
            this.labelConnectTestMdlFree2.Location = new System.Drawing.Point(6, 163);
            this.labelConnectTestMdlFree2.Name = "labelConnectTestMdlFree2";
            this.labelConnectTestMdlFree2.Size = new System.Drawing.Size(225, 12);
            this.labelConnectTestMdlFree2.TabIndex = 15;
            this.labelConnectTestMdlFree2.Text = "※チェックサム値不要、スペースで区切って入力";
            // 
            // buttonTcpDataMdlFreeSend
            // 
            this.buttonTcpDataMdlFreeSend.Location = new System.Drawing.Point(151, 218);
            this.buttonTcpDataMdlFreeSend.Name = "buttonTcpDataMdlFreeSend";
            this.buttonTcpDataMdlFreeSend.Size = new System.Drawing.Size(130, 23);
            this.buttonTcpDataMdlFreeSend.TabIndex = 12;
            this.buttonTcpDataMdlFreeSend.TabStop = false;
            this.buttonTcpDataMdlFreeSend.Text = "MDL Send (TCP)";
            this.buttonTcpDataMdlFreeSend.UseVisualStyleBackColor = true;
            this.buttonTcpDataMdlFreeSend.Click += new System.EventHandler(this.buttonTcpDataMdlFreeSend_Click);
            // 
            // textBoxTestMdlData
            // 
            this.textBoxTestMdlData.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxTestMdlData.Location = new System.Drawing.Point(6, 193);
            this.textBoxTestMdlData.Name = "textBoxTestMdlData";
            this.textBoxTestMdlData.Size = new System.Drawing.Size(312, 19);
            this.textBoxTestMdlData.TabIndex = 13;
            this.textBoxTestMdlData.TabStop = false;
            // 
            // labelConnectTestMdlFree
            // 
            this.labelConnectTestMdlFree.AutoSize = true;
            this.labelConnectTestMdlFree.Location = new System.Drawing.Point(6, 148);
            this.labelConnectTestMdlFree.Name = "labelConnectTestMdlFree";
            this.labelConnectTestMdlFree.Size = new System.Drawing.Size(145, 12);
            this.labelConnectTestMdlFree.TabIndex = 14;
            this.labelConnectTestMdlFree.Text = "任意BINコード（MDLコマンド）";
            // 
            // buttonUdpPrintSearch
            // 
            this.buttonUdpPrintSearch.Location = new System.Drawing.Point(6, 16);
            this.buttonUdpPrintSearch.Name = "buttonUdpPrintSearch";
            this.buttonUdpPrintSearch.Size = new System.Drawing.Size(130, 23);
            this.buttonUdpPrintSearch.TabIndex = 0;
            this.buttonUdpPrintSearch.TabStop = false;
            this.buttonUdpPrintSearch.Text = "UPD 接続先検索";
            this.buttonUdpPrintSearch.UseVisualStyleBackColor = true;
            this.buttonUdpPrintSearch.Click += new System.EventHandler(this.buttonUdpPrintSearch_Click);
            // 
            // buttonUdpPcIpSet
            // 
            this.buttonUdpPcIpSet.Location = new System.Drawing.Point(151, 16);
            this.buttonUdpPcIpSet.Name = "buttonUdpPcIpSet";
            this.buttonUdpPcIpSet.Size = new System.Drawing.Size(130, 23);
            this.buttonUdpPcIpSet.TabIndex = 0;
            this.buttonUdpPcIpSet.TabStop = false;
            this.buttonUdpPcIpSet.Text = "UPD PC-IP SET";
            this.buttonUdpPcIpSet.UseVisualStyleBackColor = true;
            this.buttonUdpPcIpSet.Click += new System.EventHandler(this.buttonUdpPcIpSet_Click);
            // 
            // buttonTcpDataFreeSend
            // 
            this.buttonTcpDataFreeSend.Location = new System.Drawing.Point(151, 119);
            this.buttonTcpDataFreeSend.Name = "buttonTcpDataFreeSend";
            this.buttonTcpDataFreeSend.Size = new System.Drawing.Size(130, 23);
            this.buttonTcpDataFreeSend.TabIndex = 0;
            this.buttonTcpDataFreeSend.TabStop = false;
            this.buttonTcpDataFreeSend.Text = "Data Send (TCP)";
            this.buttonTcpDataFreeSend.UseVisualStyleBackColor = true;
            this.buttonTcpDataFreeSend.Click += new System.EventHandler(this.buttonTcpDataFreeSend_Click);
            // 
            // buttonConnectTestGfileSend
            // 
            this.buttonConnectTestGfileSend.Location = new System.Drawing.Point(151, 47);
            this.buttonConnectTestGfileSend.Name = "buttonConnectTestGfileSend";
            this.buttonConnectTestGfileSend.Size = new System.Drawing.Size(130, 23);
            this.buttonConnectTestGfileSend.TabIndex = 0;
            this.buttonConnectTestGfileSend.TabStop = false;
            this.buttonConnectTestGfileSend.Text = "File Data Send";
            this.buttonConnectTestGfileSend.UseVisualStyleBackColor = true;
            this.buttonConnectTestGfileSend.Click += new System.EventHandler(this.buttonConnectTestGfileSend_Click);
            // 
            // textBoxTestData
            // 
            this.textBoxTestData.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxTestData.Location = new System.Drawing.Point(6, 94);
            this.textBoxTestData.MaxLength = 127;
            this.textBoxTestData.Name = "textBoxTestData";
            this.textBoxTestData.Size = new System.Drawing.Size(312, 19);
            this.textBoxTestData.TabIndex = 3;
            this.textBoxTestData.TabStop = false;
            // 
            // buttonConnectTestFileSel
            // 
            this.buttonConnectTestFileSel.Location = new System.Drawing.Point(6, 47);
            this.buttonConnectTestFileSel.Name = "buttonConnectTestFileSel";
            this.buttonConnectTestFileSel.Size = new System.Drawing.Size(130, 23);
            this.buttonConnectTestFileSel.TabIndex = 0;
            this.buttonConnectTestFileSel.TabStop = false;
            this.buttonConnectTestFileSel.Text = "FileOpen";
            this.buttonConnectTestFileSel.UseVisualStyleBackColor = true;
            this.buttonConnectTestFileSel.Click += new System.EventHandler(this.buttonConnectTestFileSel_Click);
            // 
            // labelConnectTestFree
            // 
            this.labelConnectTestFree.AutoSize = true;
            this.labelConnectTestFree.Location = new System.Drawing.Point(6, 79);
            this.labelConnectTestFree.Name = "labelConnectTestFree";
            this.labelConnectTestFree.Size = new System.Drawing.Size(101, 12);
            this.labelConnectTestFree.TabIndex = 11;
            this.labelConnectTestFree.Text = "任意文字列（Data）";
            // 
            // groupBoxConnectTestStatus
            // 
            this.groupBoxConnectTestStatus.Controls.Add(this.labelTcpCommandPort);
            this.groupBoxConnectTestStatus.Controls.Add(this.labelTcpDataPort);
            this.groupBoxConnectTestStatus.Controls.Add(this.textBoxTcp2ConnectStatus);
            this.groupBoxConnectTestStatus.Controls.Add(this.buttonTcp2Disconnect);
            this.groupBoxConnectTestStatus.Controls.Add(this.buttonTcp2Connect);
            this.groupBoxConnectTestStatus.Controls.Add(this.textBoxTcpConnectStatus);
            this.groupBoxConnectTestStatus.Controls.Add(this.buttonTcpDisconnect);
            this.groupBoxConnectTestStatus.Controls.Add(this.buttonTcpConnect);
            this.groupBoxConnectTestStatus.Controls.Add(this.textBoxUdpConnectStatus);
            this.groupBoxConnectTestStatus.Controls.Add(this.buttonUdpDisconnect);
            this.groupBoxConnectTestStatus.Controls.Add(this.buttonUdpConnect);
            this.groupBoxConnectTestStatus.Location = new System.Drawing.Point(6, 18);
            this.groupBoxConnectTestStatus.Name = "groupBoxConnectTestStatus";
            this.groupBoxConnectTestStatus.Size = new System.Drawing.Size(182, 247);
            this.groupBoxConnectTestStatus.TabIndex = 17;
            this.groupBoxConnectTestStatus.TabStop = false;
            this.groupBoxConnectTestStatus.Text = "ポートステータス";
            // 
            // labelTcpCommandPort
            // 
            this.labelTcpCommandPort.AutoSize = true;
            this.labelTcpCommandPort.Location = new System.Drawing.Point(100, 133);
            this.labelTcpCommandPort.Name = "labelTcpCommandPort";
            this.labelTcpCommandPort.Size = new System.Drawing.Size(68, 12);
            this.labelTcpCommandPort.TabIndex = 19;
            this.labelTcpCommandPort.Text = "コマンドポート";
            // 
            // labelTcpDataPort
            // 
            this.labelTcpDataPort.AutoSize = true;
            this.labelTcpDataPort.Location = new System.Drawing.Point(15, 133);
            this.labelTcpDataPort.Name = "labelTcpDataPort";
            this.labelTcpDataPort.Size = new System.Drawing.Size(61, 12);
            this.labelTcpDataPort.TabIndex = 18;
            this.labelTcpDataPort.Text = "データポート";
            // 
            // textBoxTcp2ConnectStatus
            // 
            this.textBoxTcp2ConnectStatus.BackColor = System.Drawing.Color.Lime;
            this.textBoxTcp2ConnectStatus.Location = new System.Drawing.Point(93, 148);
            this.textBoxTcp2ConnectStatus.Name = "textBoxTcp2ConnectStatus";
            this.textBoxTcp2ConnectStatus.ReadOnly = true;
            this.textBoxTcp2ConnectStatus.Size = new System.Drawing.Size(83, 19);
            this.textBoxTcp2ConnectStatus.TabIndex = 17;
            this.textBoxTcp2ConnectStatus.TabStop = false;
            this.textBoxTcp2ConnectStatus.Text = "TCP OPEN";
            this.textBoxTcp2ConnectStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonTcp2Disconnect
            // 
            this.buttonTcp2Disconnect.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonTcp2Disconnect.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTcp2Disconnect.Location = new System.Drawing.Point(93, 207);
            this.buttonTcp2Disconnect.Name = "buttonTcp2Disconnect";
            this.buttonTcp2Disconnect.Size = new System.Drawing.Size(83, 26);
            this.buttonTcp2Disconnect.TabIndex = 16;
            this.buttonTcp2Disconnect.TabStop = false;
            this.buttonTcp2Disconnect.Text = "TCP CLOSE";
            this.buttonTcp2Disconnect.UseVisualStyleBackColor = false;
            this.buttonTcp2Disconnect.Click += new System.EventHandler(this.buttonTcp2Disconnect_Click);
            // 
            // buttonTcp2Connect
            // 
            this.buttonTcp2Connect.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonTcp2Connect.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTcp2Connect.Location = new System.Drawing.Point(93, 173);
            this.buttonTcp2Connect.Name = "buttonTcp2Connect";
            this.buttonTcp2Connect.Size = new System.Drawing.Size(83, 27);
            this.buttonTcp2Connect.TabIndex = 15;
            this.buttonTcp2Connect.TabStop = false;
            this.buttonTcp2Connect.Text = "TCP OPEN";
            this.buttonTcp2Connect.UseVisualStyleBackColor = false;
            this.buttonTcp2Connect.Click += new System.EventHandler(this.buttonTcp2Connect_Click);
            // 
            // textBoxTcpConnectStatus
            // 
            this.textBoxTcpConnectStatus.BackColor = System.Drawing.Color.Lime;
            this.textBoxTcpConnectStatus.Location = new System.Drawing.Point(8, 148);
            this.textBoxTcpConnectStatus.Name = "textBoxTcpConnectStatus";
            this.textBoxTcpConnectStatus.ReadOnly = true;
            this.textBoxTcpConnectStatus.Size = new System.Drawing.Size(83, 19);
            this.textBoxTcpConnectStatus.TabIndex = 14;
            this.textBoxTcpConnectStatus.TabStop = false;
            this.textBoxTcpConnectStatus.Text = "TCP OPEN";
            this.textBoxTcpConnectStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonTcpDisconnect
            // 
            this.buttonTcpDisconnect.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonTcpDisconnect.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTcpDisconnect.Location = new System.Drawing.Point(8, 207);
            this.buttonTcpDisconnect.Name = "buttonTcpDisconnect";
            this.buttonTcpDisconnect.Size = new System.Drawing.Size(83, 26);
            this.buttonTcpDisconnect.TabIndex = 13;
            this.buttonTcpDisconnect.TabStop = false;
            this.buttonTcpDisconnect.Text = "TCP CLOSE";
            this.buttonTcpDisconnect.UseVisualStyleBackColor = false;
            this.buttonTcpDisconnect.Click += new System.EventHandler(this.buttonTcpDisconnect_Click);
            // 
            // buttonTcpConnect
            // 
            this.buttonTcpConnect.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonTcpConnect.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTcpConnect.Location = new System.Drawing.Point(8, 173);
            this.buttonTcpConnect.Name = "buttonTcpConnect";
            this.buttonTcpConnect.Size = new System.Drawing.Size(83, 27);
            this.buttonTcpConnect.TabIndex = 12;
            this.buttonTcpConnect.TabStop = false;
            this.buttonTcpConnect.Text = "TCP OPEN";
            this.buttonTcpConnect.UseVisualStyleBackColor = false;
            this.buttonTcpConnect.Click += new System.EventHandler(this.buttonTcpConnect_Click);
            // 
            // textBoxUdpConnectStatus
            // 
            this.textBoxUdpConnectStatus.BackColor = System.Drawing.Color.Lime;
            this.textBoxUdpConnectStatus.Location = new System.Drawing.Point(8, 18);
            this.textBoxUdpConnectStatus.Name = "textBoxUdpConnectStatus";
            this.textBoxUdpConnectStatus.ReadOnly = true;
            this.textBoxUdpConnectStatus.Size = new System.Drawing.Size(83, 19);
            this.textBoxUdpConnectStatus.TabIndex = 11;
            this.textBoxUdpConnectStatus.TabStop = false;
            this.textBoxUdpConnectStatus.Text = "UDP OPEN";
            this.textBoxUdpConnectStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonUdpDisconnect
            // 
            this.buttonUdpDisconnect.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonUdpDisconnect.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUdpDisconnect.Location = new System.Drawing.Point(8, 77);
            this.buttonUdpDisconnect.Name = "buttonUdpDisconnect";
            this.buttonUdpDisconnect.Size = new System.Drawing.Size(83, 26);
            this.buttonUdpDisconnect.TabIndex = 2;
            this.buttonUdpDisconnect.TabStop = false;
            this.buttonUdpDisconnect.Text = "UDP CLOSE";
            this.buttonUdpDisconnect.UseVisualStyleBackColor = false;
            this.buttonUdpDisconnect.Click += new System.EventHandler(this.buttonUdpDisconnect_Click);
            // 
            // buttonUdpConnect
            // 
            this.buttonUdpConnect.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonUdpConnect.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUdpConnect.Location = new System.Drawing.Point(8, 43);
            this.buttonUdpConnect.Name = "buttonUdpConnect";
            this.buttonUdpConnect.Size = new System.Drawing.Size(83, 27);
            this.buttonUdpConnect.TabIndex = 1;
            this.buttonUdpConnect.TabStop = false;
            this.buttonUdpConnect.Text = "UDP OPEN";
            this.buttonUdpConnect.UseVisualStyleBackColor = false;
            this.buttonUdpConnect.Click += new System.EventHandler(this.buttonUdpConnect_Click);
            // 
            // groupBoxConnectTestFileText
            // 
            this.groupBoxConnectTestFileText.Controls.Add(this.textBoxConnectFileContent);
            this.groupBoxConnectTestFileText.Controls.Add(this.textBoxConnectTestFileName);
            this.groupBoxConnectTestFileText.Controls.Add(this.labelConnectTestFileName);
            this.groupBoxConnectTestFileText.Location = new System.Drawing.Point(524, 18);
            this.groupBoxConnectTestFileText.Name = "groupBoxConnectTestFileText";
            this.groupBoxConnectTestFileText.Size = new System.Drawing.Size(326, 247);
            this.groupBoxConnectTestFileText.TabIndex = 16;
            this.groupBoxConnectTestFileText.TabStop = false;
            this.groupBoxConnectTestFileText.Text = "選択ファイル内容";
            // 
            // textBoxConnectFileContent
            // 
            this.textBoxConnectFileContent.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxConnectFileContent.Location = new System.Drawing.Point(6, 62);
            this.textBoxConnectFileContent.Multiline = true;
            this.textBoxConnectFileContent.Name = "textBoxConnectFileContent";
            this.textBoxConnectFileContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxConnectFileContent.Size = new System.Drawing.Size(313, 179);
            this.textBoxConnectFileContent.TabIndex = 0;
            this.textBoxConnectFileContent.TabStop = false;
            this.textBoxConnectFileContent.WordWrap = false;
            // 
            // textBoxConnectTestFileName
            // 
            this.textBoxConnectTestFileName.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxConnectTestFileName.Location = new System.Drawing.Point(6, 37);
            this.textBoxConnectTestFileName.Name = "textBoxConnectTestFileName";
            this.textBoxConnectTestFileName.ReadOnly = true;
            this.textBoxConnectTestFileName.Size = new System.Drawing.Size(313, 19);
            this.textBoxConnectTestFileName.TabIndex = 13;
            this.textBoxConnectTestFileName.TabStop = false;
            // 
            // labelConnectTestFileName
            // 
            this.labelConnectTestFileName.AutoSize = true;
            this.labelConnectTestFileName.Location = new System.Drawing.Point(4, 22);
            this.labelConnectTestFileName.Name = "labelConnectTestFileName";
            this.labelConnectTestFileName.Size = new System.Drawing.Size(75, 12);
            this.labelConnectTestFileName.TabIndex = 12;
            this.labelConnectTestFileName.Text = "選択ファイル名";
            // 
            // groupBoxConnectInfo
            // 
            this.groupBoxConnectInfo.Controls.Add(this.textBoxPort4);
            this.groupBoxConnectInfo.Controls.Add(this.labelConnectPort4);
            this.groupBoxConnectInfo.Controls.Add(this.textBoxPort3);
            this.groupBoxConnectInfo.Controls.Add(this.labelConnectPort3);
            this.groupBoxConnectInfo.Controls.Add(this.textBoxPort2);
            this.groupBoxConnectInfo.Controls.Add(this.labelConnectPort2);
            this.groupBoxConnectInfo.Controls.Add(this.textBoxPort1);
            this.groupBoxConnectInfo.Controls.Add(this.labelConnectPort1);
            this.groupBoxConnectInfo.Controls.Add(this.textBoxMacIpAdd);
            this.groupBoxConnectInfo.Controls.Add(this.labelConnectMacIp);
            this.groupBoxConnectInfo.Controls.Add(this.textBoxPcIpAdd);
            this.groupBoxConnectInfo.Controls.Add(this.labelConnectPcIp);
            this.groupBoxConnectInfo.Location = new System.Drawing.Point(158, 63);
            this.groupBoxConnectInfo.Name = "groupBoxConnectInfo";
            this.groupBoxConnectInfo.Size = new System.Drawing.Size(126, 257);
            this.groupBoxConnectInfo.TabIndex = 2;
            this.groupBoxConnectInfo.TabStop = false;
            this.groupBoxConnectInfo.Text = "通信設定状態";
            // 
            // textBoxPort4
            // 
            this.textBoxPort4.BackColor = System.Drawing.Color.LightYellow;
            this.textBoxPort4.Location = new System.Drawing.Point(8, 221);
            this.textBoxPort4.Name = "textBoxPort4";
            this.textBoxPort4.ReadOnly = true;
            this.textBoxPort4.Size = new System.Drawing.Size(105, 19);
            this.textBoxPort4.TabIndex = 12;
            this.textBoxPort4.TabStop = false;
            this.textBoxPort4.Text = "11111";
            this.textBoxPort4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelConnectPort4
            // 
            this.labelConnectPort4.AutoSize = true;
            this.labelConnectPort4.Location = new System.Drawing.Point(6, 206);
            this.labelConnectPort4.Name = "labelConnectPort4";
            this.labelConnectPort4.Size = new System.Drawing.Size(97, 12);
            this.labelConnectPort4.TabIndex = 11;
            this.labelConnectPort4.Text = "COMMAND PORT";
            // 
            // textBoxPort3
            // 
            this.textBoxPort3.BackColor = System.Drawing.Color.LightYellow;
            this.textBoxPort3.Location = new System.Drawing.Point(8, 184);
            this.textBoxPort3.Name = "textBoxPort3";
            this.textBoxPort3.ReadOnly = true;
            this.textBoxPort3.Size = new System.Drawing.Size(105, 19);
            this.textBoxPort3.TabIndex = 10;
            this.textBoxPort3.TabStop = false;
            this.textBoxPort3.Text = "11111";
            this.textBoxPort3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelConnectPort3
            // 
            this.labelConnectPort3.AutoSize = true;
            this.labelConnectPort3.Location = new System.Drawing.Point(6, 169);
            this.labelConnectPort3.Name = "labelConnectPort3";
            this.labelConnectPort3.Size = new System.Drawing.Size(92, 12);
            this.labelConnectPort3.TabIndex = 9;
            this.labelConnectPort3.Text = "CONTROL PORT";
            // 
            // textBoxPort2
            // 
            this.textBoxPort2.BackColor = System.Drawing.Color.LightYellow;
            this.textBoxPort2.Location = new System.Drawing.Point(8, 147);
            this.textBoxPort2.Name = "textBoxPort2";
            this.textBoxPort2.ReadOnly = true;
            this.textBoxPort2.Size = new System.Drawing.Size(105, 19);
            this.textBoxPort2.TabIndex = 8;
            this.textBoxPort2.TabStop = false;
            this.textBoxPort2.Text = "11111";
            this.textBoxPort2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelConnectPort2
            // 
            this.labelConnectPort2.AutoSize = true;
            this.labelConnectPort2.Location = new System.Drawing.Point(6, 132);
            this.labelConnectPort2.Name = "labelConnectPort2";
            this.labelConnectPort2.Size = new System.Drawing.Size(83, 12);
            this.labelConnectPort2.TabIndex = 7;
            this.labelConnectPort2.Text = "STATUS PORT";
            // 
            // textBoxPort1
            // 
            this.textBoxPort1.BackColor = System.Drawing.Color.LightYellow;
            this.textBoxPort1.Location = new System.Drawing.Point(8, 110);
            this.textBoxPort1.Name = "textBoxPort1";
            this.textBoxPort1.ReadOnly = true;
            this.textBoxPort1.Size = new System.Drawing.Size(105, 19);
            this.textBoxPort1.TabIndex = 6;
            this.textBoxPort1.TabStop = false;
            this.textBoxPort1.Text = "11111";
            this.textBoxPort1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelConnectPort1
            // 
            this.labelConnectPort1.AutoSize = true;
            this.labelConnectPort1.Location = new System.Drawing.Point(6, 95);
            this.labelConnectPort1.Name = "labelConnectPort1";
            this.labelConnectPort1.Size = new System.Drawing.Size(70, 12);
            this.labelConnectPort1.TabIndex = 5;
            this.labelConnectPort1.Text = "DATA PORT";
            // 
            // textBoxMacIpAdd
            // 
            this.textBoxMacIpAdd.BackColor = System.Drawing.Color.LightPink;
            this.textBoxMacIpAdd.Location = new System.Drawing.Point(8, 73);
            this.textBoxMacIpAdd.Name = "textBoxMacIpAdd";
            this.textBoxMacIpAdd.ReadOnly = true;
            this.textBoxMacIpAdd.Size = new System.Drawing.Size(105, 19);
            this.textBoxMacIpAdd.TabIndex = 4;
            this.textBoxMacIpAdd.TabStop = false;
            this.textBoxMacIpAdd.Text = "192.168.1.2";
            this.textBoxMacIpAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelConnectMacIp
            // 
            this.labelConnectMacIp.AutoSize = true;
            this.labelConnectMacIp.Location = new System.Drawing.Point(6, 58);
            this.labelConnectMacIp.Name = "labelConnectMacIp";
            this.labelConnectMacIp.Size = new System.Drawing.Size(103, 12);
            this.labelConnectMacIp.TabIndex = 3;
            this.labelConnectMacIp.Text = "MAC. IP ADDRESS";
            // 
            // textBoxPcIpAdd
            // 
            this.textBoxPcIpAdd.BackColor = System.Drawing.Color.LightGreen;
            this.textBoxPcIpAdd.Location = new System.Drawing.Point(8, 36);
            this.textBoxPcIpAdd.Name = "textBoxPcIpAdd";
            this.textBoxPcIpAdd.ReadOnly = true;
            this.textBoxPcIpAdd.Size = new System.Drawing.Size(105, 19);
            this.textBoxPcIpAdd.TabIndex = 2;
            this.textBoxPcIpAdd.TabStop = false;
            this.textBoxPcIpAdd.Text = "192.168.1.1";
            this.textBoxPcIpAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelConnectPcIp
            // 
            this.labelConnectPcIp.AutoSize = true;
            this.labelConnectPcIp.Location = new System.Drawing.Point(6, 21);
            this.labelConnectPcIp.Name = "labelConnectPcIp";
            this.labelConnectPcIp.Size = new System.Drawing.Size(91, 12);
            this.labelConnectPcIp.TabIndex = 0;
            this.labelConnectPcIp.Text = "PC IP ADDRESS";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLogClear,
            this.toolStripButtonClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(880, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonLogClear
            // 
            this.toolStripButtonLogClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLogClear.Image = global::DorlaLor.Properties.Resources.CleanData_16x;
            this.toolStripButtonLogClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLogClear.Name = "toolStripButtonLogClear";
            this.toolStripButtonLogClear.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonLogClear.Text = "履歴（ログ）クリア";
            this.toolStripButtonLogClear.Click += new System.EventHandler(this.toolStripButtonLogClear_Click);
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClose.Image = global::DorlaLor.Properties.Resources.Close;
            this.toolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonClose.Text = "閉じる";
            this.toolStripButtonClose.Click += new System.EventHandler(this.toolStripButtonClose_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(880, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.終了ToolStripMenuItem.Text = "閉じる";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonClose_Click);
            // 
            // openFileDialogConnectGfile
            // 
            this.openFileDialogConnectGfile.Filter = "Gコードファイル|*.gcd|テキストファイル|*.txt|すべてのファイル|*.*";
            this.openFileDialogConnectGfile.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialogConnectGfile_FileOk);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ConnectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 601);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ConnectForm";
            this.Text = "イーサネット通信確認（接続テスト確認）";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConnectForm_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxConnectLog.ResumeLayout(false);
            this.groupBoxConnectLog.PerformLayout();
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxStatus.PerformLayout();
            this.groupBoxConnectTest.ResumeLayout(false);
            this.groupBoxConnectTestBtn.ResumeLayout(false);
            this.groupBoxConnectTestBtn.PerformLayout();
            this.groupBoxConnectTestStatus.ResumeLayout(false);
            this.groupBoxConnectTestStatus.PerformLayout();
            this.groupBoxConnectTestFileText.ResumeLayout(false);
            this.groupBoxConnectTestFileText.PerformLayout();
            this.groupBoxConnectInfo.ResumeLayout(false);
            this.groupBoxConnectInfo.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Container created in InitializeComponent. timer1 is registered with it so that Dispose
        /// releases the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonClose;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxConnectInfo;
        private System.Windows.Forms.Label labelConnectPcIp;
        private System.Windows.Forms.GroupBox groupBoxStatus;
        private System.Windows.Forms.Label labelConnectStatus;
        private System.Windows.Forms.TextBox textBoxConnectStatus;
        private System.Windows.Forms.Button buttonUdpDisconnect;
        private System.Windows.Forms.Button buttonConnectAll;
        private System.Windows.Forms.GroupBox groupBoxConnectTest;
        private System.Windows.Forms.TextBox textBoxTestData;
        private System.Windows.Forms.Button buttonTcpDataFreeSend;
        private System.Windows.Forms.Button buttonUdpPcIpSet;
        private System.Windows.Forms.Button buttonUdpPrintSearch;
        private System.Windows.Forms.TextBox textBoxPort4;
        private System.Windows.Forms.Label labelConnectPort4;
        private System.Windows.Forms.TextBox textBoxPort3;
        private System.Windows.Forms.Label labelConnectPort3;
        private System.Windows.Forms.TextBox textBoxPort2;
        private System.Windows.Forms.Label labelConnectPort2;
        private System.Windows.Forms.TextBox textBoxPort1;
        private System.Windows.Forms.Label labelConnectPort1;
        private System.Windows.Forms.TextBox textBoxMacIpAdd;
        private System.Windows.Forms.Label labelConnectMacIp;
        private System.Windows.Forms.TextBox textBoxPcIpAdd;
        private System.Windows.Forms.TextBox textBoxConnectTestFileName;
        private System.Windows.Forms.Label labelConnectTestFileName;
        private System.Windows.Forms.Label labelConnectTestFree;
        private System.Windows.Forms.GroupBox groupBoxConnectTestFileText;
        private System.Windows.Forms.TextBox textBoxConnectFileContent;
        private System.Windows.Forms.Button buttonConnectTestGfileSend;
        private System.Windows.Forms.Button buttonConnectTestFileSel;
        /// <summary>
        /// Its FileOk handler shows the chosen path and loads the lines into
        /// textBoxConnectFileContent.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialogConnectGfile;
        private System.Windows.Forms.GroupBox groupBoxConnectLog;
        private System.Windows.Forms.TextBox textBoxConnectLog;
        private System.Windows.Forms.ToolStripButton toolStripButtonLogClear;
        private System.Windows.Forms.Button buttonUdpConnect;
        private System.Windows.Forms.TextBox textBoxUdpConnectStatus;
        private System.Windows.Forms.GroupBox groupBoxConnectTestBtn;
        private System.Windows.Forms.GroupBox groupBoxConnectTestStatus;
        private System.Windows.Forms.TextBox textBoxTcpConnectStatus;
        private System.Windows.Forms.Button buttonTcpDisconnect;
        private System.Windows.Forms.Button buttonTcpConnect;
        private System.Windows.Forms.Label labelTcpCommandPort;
        private System.Windows.Forms.Label labelTcpDataPort;
        private System.Windows.Forms.TextBox textBoxTcp2ConnectStatus;
        private System.Windows.Forms.Button buttonTcp2Disconnect;
        private System.Windows.Forms.Button buttonTcp2Connect;
        private System.Windows.Forms.Button buttonDisconnectAll;
        private System.Windows.Forms.Button buttonTcpDataMdlFreeSend;
        private System.Windows.Forms.TextBox textBoxTestMdlData;
        private System.Windows.Forms.Label labelConnectTestMdlFree;
        /// <summary>
        /// Enabled only between Tcp2PortOpen and Tcp2PortClose; its tick handler logs
        /// control-channel replies.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labelConnectTestMdlFree3;
        private System.Windows.Forms.Label labelConnectTestMdlFree2;
    }
}
