/*
 * Runs the request and reply exchange with the Modelay unit over mainForm.comTCP2 on two threads.
 * MdlMain builds request frames, sends them and turns replies into values in GlobalClass1, while
 * Receive copies each finished reply into GlobalClass1.m_Tcp2Receive and raises onReceived. Every
 * request takes three states: a send state N below 1000 stores N in returnSeqNo and moves to
 * 10000, which polls every 200 ms for the flag or gives up after 16 polls, and then 1000+N decodes
 * whatever arrived, a reply length of 0 meaning no reply. MdlMain alternates between a
 * status-polling loop, used while GlobalClass1.m_ParamFromOpen is false, and a parameter
 * read/write loop, used while it is true; it switches only when seqEnd shows no exchange is
 * outstanding. Init must run before MdlStartMain, which starts MdlMain, and MdlMain in turn starts
 * the receive thread.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Threading;

namespace DorlaLor
{
    /// <summary>
    /// Every sequencing field is static, so all MDL instances share one seqNo, one set of flags and
    /// one send buffer, while the threads and the form reference belong to each instance; two
    /// instances running at once would drive the same state machine.
    /// </summary>
    public class MDL
    {
        /// <summary>
        /// Hex text of the request being built, one byte per two hex digits with single spaces
        /// between bytes; SendDataMake turns it into sendMsg, and each send state rebuilds it from
        /// scratch.
        /// </summary>
        private static string mdlSendData;      // 送信データ
        /// <summary>
        /// Scratch text reused for three jobs: Receive stores the spaced hex dump of the latest
        /// reply here, decoders store a "0x" rendering of a received word, and write states store
        /// the four hex digits of a value about to be sent. Its content is only meaningful right
        /// after it is assigned.
        /// </summary>
        private static string mdlRecvData;      // 受信データ
        /// <summary>
        /// Last frame built by SendDataMake, delimiter included; Send transmits whatever it holds,
        /// so each send state calls SendDataMake before Send.
        /// </summary>
        private static byte[] sendMsg;          // 送信バイト列

        /// <summary>
        /// Exact-length copy of the latest reply, used to build the hex dump in mdlRecvData; the
        /// decoders read GlobalClass1.m_Tcp2Receive instead.
        /// </summary>
        private static byte[] rcvMsg;           // 受信バイト列

        /// <summary>
        /// Runs MdlMain; created by Init and started by MdlStartMain. A Thread object can be
        /// started only once, so a repeated start throws and is swallowed by the caller's catch.
        /// </summary>
        private Thread mdlThread;               // Modelay待ち受けスレッド
        /// <summary>
        /// Runs Receive; MdlMain starts it as its first step, not MdlStartMain.
        /// </summary>
        private Thread rsvThread;               // 受信待ち受けスレッド

        /// <summary>
        /// Handshake between the two threads: MdlMain clears it just before each Send and Receive
        /// sets it after a reply has been copied; state 10000 polls it. It is a separate flag from
        /// mainForm.comTCP2.onReceived, which Receive polls and clears on the connection side.
        /// </summary>
        private static bool onReceived = false; // Modelay受信完了    

        /// <summary>
        /// Number of state-10000 passes without a reply. It is reset to 0 when a reply is seen or
        /// when the limit is passed; with a 200 ms sleep after each pass, the limit of more than 15
        /// passes amounts to about 3.2 seconds of waiting.
        /// </summary>
        private static int rcvTimeOut = 0;      // 受信タイムアウト
        /// <summary>
        /// True until the Act and Dist load-cell requests have been handled (states 5/51 in polling
        /// mode, 100/101 in parameter mode); afterwards only the End request is sent. Both modes
        /// share it, so whichever runs first uses it up. MdlStartMain sets it back to true and
        /// MdlEnd to false.
        /// </summary>
        private static bool seqLoadCellFirst = true;

        /// <summary>
        /// Current sequencer state. Values 0 to 999 send a request or decide what comes next,
        /// 1000+N decodes the reply to send state N, 10000 waits for that reply, and any value
        /// without a case (the code uses -1) falls into default, which returns to state 0 and ends
        /// the cycle.
        /// </summary>
        private static int seqNo = 0;
        /// <summary>
        /// Send state whose reply is awaited; state 10000 adds 1000 to it to find the handler, so a
        /// send from state 7 is handled by 1007.
        /// </summary>
        private static int returnSeqNo = 0;
        /// <summary>
        /// False from the moment a send state starts an exchange until its handler has run. The
        /// inner loops exit, and parameter mode is entered, only while it is true, so a mode switch
        /// never separates a request from its reply. It starts false, so the first pass of MdlMain
        /// runs the polling loop.
        /// </summary>
        private static bool seqEnd = false; 

        /// <summary>
        /// Form supplied by Init; Send, Receive and SendDataMake reach the TCP connection through
        /// its comTCP2 member, so it must be set before either thread starts.
        /// </summary>
        private MainForm mainForm;              // MainFormクラスのポインタ

        // コンストラクタ
        public MDL()
        {
            // Nothing is prepared here; Init creates the threads, and until it runs mdlThread and
            // rsvThread are null, so the start and stop methods would fail inside their own try
            // blocks and do nothing.
            ;
        }

        // メインフォームからの初期化
        public bool Init(MainForm fm)
        {
            // Stores the form and creates both threads without starting them; returns true when
            // that succeeds and false if anything in the block throws. A second call replaces the
            // thread objects but does not affect threads that are already running.
            try
            {
                mainForm = fm;                                              // メインフォームのポインタを代入のみ
                // MdlMain and Receive are instance methods, so both threads work through this
                // object's mainForm, while the sequencing state they use is static.
                mdlThread = new Thread(new ThreadStart(MdlMain));
                rsvThread = new Thread(new ThreadStart(Receive));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /**************************************************************************
        *  Function         MdlMain 
        *  Create Date      2019.06.24                             
        *  Memo
        *      Modelayとの非同期通信シーケンス
        *
        *
        *******************************************************************************/
        public void MdlMain()
        {
            // Scratch integers that each case assigns before use, with a different meaning per
            // case: a configured count, a loop index, a frame size or a decoded value; no case
            // relies on a value left by another.
            int i;
            int j;
            int k;
            int l;


            // The receive thread is started before any request goes out, so the first reply can
            // already be captured; this happens once per MdlMain thread.
            MdlStartReceive();
            // The sequencer never returns by itself; it keeps alternating between the two mode
            // loops until the thread is interrupted or aborted.
            while (true)
            {
                // Parameter mode is entered only with the parameter flag set and no exchange
                // outstanding. On the very first pass seqEnd is still false, so the polling loop
                // always runs first and hands over at one of its exchange boundaries.
                if (GlobalClass1.m_ParamFromOpen == true && seqEnd == true)
                {
                    // Each pass runs one case and, when a reply is awaited, sleeps 200 ms; the
                    // loop ends only when the parameter flag is false and seqEnd is true.
                    do
                    {
                        switch (seqNo)
                        {
                            // Dispatcher in priority order: remaining-amount read, then
                            // waste-liquid read, then the state number left in m_ParamFromSeqNo,
                            // which is reset to 0 here so a request runs once. With nothing
                            // pending it goes to -1 and sleeps, so an idle session cycles 0,
                            // default, 0 about five times a second.
                            case 0:
                                // This flag is not cleared by this code; case 1102 keeps returning
                                // to state 100 while it remains set, so the remaining-amount read
                                // repeats until it is cleared.
                                if (GlobalClass1.m_ParamFromRemainRead == true)
                                {
                                    // Each job starts with no reply length recorded, so its
                                    // handler only sees a length set by the reply to its own
                                    // request or a timeout.
                                    GlobalClass1.m_Tcp2ReceiveLen = 0;
                                    seqNo = 100;
                                    seqEnd = true;
                                }
                                else if (GlobalClass1.m_ParamFromWasteLiquidRead == true)
                                {
                                    GlobalClass1.m_Tcp2ReceiveLen = 0;
                                    seqNo = 110;
                                    seqEnd = true;
                                }
                                else if (GlobalClass1.m_ParamFromSeqNo != 0)
                                {
                                    GlobalClass1.m_Tcp2ReceiveLen = 0;
                                    // Any number can be requested: a send state starts its job, a
                                    // handler number (1000 and up) runs that handler without a
                                    // request and sees length 0, and a number without a case goes
                                    // through default back to 0.
                                    seqNo = GlobalClass1.m_ParamFromSeqNo;
                                    GlobalClass1.m_ParamFromSeqNo = 0;
                                    seqEnd = true;
                                }
                                else
                                {
                                    GlobalClass1.m_Tcp2ReceiveLen = 0;
                                    // -1 has no case, so the next pass runs default, which sets
                                    // state 0 again; this is how the idle dispatcher keeps
                                    // looping.
                                    seqNo = -1;
                                    seqEnd = true;
                                    Thread.Sleep(200);
                                }
                                break;
                            case 1:     // Publicデータヘッダ1読み込み要求送信
                                // seqEnd goes false before anything is sent, so the loop cannot
                                // exit between this request and its reply handler.
                                seqEnd = false;
                                // Block read of the first group; the count from m_MachineData[11]
                                // is written as one hex byte, so the two-digit format holds for 0
                                // to 255. The block starts at 00 in the byte where the single
                                // reads of case 21 put the cell number, so reply word j belongs to
                                // index j.
                                i = int.Parse(GlobalClass1.m_MachineData[11].ToString());   // Temp読み込みデータ数取得
                                // The 06 00 pair counts the six bytes after it; with a count of 10
                                // the text ends "16 00 00 0A 00 00".
                                mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 16 00 00 "
                                    + i.ToString("X2") + " 00 00";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                // The flag was cleared before sending, so a reply that arrives
                                // while Send is still running stays marked as received.
                                Send();
                                // Remembers state 1 so that the wait in state 10000 continues at
                                // handler 1001.
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Handler for block reads: bytes 9 and 10 must hold the reply's data
                            // length, low byte first, which for a block is twice the count with a
                            // zero high byte; the values follow from byte 11 as 16-bit words, low
                            // byte first.
                            case 1001:      // Publicデータヘッダ1読み込み要求受信（Modelayデータ数回数分繰り返し）
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    i = int.Parse(GlobalClass1.m_MachineData[11].ToString());   // Temp読み込みデータ数取得
                                    // With the count at 10, byte 9 must be 20 (0x14); any other
                                    // length rejects the whole reply and stores nothing.
                                    if (GlobalClass1.m_Tcp2Receive[9] == i * 2
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        for (j = 0; j < i; j++)
                                        {
                                            data[0] = GlobalClass1.m_Tcp2Receive[11 + 2 * j];
                                            data[1] = GlobalClass1.m_Tcp2Receive[12 + 2 * j];
                                            // The per-value format comes from the language table
                                            // row for the selected machine type: type "0" gives
                                            // signed decimal text, any other type gives "0x" with
                                            // the high byte first. Bytes 38 FF give "-200" or
                                            // "0xFF38".
                                            if(GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempDataType[j] == "0")
                                            {
                                                // BitConverter follows the machine's byte order; on
                                                // little-endian x86 data[0] is the low byte,
                                                // matching the order the words arrive in.
                                                k = BitConverter.ToInt16(data, 0);
                                                GlobalClass1.m_ParamTempReadData[j] = k.ToString();
                                            }
                                            else
                                            {
                                                mdlRecvData = "0x" + (data[1].ToString("X2")) + (data[0].ToString("X2"));
                                                GlobalClass1.m_ParamTempReadData[j] = mdlRecvData;
                                            }
                                            // Counts every value handled; this class never resets
                                            // it, so it keeps growing across jobs and also counts
                                            // values queued by the write states.
                                            GlobalClass1.m_ParamFromRdWrNum++;
                                        }
                                        // End flag for the whole job; it is set only when every
                                        // value was stored, and a length mismatch sets the error
                                        // flag instead with no values stored.
                                        GlobalClass1.m_ParamFromRdWrEnd = true;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                // Every handler closes the exchange the same way: clear the reply
                                // length, pick the next state, and set seqEnd so the loop is
                                // allowed to exit at this point.
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = -1;
                                seqEnd = true;
                                break;
                            // Block read of the second group: same frame as case 1 except byte 17
                            // in place of 16, with the count from m_MachineData[12].
                            case 2:     // Publicデータヘッダ2読み込み要求送信
                                seqEnd = false;
                                j = int.Parse(GlobalClass1.m_MachineData[12].ToString());   // Machine読み込みデータ数取得
                                mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 17 00 00 "
                                    + j.ToString("X2") + " 00 00";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Decoded like 1001, but types come from MachineDataType and values go
                            // to m_ParamMachineReadData.
                            case 1002:      // Publicデータヘッダ2読み込み要求受信（Modelayデータ数回数分繰り返し）
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    j = int.Parse(GlobalClass1.m_MachineData[12].ToString());   // Machine読み込みデータ数取得
                                    // The reply length must again be twice the configured count; a
                                    // count of 40 expects 80 (0x50) in byte 9.
                                    if (GlobalClass1.m_Tcp2Receive[9] == j * 2
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        for (k = 0; k < j; k++)
                                        {
                                            data[0] = GlobalClass1.m_Tcp2Receive[11 + 2 * k];
                                            data[1] = GlobalClass1.m_Tcp2Receive[12 + 2 * k];
                                            if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType[k] == "0")
                                            {
                                                i = BitConverter.ToInt16(data, 0);
                                                GlobalClass1.m_ParamMachineReadData[k] = i.ToString();
                                            }
                                            else
                                            {
                                                mdlRecvData = "0x" + (data[1].ToString("X2")) + (data[0].ToString("X2"));
                                                GlobalClass1.m_ParamMachineReadData[k] = mdlRecvData;
                                            }
                                            GlobalClass1.m_ParamFromRdWrNum++;
                                        }
                                        GlobalClass1.m_ParamFromRdWrEnd = true;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = -1;
                                seqEnd = true;
                                break;
                            // Block read of the third group: byte 02 in place of 16, count from
                            // m_MachineData[13].
                            case 3:     // Publicデータヘッダ3読み込み要求送信
                                seqEnd = false;
                                k = int.Parse(GlobalClass1.m_MachineData[13].ToString());   // Servo読み込みデータ数取得
                                mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 02 00 00 "
                                    + k.ToString("X2") + " 00 00";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Decoded like 1001 with ServoDataType and m_ParamServoReadData; this
                            // is a one-step job that reports its own end flag.
                            case 1003:      // Publicデータヘッダ3読み込み要求受信（Modelayデータ数回数分繰り返し）
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    k = int.Parse(GlobalClass1.m_MachineData[13].ToString());   // Servo読み込みデータ数取得
                                    if (GlobalClass1.m_Tcp2Receive[9] == k * 2
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        for (l = 0; l < k; l++)
                                        {
                                            data[0] = GlobalClass1.m_Tcp2Receive[11 + 2 * l];
                                            data[1] = GlobalClass1.m_Tcp2Receive[12 + 2 * l];
                                            if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoDataType[l] == "0")
                                            {
                                                i = BitConverter.ToInt16(data, 0);
                                                GlobalClass1.m_ParamServoReadData[l] = i.ToString();
                                            }
                                            else
                                            {
                                                mdlRecvData = "0x" + (data[1].ToString("X2")) + (data[0].ToString("X2"));
                                                GlobalClass1.m_ParamServoReadData[l] = mdlRecvData;
                                            }
                                            GlobalClass1.m_ParamFromRdWrNum++;
                                        }
                                        GlobalClass1.m_ParamFromRdWrEnd = true;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = -1;
                                seqEnd = true;
                                break;
                            // Start of the re-read chain 4, 5, 6: the request is the same as case
                            // 1, but its handler continues to state 5 instead of finishing the
                            // job.
                            case 4:     // Publicデータヘッダ1再読み込み要求送信
                                seqEnd = false;
                                i = int.Parse(GlobalClass1.m_MachineData[11].ToString());   // Temp読み込みデータ数取得
                                mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 16 00 00 "
                                    + i.ToString("X2") + " 00 00";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            
                            // Unlike 1001, success does not set the end flag but moves on to state
                            // 5; only 1006 reports completion, so the caller sees one end flag for
                            // all three groups. Any failure leaves with -1 and the error flag.
                            case 1004:  // Publicデータヘッダ1再読み込み要求受信（Modelayデータ数回数分繰り返し）
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    i = int.Parse(GlobalClass1.m_MachineData[11].ToString());   // Temp読み込みデータ数取得
                                    if (GlobalClass1.m_Tcp2Receive[9] == i * 2
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        for (j = 0; j < i; j++)
                                        {
                                            data[0] = GlobalClass1.m_Tcp2Receive[11 + 2 * j];
                                            data[1] = GlobalClass1.m_Tcp2Receive[12 + 2 * j];
                                            if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempDataType[j] == "0")
                                            {
                                                k = BitConverter.ToInt16(data, 0);
                                                GlobalClass1.m_ParamTempReadData[j] = k.ToString();
                                            }
                                            else
                                            {
                                                mdlRecvData = "0x" + (data[1].ToString("X2")) + (data[0].ToString("X2"));
                                                GlobalClass1.m_ParamTempReadData[j] = mdlRecvData;
                                            }
                                            GlobalClass1.m_ParamFromRdWrNum++;
                                        }
                                        // seqEnd is set true below, so if the parameter flag drops
                                        // now the loop exits before state 5 and the chain is
                                        // dropped; the next session starts at the dispatcher
                                        // again.
                                        seqNo = 5;
                                    }
                                    else
                                    {
                                        seqNo = -1;
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）、シーケンスを抜ける
                                    seqNo = -1;
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqEnd = true;
                                break;
                            // Second step of the re-read chain; same request as case 2, but its
                            // handler continues to state 6.
                            case 5:     // Publicデータヘッダ2再読み込み要求送信
                                seqEnd = false;
                                j = int.Parse(GlobalClass1.m_MachineData[12].ToString());   // Machine読み込みデータ数取得
                                mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 17 00 00 "
                                    + j.ToString("X2") + " 00 00";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // On success moves to state 6; the values of the first two groups are
                            // already stored even if the last step later fails.
                            case 1005:  // Publicデータヘッダ2再読み込み要求受信（Modelayデータ数回数分繰り返し）
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    j = int.Parse(GlobalClass1.m_MachineData[12].ToString());   // Machine読み込みデータ数取得
                                    if (GlobalClass1.m_Tcp2Receive[9] == j * 2
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        for (k = 0; k < j; k++)
                                        {
                                            data[0] = GlobalClass1.m_Tcp2Receive[11 + 2 * k];
                                            data[1] = GlobalClass1.m_Tcp2Receive[12 + 2 * k];
                                            if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType[k] == "0")
                                            {
                                                i = BitConverter.ToInt16(data, 0);
                                                GlobalClass1.m_ParamMachineReadData[k] = i.ToString();
                                            }
                                            else
                                            {
                                                mdlRecvData = "0x" + (data[1].ToString("X2")) + (data[0].ToString("X2"));
                                                GlobalClass1.m_ParamMachineReadData[k] = mdlRecvData;
                                            }
                                            GlobalClass1.m_ParamFromRdWrNum++;
                                        }
                                        seqNo = 6;
                                    }
                                    else
                                    {
                                        seqNo = -1;
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）、シーケンスを抜ける
                                    seqNo = -1;
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqEnd = true;
                                break;
                            // Last step of the re-read chain; same request as case 3.
                            case 6:     // Publicデータヘッダ3再読み込み要求送信
                                seqEnd = false;
                                k = int.Parse(GlobalClass1.m_MachineData[13].ToString());   // Servo読み込みデータ数取得
                                mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 02 00 00 "
                                    + k.ToString("X2") + " 00 00";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Ends the chain: stores the third group and sets the end flag, or the
                            // error flag on a bad or missing reply.
                            case 1006:  // Publicデータヘッダ3再読み込み要求受信（Modelayデータ数回数分繰り返し）
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    k = int.Parse(GlobalClass1.m_MachineData[13].ToString());   // Servo読み込みデータ数取得
                                    if (GlobalClass1.m_Tcp2Receive[9] == k * 2
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        for (l = 0; l < k; l++)
                                        {
                                            data[0] = GlobalClass1.m_Tcp2Receive[11 + 2 * l];
                                            data[1] = GlobalClass1.m_Tcp2Receive[12 + 2 * l];
                                            if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoDataType[l] == "0")
                                            {
                                                i = BitConverter.ToInt16(data, 0);
                                                GlobalClass1.m_ParamServoReadData[l] = i.ToString();
                                            }
                                            else
                                            {
                                                mdlRecvData = "0x" + (data[1].ToString("X2")) + (data[0].ToString("X2"));
                                                GlobalClass1.m_ParamServoReadData[l] = mdlRecvData;
                                            }
                                            GlobalClass1.m_ParamFromRdWrNum++;
                                        }
                                        GlobalClass1.m_ParamFromRdWrEnd = true;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = -1;
                                seqEnd = true;
                                break;
                            // Block write of the first group. After the length pair come five
                            // fixed bytes and two bytes per value, hence size = count*2+5; 10
                            // values give 25, written as 19.
                            case 11:    // Publicデータヘッダ1書き込み
                                seqEnd = false;
                                i = int.Parse(GlobalClass1.m_MachineData[11].ToString());   // Temp書き込みデータ数取得
                                j = (i * 2) + 5;   // サイズ計算
                                // The header text already holds the two-byte length and the five
                                // counted fixed bytes; each value adds two more bytes below.
                                mdlSendData = "5B 01 01 4F 31 38 01 01 02 "
                                    + j.ToString("X2") + " 00 16 00 00 " + i.ToString("X2") + " 00";
                                for (k = 0; k < i; k++)
                                {
                                    // Decimal entries are parsed and cut to their low 16 bits:
                                    // -200 gives FFFFFF38 and then FF38, and 70000 gives 00011170
                                    // and then 1170. Entries that are not integers make int.Parse
                                    // throw.
                                    if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempDataType[k] == "0")
                                    {
                                        j = int.Parse(GlobalClass1.m_ParamTempWriteData[k]);
                                        mdlRecvData = j.ToString("X8");
                                        mdlRecvData = mdlRecvData.Substring(4, 4);
                                    }
                                    else
                                    {
                                        // Hex entries must be "0x" followed by at least four
                                        // digits, since characters 2 to 5 are taken as they stand:
                                        // "0x01A4" gives 01A4.
                                        mdlRecvData = GlobalClass1.m_ParamTempWriteData[k].Substring(2, 4);
                                    }
                                    // Appended low byte first, matching how replies are decoded:
                                    // FF38 is sent as " 38 FF".
                                    mdlSendData += " " + mdlRecvData.Substring(2, 2) + " " + mdlRecvData.Substring(0, 2);
                                    // Counted as the value is queued; the read-back that follows
                                    // counts it again.
                                    GlobalClass1.m_ParamFromRdWrNum++;
                                }
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Write replies carry no data, so both length bytes must be 0. Success
                            // copies the write values into m_ParamTempData and continues with
                            // state 1, which reads the group back and sets the end flag; failure
                            // or no reply stops with the error flag and no copy.
                            case 1011:  // Publicデータヘッダ1書き込み受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        i = int.Parse(GlobalClass1.m_MachineData[11].ToString());   // Temp書き込みデータ数取得
                                        for (j= 0; j< i; j++)
                                        {
                                            // 書込みに成功したら、リードデータに書き込んだデータを反映
                                            GlobalClass1.m_ParamTempData[j]= GlobalClass1.m_ParamTempWriteData[j];
                                        }
                                        // Reading back after a write makes the displayed read
                                        // values come from the device, not from what was sent.
                                        seqNo = 1;
                                    }
                                    else
                                    {
                                        // 書込みに失敗したら、不正な受信
                                        seqNo = -1; // シーケンスを抜ける
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）、シーケンスを抜ける
                                    seqNo = -1;
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqEnd = true;
                                break;
                            // Block write of the second group: count from m_MachineData[12], byte
                            // 17, values from m_ParamMachineWriteData; a count of 40 gives size 85
                            // (0x55).
                            case 12:     // Publicデータヘッダ2書き込み
                                seqEnd = false;
                                j = int.Parse(GlobalClass1.m_MachineData[12].ToString());   // Machine書き込みデータ数取得
                                k = (j * 2) + 5;   // サイズ計算
                                mdlSendData = "5B 01 01 4F 31 38 01 01 02 "
                                    + k.ToString("X2") + " 00 17 00 00 " + j.ToString("X2") + " 00";
                                for (l = 0; l < j; l++)
                                {
                                    if(GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType,GlobalClass1.m_Language.SelectLanguage].MachineDataType[l]=="0")
                                    {
                                        i = int.Parse(GlobalClass1.m_ParamMachineWriteData[l]);
                                        mdlRecvData = i.ToString("X8");
                                        mdlRecvData = mdlRecvData.Substring(4, 4);
                                    }
                                    else
                                    {
                                        mdlRecvData = GlobalClass1.m_ParamMachineWriteData[l].Substring(2, 4);
                                    }
                                    mdlSendData += " " + mdlRecvData.Substring(2, 2) + " " + mdlRecvData.Substring(0, 2);
                                    GlobalClass1.m_ParamFromRdWrNum++;
                                }
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // On success copies into m_ParamMachineData and reads the group back
                            // through state 2.
                            case 1012:  // Publicデータヘッダ2書き込み受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        k = int.Parse(GlobalClass1.m_MachineData[12].ToString());   // Machine書き込みデータ数取得
                                        for (l = 0; l < k; l++)
                                        {
                                            // 書込みに成功したら、リードデータに書き込んだデータを反映
                                            GlobalClass1.m_ParamMachineData[l] = GlobalClass1.m_ParamMachineWriteData[l];
                                        }
                                        seqNo = 2;
                                    }
                                    else
                                    {
                                        // 書込みに失敗したら、不正な受信
                                        seqNo = -1; // シーケンスを抜ける
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）、シーケンスを抜ける
                                    seqNo = -1;
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqEnd = true;
                                break;
                            // Block write of the third group: count from m_MachineData[13], byte
                            // 02, values from m_ParamServoWriteData.
                            case 13:     // Publicデータヘッダ3書き込み
                                seqEnd = false;
                                k = int.Parse(GlobalClass1.m_MachineData[13].ToString());   // Servo書き込みデータ数取得
                                l = (k * 2) + 5;   // サイズ計算
                                mdlSendData = "5B 01 01 4F 31 38 01 01 02 "
                                    + l.ToString("X2") + " 00 02 00 00 " + k.ToString("X2") + " 00";
                                for (i = 0; i < k; i++)
                                {
                                    if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoDataType[i] == "0")
                                    {
                                        j = int.Parse(GlobalClass1.m_ParamServoWriteData[i]);
                                        mdlRecvData = j.ToString("X8");
                                        mdlRecvData = mdlRecvData.Substring(4, 4);
                                    }
                                    else
                                    {
                                        mdlRecvData = GlobalClass1.m_ParamServoWriteData[i].Substring(2, 4);
                                    }
                                    mdlSendData += " " + mdlRecvData.Substring(2, 2) + " " + mdlRecvData.Substring(0, 2);
                                    GlobalClass1.m_ParamFromRdWrNum++;
                                }
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // On success copies into m_ParamServoData and reads the group back
                            // through state 3.
                            case 1013:  // Publicデータヘッダ3書き込み受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        l = int.Parse(GlobalClass1.m_MachineData[13].ToString());   // Servo書き込みデータ数取得
                                        for (j = 0; j < l; j++)
                                        {
                                            // 書込みに成功したら、リードデータに書き込んだデータを反映
                                            GlobalClass1.m_ParamServoData[j] = GlobalClass1.m_ParamServoWriteData[j];
                                        }
                                        seqNo = 3;
                                    }
                                    else
                                    {
                                        // 書込みに失敗したら、不正な受信
                                        seqNo = -1; // シーケンスを抜ける
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）、シーケンスを抜ける
                                    seqNo = -1;
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqEnd = true;
                                break;
                            // First step of the all-groups chain 14, 15, 16, then 4, 5, 6: the
                            // three groups are written in turn and then all three are read back,
                            // with the end flag set only by 1006.
                            case 14:    // Publicデータヘッダ1書き込み
                                seqEnd = false;
                                i = int.Parse(GlobalClass1.m_MachineData[11].ToString());   // Temp書き込みデータ数取得
                                j = (i * 2) + 5;   // サイズ計算
                                mdlSendData = "5B 01 01 4F 31 38 01 01 02 "
                                    + j.ToString("X2") + " 00 16 00 00 " + i.ToString("X2") + " 00";
                                for (k = 0; k < i; k++)
                                {
                                    if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempDataType[k] == "0")
                                    {
                                        j = int.Parse(GlobalClass1.m_ParamTempWriteData[k]);
                                        mdlRecvData = j.ToString("X8");
                                        mdlRecvData = mdlRecvData.Substring(4, 4);
                                    }
                                    else
                                    {
                                        mdlRecvData = GlobalClass1.m_ParamTempWriteData[k].Substring(2, 4);
                                    }
                                    mdlSendData += " " + mdlRecvData.Substring(2, 2) + " " + mdlRecvData.Substring(0, 2);
                                    GlobalClass1.m_ParamFromRdWrNum++;
                                }
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Success copies the first group and continues with the second write,
                            // state 15; any failure ends the chain with the error flag, leaving
                            // later groups unwritten.
                            case 1014:  // Publicデータヘッダ1書き込み受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        i = int.Parse(GlobalClass1.m_MachineData[11].ToString());   // Temp書き込みデータ数取得
                                        for (j = 0; j < i; j++)
                                        {
                                            // 書込みに成功したら、リードデータに書き込んだデータを反映
                                            GlobalClass1.m_ParamTempData[j] = GlobalClass1.m_ParamTempWriteData[j];
                                        }
                                        seqNo = 15;
                                    }
                                    else
                                    {
                                        // 書込みに失敗したら、不正な受信
                                        seqNo = -1; // シーケンスを抜ける
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）、シーケンスを抜ける
                                    seqNo = -1;
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqEnd = true;
                                break;
                            // Second write of the chain, built exactly like case 12.
                            case 15:     // Publicデータヘッダ2書き込み
                                seqEnd = false;
                                j = int.Parse(GlobalClass1.m_MachineData[12].ToString());   // Machine書き込みデータ数取得
                                k = (j * 2) + 5;   // サイズ計算
                                mdlSendData = "5B 01 01 4F 31 38 01 01 02 "
                                    + k.ToString("X2") + " 00 17 00 00 " + j.ToString("X2") + " 00";
                                for (l = 0; l < j; l++)
                                {
                                    if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType[l] == "0")
                                    {
                                        i = int.Parse(GlobalClass1.m_ParamMachineWriteData[l]);
                                        mdlRecvData = i.ToString("X8");
                                        mdlRecvData = mdlRecvData.Substring(4, 4);
                                    }
                                    else
                                    {
                                        mdlRecvData = GlobalClass1.m_ParamMachineWriteData[l].Substring(2, 4);
                                    }
                                    mdlSendData += " " + mdlRecvData.Substring(2, 2) + " " + mdlRecvData.Substring(0, 2);
                                    GlobalClass1.m_ParamFromRdWrNum++;
                                }
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Success continues with the third write, state 16.
                            case 1015:  // Publicデータヘッダ2書き込み受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        j = int.Parse(GlobalClass1.m_MachineData[12].ToString());   // Machine書き込みデータ数取得
                                        for (k = 0; k < j; k++)
                                        {
                                            // 書込みに成功したら、リードデータに書き込んだデータを反映
                                            GlobalClass1.m_ParamMachineData[k] = GlobalClass1.m_ParamMachineWriteData[k];
                                        }
                                        seqNo = 16;
                                    }
                                    else
                                    {
                                        // 書込みに失敗したら、不正な受信
                                        seqNo = -1; // シーケンスを抜ける
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）、シーケンスを抜ける
                                    seqNo = -1;
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqEnd = true;
                                break;
                            // Third write of the chain, built exactly like case 13.
                            case 16:     // Publicデータヘッダ3書き込み
                                seqEnd = false;
                                j = int.Parse(GlobalClass1.m_MachineData[13].ToString());   // Servo書き込みデータ数取得
                                k = (j * 2) + 5;   // サイズ計算
                                mdlSendData = "5B 01 01 4F 31 38 01 01 02 "
                                    + k.ToString("X2") + " 00 02 00 00 " + j.ToString("X2") + " 00";
                                for (l = 0; l < j; l++)
                                {
                                    if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoDataType[l] == "0")
                                    {
                                        i = int.Parse(GlobalClass1.m_ParamServoWriteData[l]);
                                        mdlRecvData = i.ToString("X8");
                                        mdlRecvData = mdlRecvData.Substring(4, 4);
                                    }
                                    else
                                    {
                                        mdlRecvData = GlobalClass1.m_ParamServoWriteData[l].Substring(2, 4);
                                    }
                                    mdlSendData += " " + mdlRecvData.Substring(2, 2) + " " + mdlRecvData.Substring(0, 2);
                                    GlobalClass1.m_ParamFromRdWrNum++;
                                }
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Success hands over to the re-read chain at state 4, so the job ends
                            // only after 1006.
                            case 1016:  // Publicデータヘッダ3書き込み受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        l = int.Parse(GlobalClass1.m_MachineData[13].ToString());   // Servo書き込みデータ数取得
                                        for (k = 0; k < l; k++)
                                        {
                                            // 書込みに成功したら、リードデータに書き込んだデータを反映
                                            GlobalClass1.m_ParamServoData[k] = GlobalClass1.m_ParamServoWriteData[k];
                                        }
                                        seqNo = 4;
                                    }
                                    else
                                    {
                                        // 書込みに失敗したら、不正な受信
                                        seqNo = -1; // シーケンスを抜ける
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）、シーケンスを抜ける
                                    seqNo = -1;
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqEnd = true;
                                break;
                            // Single-value read in the first group: m_ParamSingleCellNo is the
                            // address byte and the count is fixed at 1. The cell number must be a
                            // valid index into TempDataType and m_ParamTempReadData for the
                            // handler; as one hex byte it covers 0 to 255.
                            case 21:     // 個別温調アドレス読み込み要求（単一アドレス）
                                seqEnd = false;
                                i = GlobalClass1.m_ParamSingleCellNo;
                                mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 16 "
                                    + i.ToString("X2") + " 00 01 00 00";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // A single value means a data length of 2 in byte 9; the word at bytes
                            // 11 and 12 is stored at the requested cell index only.
                            case 1021:  // 個別温調アドレス読み込み要求（単一アドレス）受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x02
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        i = GlobalClass1.m_ParamSingleCellNo;
                                        data[0] = GlobalClass1.m_Tcp2Receive[11];
                                        data[1] = GlobalClass1.m_Tcp2Receive[12];
                                        if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempDataType[i] == "0")
                                        {
                                            j = BitConverter.ToInt16(data, 0);
                                            GlobalClass1.m_ParamTempReadData[i] = j.ToString();
                                        }
                                        else
                                        {
                                            mdlRecvData = "0x" + (data[1].ToString("X2")) + (data[0].ToString("X2"));
                                            GlobalClass1.m_ParamTempReadData[i] = mdlRecvData;
                                        }
                                        GlobalClass1.m_ParamFromRdWrNum++;
                                        GlobalClass1.m_ParamFromRdWrEnd = true;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = -1;
                                seqEnd = true;
                                break;
                            // Single-value read in the second group, address from
                            // m_ParamSingleCellNo, byte 17.
                            case 22:     // 個別加熱部アドレス読み込み要求（単一アドレス）
                                seqEnd = false;
                                i = GlobalClass1.m_ParamSingleCellNo;
                                mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 17 "
                                    + i.ToString("X2") + " 00 01 00 00";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Stores the word into m_ParamMachineReadData at the cell index, typed
                            // by MachineDataType.
                            case 1022:  // 個別加熱部アドレス読み込み要求（単一アドレス）受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x02
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        i = GlobalClass1.m_ParamSingleCellNo;
                                        data[0] = GlobalClass1.m_Tcp2Receive[11];
                                        data[1] = GlobalClass1.m_Tcp2Receive[12];
                                        if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType[i] == "0")
                                        {
                                            j = BitConverter.ToInt16(data, 0);
                                            GlobalClass1.m_ParamMachineReadData[i] = j.ToString();
                                        }
                                        else
                                        {
                                            mdlRecvData = "0x" + (data[1].ToString("X2")) + (data[0].ToString("X2"));
                                            GlobalClass1.m_ParamMachineReadData[i] = mdlRecvData;
                                        }
                                        GlobalClass1.m_ParamFromRdWrNum++;
                                        GlobalClass1.m_ParamFromRdWrEnd = true;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = -1;
                                seqEnd = true;
                                break;
                            // Single-value read in the third group, address from
                            // m_ParamSingleCellNo, byte 02.
                            case 23:     // 個別3Dサーボアドレス読み込み要求（単一アドレス）
                                seqEnd = false;
                                i = GlobalClass1.m_ParamSingleCellNo;
                                mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 02 "
                                    + i.ToString("X2") + " 00 01 00 00";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Stores the word into m_ParamServoReadData at the cell index, typed
                            // by ServoDataType.
                            case 1023:  // 個別3Dサーボアドレス読み込み要求（単一アドレス）受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x02
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        i = GlobalClass1.m_ParamSingleCellNo;
                                        data[0] = GlobalClass1.m_Tcp2Receive[11];
                                        data[1] = GlobalClass1.m_Tcp2Receive[12];
                                        if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoDataType[i] == "0")
                                        {
                                            j = BitConverter.ToInt16(data, 0);
                                            GlobalClass1.m_ParamServoReadData[i] = j.ToString();
                                        }
                                        else
                                        {
                                            mdlRecvData = "0x" + (data[1].ToString("X2")) + (data[0].ToString("X2"));
                                            GlobalClass1.m_ParamServoReadData[i] = mdlRecvData;
                                        }
                                        GlobalClass1.m_ParamFromRdWrNum++;
                                        GlobalClass1.m_ParamFromRdWrEnd = true;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = -1;
                                seqEnd = true;
                                break;
                            // Single-value write: 07 00 counts the seven bytes after it, that is
                            // the group byte, the address, 00 01 00 and the two value bytes, which
                            // are added below in the same low-byte-first form as block writes.
                            case 31:     // 個別温調アドレス書き込み要求（単一アドレス）
                                seqEnd = false;
                                i = GlobalClass1.m_ParamSingleCellNo;
                                mdlSendData = "5B 01 01 4F 31 38 01 01 02 07 00 16 "
                                    + i.ToString("X2") + " 00 01 00";
                                if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempDataType[i] == "0")
                                {
                                    j = int.Parse(GlobalClass1.m_ParamTempWriteData[i]);
                                    mdlRecvData = j.ToString("X8");
                                    mdlRecvData = mdlRecvData.Substring(4, 4);
                                }
                                else
                                {
                                    mdlRecvData = GlobalClass1.m_ParamTempWriteData[i].Substring(2, 4);
                                }
                                mdlSendData += " " + mdlRecvData.Substring(2, 2) + " " + mdlRecvData.Substring(0, 2);
                                GlobalClass1.m_ParamFromRdWrNum++;
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Success copies only the addressed cell and continues with state 21,
                            // which reads that cell back and sets the end flag; failure or no
                            // reply stops with the error flag.
                            case 1031:  // 個別温調アドレス書き込み要求（単一アドレス）受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        i = GlobalClass1.m_ParamSingleCellNo;
                                        GlobalClass1.m_ParamTempData[i] = GlobalClass1.m_ParamTempWriteData[i];   // データをコピー
                                        seqNo = 21; // リードに戻る
                                    }
                                    else
                                    {
                                        // 書込みに失敗したら、不正な受信
                                        seqNo = -1; // シーケンスを抜ける
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）、シーケンスを抜ける
                                    seqNo = -1;
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqEnd = true;
                                break;
                            // Single-value write in the second group, value from
                            // m_ParamMachineWriteData at the cell index.
                            case 32:     // 個別加熱部アドレス書き込み要求（単一アドレス）
                                seqEnd = false;
                                i = GlobalClass1.m_ParamSingleCellNo;
                                mdlSendData = "5B 01 01 4F 31 38 01 01 02 07 00 17 "
                                    + i.ToString("X2") + " 00 01 00";
                                if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType[i] == "0")
                                {
                                    j = int.Parse(GlobalClass1.m_ParamMachineWriteData[i]);
                                    mdlRecvData = j.ToString("X8");
                                    mdlRecvData = mdlRecvData.Substring(4, 4);
                                }
                                else
                                {
                                    mdlRecvData = GlobalClass1.m_ParamMachineWriteData[i].Substring(2, 4);
                                }
                                mdlSendData += " " + mdlRecvData.Substring(2, 2) + " " + mdlRecvData.Substring(0, 2);
                                GlobalClass1.m_ParamFromRdWrNum++;
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Success copies the addressed cell and reads it back through state
                            // 22.
                            case 1032:  // 個別加熱部アドレス書き込み要求（単一アドレス）受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        i = GlobalClass1.m_ParamSingleCellNo;
                                        GlobalClass1.m_ParamMachineData[i] = GlobalClass1.m_ParamMachineWriteData[i];   // データをコピー
                                        seqNo = 22; // リードに戻る
                                    }
                                    else
                                    {
                                        // 書込みに失敗したら、不正な受信
                                        seqNo = -1; // シーケンスを抜ける
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）、シーケンスを抜ける
                                    seqNo = -1;
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqEnd = true;
                                break;
                            // Single-value write in the third group, value from
                            // m_ParamServoWriteData at the cell index.
                            case 33:     // 個別3Dサーボアドレス書き込み要求（単一アドレス）
                                seqEnd = false;
                                i = GlobalClass1.m_ParamSingleCellNo;
                                mdlSendData = "5B 01 01 4F 31 38 01 01 02 07 00 02 "
                                    + i.ToString("X2") + " 00 01 00";
                                if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoDataType[i] == "0")
                                {
                                    j = int.Parse(GlobalClass1.m_ParamServoWriteData[i]);
                                    mdlRecvData = j.ToString("X8");
                                    mdlRecvData = mdlRecvData.Substring(4, 4);
                                }
                                else
                                {
                                    mdlRecvData = GlobalClass1.m_ParamServoWriteData[i].Substring(2, 4);
                                }
                                mdlSendData += " " + mdlRecvData.Substring(2, 2) + " " + mdlRecvData.Substring(0, 2);
                                GlobalClass1.m_ParamFromRdWrNum++;
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Success copies the addressed cell and reads it back through state
                            // 23.
                            case 1033:  // 個別3Dサーボアドレス書き込み要求（単一アドレス）受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        i = GlobalClass1.m_ParamSingleCellNo;
                                        GlobalClass1.m_ParamServoData[i] = GlobalClass1.m_ParamServoWriteData[i];   // データをコピー
                                        seqNo = 23; // リードに戻る
                                    }
                                    else
                                    {
                                        // 書込みに失敗したら、不正な受信
                                        seqNo = -1; // シーケンスを抜ける
                                        GlobalClass1.m_ParamFromRdWrError = true;
                                    }
                                }
                                else
                                {
                                    // 応答がなかったら（タイムアウト）、シーケンスを抜ける
                                    seqNo = -1;
                                    GlobalClass1.m_ParamFromRdWrError = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqEnd = true;
                                break;
                            // Remaining-amount job. On its first run it sends Act, then Dist in
                            // state 101, before End; once seqLoadCellFirst is false, which either
                            // mode may have caused, it goes straight to End in state 102.
                            case 100:   // フィルタ残量最新情報要求
                                if (seqLoadCellFirst == true)
                                {
                                    seqEnd = false;
                                    mdlSendData = "5B 01 01 4F 33 31 01 01 03 06 00 01 8E 04 00 00 00";
                                    SendDataMake(mdlSendData);
                                    // データ送信待ち
                                    onReceived = false;
                                    Send();
                                    returnSeqNo = seqNo;
                                    seqNo = 10000;
                                }
                                else
                                {
                                    // No request and no sleep here; seqEnd keeps its value from
                                    // the dispatcher, so the next pass runs state 102 at once.
                                    seqNo = 102;
                                }
                                break;
                            // RegisterOk becomes true when either byte 9 or byte 10 of the reply
                            // is 0, otherwise false, and keeps its old value when nothing arrived;
                            // the chain goes on to Dist either way.
                            case 1100:  // ロードセル初回キャリブレーション要求Act受信
                                if(GlobalClass1.m_Tcp2ReceiveLen>0)
                                {
                                    if(GlobalClass1.m_Tcp2Receive[9]==0x00
                                        ||GlobalClass1.m_Tcp2Receive[10]==0x00)
                                    {
                                        GlobalClass1.m_MdlData.RegisterOk = true;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.RegisterOk = false;
                                    }
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 101;
                                seqEnd = true;
                                break;
                            // Dist request of the first-run pair; its handler decides RegisterOk
                            // with the same byte test.
                            case 101:   // ロードセル初回キャリブレーション要求Dist
                                seqEnd = false;
                                mdlSendData = "5B 01 01 4F 33 31 01 01 03 06 00 01 A7 01 00 00 00";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Handled the same way as 1100, then the first-run flag is cleared
                            // regardless of the result.
                            case 1101:  // ロードセル初回キャリブレーション要求Dist受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        || GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        GlobalClass1.m_MdlData.RegisterOk = true;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.RegisterOk = false;
                                    }
                                }
                                // From here on neither mode sends Act or Dist again until
                                // MdlStartMain resets the flag.
                                seqLoadCellFirst = false;
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 102;
                                seqEnd = true;
                                break;
                            // End request, the one sent on every remaining-amount read.
                            case 102:   // フィルタ残量最新情報要求End送信
                                seqEnd = false;
                                mdlSendData = "5B 01 01 49 33 31 01 01 03 02 00 01 A3";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // The reply must carry four data bytes: two unsigned words at bytes 11
                            // and 13 for the two tanks, stored as decimal text; bytes E8 03 give
                            // "1000". A wrong length stores "-999" in both, and no reply leaves
                            // them as they were.
                            case 1102:  // フィルタ残量最新情報要求End受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if ((GlobalClass1.m_Tcp2Receive[9] == 0x04)
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] tank1Remain = new byte[2];
                                        byte[] tank2Remain = new byte[2];
                                        tank1Remain[0] = GlobalClass1.m_Tcp2Receive[11];
                                        tank1Remain[1] = GlobalClass1.m_Tcp2Receive[12];
                                        tank2Remain[0] = GlobalClass1.m_Tcp2Receive[13];
                                        tank2Remain[1] = GlobalClass1.m_Tcp2Receive[14];
                                        i = BitConverter.ToUInt16(tank1Remain, 0);
                                        j = BitConverter.ToUInt16(tank2Remain, 0);
                                        GlobalClass1.m_MdlData.TankRemainCurrent = i.ToString();
                                        GlobalClass1.m_MdlData.Tank2RemainCurrent = j.ToString();
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.TankRemainCurrent = "-999";
                                        GlobalClass1.m_MdlData.Tank2RemainCurrent = "-999";
                                    }
                                }
                                // While the remaining-amount flag stays set the job goes back to
                                // state 100, which now skips to End, so only the End request
                                // repeats.
                                if (GlobalClass1.m_ParamFromRemainRead == true)
                                {
                                    seqNo = 100;
                                }
                                else
                                {
                                    seqNo = -1;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqEnd = true;
                                break;
                            // Reads one value at address 76, sent as 4C, from the second group;
                            // the same request as polling state 7.
                            case 110:    // 廃液情報要求
                                seqEnd = false;
                                i = 76;   // 廃液アドレス
                                mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 17 "
                                    + i.ToString("X2") + " 00 01 00 00";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // The value's type is looked up at MachineDataType[76]. A wrong length
                            // stores "0", no reply leaves the old text, and the waste-read flag is
                            // cleared in every case, so each request runs once.
                            case 1110:  // 廃液情報要求受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x02
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        i = 76;   // 廃液アドレス
                                        data[0] = GlobalClass1.m_Tcp2Receive[11];
                                        data[1] = GlobalClass1.m_Tcp2Receive[12];
                                        if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType[i] == "0")
                                        {
                                            j = BitConverter.ToInt16(data, 0);
                                            GlobalClass1.m_MdlData.WasteLiquidCurrent = j.ToString();
                                        }
                                        else
                                        {
                                            mdlRecvData = "0x" + (data[1].ToString("X2")) + (data[0].ToString("X2"));
                                            GlobalClass1.m_MdlData.WasteLiquidCurrent = mdlRecvData;
                                        }
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.WasteLiquidCurrent = "0";
                                    }
                                }
                                GlobalClass1.m_ParamFromWasteLiquidRead = false;
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = -1;
                                seqEnd = true;
                                break;
                            // Wait state, polled once per 200 ms. When the flag is seen it moves
                            // to the handler at once; on timeout the buffer and length are
                            // cleared, so the handler sees length 0 and takes its no-reply branch.
                            case 10000:     // 受信待ち
                                if (onReceived == true)
                                {
                                    rcvTimeOut = 0;
                                    seqNo = 1000 + returnSeqNo;
                                }
                                else
                                {
                                    rcvTimeOut++;
                                    // rcvTimeOut reaches 16 on the sixteenth pass without a reply,
                                    // about 3.2 seconds after the send.
                                    if (rcvTimeOut > 15)
                                    {
                                        // Both the bytes and the length are cleared, so handlers
                                        // that read fixed byte positions see zeros rather than
                                        // leftovers.
                                        Array.Clear(GlobalClass1.m_Tcp2Receive, 0, GlobalClass1.m_Tcp2Receive.Length);
                                        GlobalClass1.m_Tcp2ReceiveLen = 0;
                                        mdlRecvData = "";
                                        rcvTimeOut = 0;
                                        seqNo = 1000 + returnSeqNo;
                                    }
                                }
                                break;
                            // Reached for -1 and any unknown state: the job is over, returnSeqNo
                            // is cleared and seqEnd set, so the loop may exit here; otherwise the
                            // dispatcher runs next.
                            default:   // 不正なシーケンス
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 0;
                                returnSeqNo = 0;
                                seqEnd = true;
                                break;
                        }
                        // && binds tighter than ||, so this reads (0 to 999 and seqEnd false) or
                        // 10000. It sleeps after each send and after each wait pass that is still
                        // waiting; handlers and states that only move on run back to back.
                        if (0 <= seqNo && seqNo <= 999 && seqEnd == false || seqNo == 10000)
                        {
                            // 情報取得ではなく、リード書き込み動作だったら
                            // Modelay動作速度を上げるために待機時間を短くする
                            Thread.Sleep(200);
                        }
                    } while (GlobalClass1.m_ParamFromOpen != false || seqEnd != true);

                    // Reached only with the parameter flag cleared and no exchange pending; state
                    // 0 is the first polling query, so the polling cycle starts from its
                    // beginning.
                    seqNo = 0;
                    returnSeqNo = 0;
                }
                else
                {
                    // Status polling cycle: states 0 to 11 in order, each skipped when its
                    // m_MachineData switch is 0 or its flag shows nothing to do, then -1 and
                    // default back to 0. With everything enabled and the first load-cell run
                    // pending, a cycle sends up to 14 requests.
                    do
                    {
                        switch (seqNo)
                        {
                            case 0:     // 通信情報取得ジョブ要求送信
                                // Gated by m_MachineData[10]; when it is 0 the cycle starts
                                // directly with state 1 and Remote is not updated.
                                if (GlobalClass1.m_MachineData[10] != 0)
                                {
                                    seqEnd = false;
                                    mdlSendData = "5B 01 01 49 53 54 01 01 40 00 00";
                                    SendDataMake(mdlSendData);

                                    // データ送信待ち
                                    onReceived = false;
                                    Send();
                                    returnSeqNo = seqNo;
                                    seqNo = 10000;
                                }
                                else
                                {
                                    seqNo = 1;
                                    seqEnd = true;
                                }
                                break;
                            // Only byte 11 is examined, with no length check: 0x40 gives Remote 1,
                            // 0x41 or 0x42 give 2, anything else and no reply give 0.
                            case 1000:       // 通信情報取得ジョブ要求受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[11] == 0x40)
                                    {
                                        GlobalClass1.m_MdlData.Remote = 1;
                                    }
                                    else if ((GlobalClass1.m_Tcp2Receive[11] == 0x41) || (GlobalClass1.m_Tcp2Receive[11] == 0x42))
                                    {
                                        GlobalClass1.m_MdlData.Remote = 2;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.Remote = 0;
                                    }
                                }
                                else
                                {
                                    GlobalClass1.m_MdlData.Remote = 0;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 1;
                                seqEnd = true;
                                break;
                            case 1:     // タンク内温度実測値問い合わせ送信
                                // Gated by m_MachineData[1]; when it is 0 the cycle skips to state
                                // 3, so the set-temperature query of state 2 is skipped as well.
                                if (GlobalClass1.m_MachineData[1] != 0)
                                {
                                    seqEnd = false;
                                    mdlSendData = "5B 01 01 49 31 30 01 01 02 03 00 01 14 00";
                                    SendDataMake(mdlSendData);

                                    // データ送信待ち
                                    onReceived = false;
                                    Send();
                                    returnSeqNo = seqNo;
                                    seqNo = 10000;
                                }
                                else
                                {
                                    seqNo = 3;
                                    seqEnd = true;
                                }
                                break;
                            // The measured value is an unsigned word in tenths: bytes FA 00 (250)
                            // give 25. A wrong length stores "-999"; no reply keeps the previous
                            // value.
                            case 1001:       // タンク内温度実測値問い合わせ受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x02
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        double temp = BitConverter.ToUInt16(GlobalClass1.m_Tcp2Receive, 11) * 0.1;
                                        GlobalClass1.m_MdlData.TankTempCurrent = temp.ToString();
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.TankTempCurrent = "-999";
                                    }
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 2;
                                seqEnd = true;
                                break;
                            // Not gated itself; it runs only because state 1 was enabled.
                            case 2:     // タンク設定温度問い合わせ送信
                                seqEnd = false;
                                mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 16 04 00 01 00 00";
                                SendDataMake(mdlSendData);

                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Unlike the measured value, the set value is stored unscaled: a word
                            // of 250 gives "250".
                            case 1002:       // タンク設定温度問い合わせ受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x02
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        double temp = BitConverter.ToUInt16(GlobalClass1.m_Tcp2Receive, 11);
                                        GlobalClass1.m_MdlData.TankTempSet = temp.ToString();
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.TankTempSet = "-999";
                                    }
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 3;
                                seqEnd = true;
                                break;
                            case 3:     // ヘッド温度実測値問い合わせ送信
                                // Gated by m_MachineData[2]; when it is 0 the cycle skips to state
                                // 5, skipping the head set-temperature query in state 4.
                                if (GlobalClass1.m_MachineData[2] != 0)
                                {
                                    seqEnd = false;
                                    mdlSendData = "5B 01 01 49 31 30 01 01 02 03 00 01 1E 00";
                                    SendDataMake(mdlSendData);

                                    // データ送信待ち
                                    onReceived = false;
                                    Send();
                                    returnSeqNo = seqNo;
                                    seqNo = 10000;
                                }
                                else
                                {
                                    seqNo = 5;
                                    seqEnd = true;
                                }
                                break;
                            // Same tenths scaling as 1001, stored as the head temperature.
                            case 1003:       // ヘッド温度実測値問い合わせ受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x02
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        double temp = BitConverter.ToUInt16(GlobalClass1.m_Tcp2Receive, 11) * 0.1;
                                        GlobalClass1.m_MdlData.HeadTempCurrent = temp.ToString();
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.HeadTempCurrent = "-999";
                                    }
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 4;
                                seqEnd = true;
                                break;
                            // Reached only when state 3 was enabled.
                            case 4:     // ヘッド設定温度問い合わせ送信
                                seqEnd = false;
                                mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 16 06 00 01 00 00";
                                SendDataMake(mdlSendData);

                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Stored unscaled, like the tank set temperature.
                            case 1004:       // ヘッド設定温度問い合わせ受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x02
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        double temp = BitConverter.ToUInt16(GlobalClass1.m_Tcp2Receive, 11);
                                        GlobalClass1.m_MdlData.HeadTempSet = temp.ToString();
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.HeadTempSet = "-999";
                                    }
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 5;
                                seqEnd = true;
                                break;
                            case 5:     // ロードセルキャリブレーション要求Act送信
                                // Gated by m_MachineData[3]. The first time Act is sent;
                                // afterwards the state jumps to End in 52 without a request and
                                // with seqEnd left true, so the loop may still exit before End is
                                // sent.
                                if (GlobalClass1.m_MachineData[3] != 0)
                                {
                                    if (seqLoadCellFirst == true)
                                    {
                                        seqEnd = false;
                                        mdlSendData = "5B 01 01 4F 33 31 01 01 03 06 00 01 8E 04 00 00 00";
                                        SendDataMake(mdlSendData);
                                        // データ送信待ち
                                        onReceived = false;
                                        Send();
                                        returnSeqNo = seqNo;
                                        seqNo = 10000;
                                    }
                                    else
                                    {
                                        seqNo = 52;
                                    }
                                }
                                else
                                {
                                    seqNo = 6;
                                    seqEnd = true;
                                }
                                break;
                            // Same RegisterOk rule as parameter state 1100: true when byte 9 or
                            // byte 10 is 0, unchanged without a reply.
                            case 1005:  // ロードセルキャリブレーション要求Act受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        || GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        GlobalClass1.m_MdlData.RegisterOk = true;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.RegisterOk = false;
                                    }
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 51;
                                seqEnd = true;
                                break;
                            // Dist request, sent only on the first run after MdlStartMain.
                            case 51:   // ロードセルキャリブレーション要求Dist送信
                                seqEnd = false;
                                mdlSendData = "5B 01 01 4F 33 31 01 01 03 06 00 01 A7 01 00 00 00";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // After this handler the first-run flag is cleared whatever the reply,
                            // so later cycles send only End.
                            case 1051:  // ロードセルキャリブレーション要求Dist受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        || GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        GlobalClass1.m_MdlData.RegisterOk = true;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.RegisterOk = false;
                                    }
                                }
                                seqLoadCellFirst = false;
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 52;
                                seqEnd = true;
                                break;
                            // End request, sent on every cycle while m_MachineData[3] is non-zero.
                            case 52:   // ロードセルキャリブレーション要求End送信
                                seqEnd = false;
                                mdlSendData = "5B 01 01 49 33 31 01 01 03 02 00 01 A3";
                                SendDataMake(mdlSendData);
                                // データ送信待ち
                                onReceived = false;
                                Send();
                                returnSeqNo = seqNo;
                                seqNo = 10000;
                                break;
                            // Same layout as 1102: four data bytes holding two unsigned words at
                            // bytes 11 and 13, copied into one two-byte buffer in turn; "-999" on
                            // a wrong length, unchanged without a reply.
                            case 1052:  // ロードセルキャリブレーション要求End受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if ((GlobalClass1.m_Tcp2Receive[9] == 0x04)
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        ushort i1;
                                        ushort j1;

                                        System.Buffer.BlockCopy(GlobalClass1.m_Tcp2Receive, 11, data, 0, 2);
                                        i1 = BitConverter.ToUInt16(data, 0);
                                        System.Buffer.BlockCopy(GlobalClass1.m_Tcp2Receive, 13, data, 0, 2);
                                        j1 = BitConverter.ToUInt16(data, 0);

                                        GlobalClass1.m_MdlData.TankRemainCurrent = i1.ToString();
                                        GlobalClass1.m_MdlData.Tank2RemainCurrent = j1.ToString();
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.TankRemainCurrent = "-999";
                                        GlobalClass1.m_MdlData.Tank2RemainCurrent = "-999";
                                    }
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 6;
                                seqEnd = true;
                                break;
                            case 6:     // エアー圧力センサ実測値問い合わせ送信
                                // Gated by m_MachineData[4]; when it is 0 AirPressOk is left as it
                                // was.
                                if (GlobalClass1.m_MachineData[4] != 0)
                                {
                                    seqEnd = false;
                                    mdlSendData = "5B 01 01 49 33 31 01 01 03 02 00 01 0A";
                                    SendDataMake(mdlSendData);

                                    // データ送信待ち
                                    onReceived = false;
                                    Send();
                                    returnSeqNo = seqNo;
                                    seqNo = 10000;
                                }
                                else
                                {
                                    seqNo = 7;
                                    seqEnd = true;
                                }
                                break;
                            // Requires four data bytes but looks only at the first word: bit 6
                            // (mask 0x40) set gives AirPressOk false, so word 0x0040 gives false
                            // and 0x0000 gives true. A wrong length also gives false; no reply
                            // keeps the last value.
                            case 1006:       // エアー圧力センサ実測値問い合わせ受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if ((GlobalClass1.m_Tcp2Receive[9] == 0x04)
                                        && (GlobalClass1.m_Tcp2Receive[10] == 0x00))
                                    {
                                        if ((BitConverter.ToUInt16(GlobalClass1.m_Tcp2Receive, 11) & (1 << 6)) == (1 << 6))
                                        {
                                            GlobalClass1.m_MdlData.AirPressOk = false;
                                        }
                                        else
                                        {
                                            GlobalClass1.m_MdlData.AirPressOk = true;
                                        }
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.AirPressOk = false;
                                    }
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 7;
                                seqEnd = true;
                                break;
                            case 7:     // 廃液量情報取得要求送信
                                // Gated by m_MachineData[16]; reads the value at address 76 (4C)
                                // in the second group.
                                if (GlobalClass1.m_MachineData[16] != 0)
                                {
                                    seqEnd = false;
                                    i = 76;   // 廃液アドレス
                                    mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 17 "
                                        + i.ToString("X2") + " 00 01 00 00";
                                    SendDataMake(mdlSendData);
                                    // データ送信待ち
                                    onReceived = false;
                                    Send();
                                    returnSeqNo = seqNo;
                                    seqNo = 10000;
                                }
                                else
                                {
                                    seqNo = 8;
                                    seqEnd = true;
                                }
                                break;
                            // Decoded like parameter state 1110: typed by MachineDataType[76]; a
                            // wrong length stores "0" and no reply leaves the old text.
                            case 1007:  // 廃液量情報取得要求受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x02
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        i = 76;   // 廃液アドレス
                                        data[0] = GlobalClass1.m_Tcp2Receive[11];
                                        data[1] = GlobalClass1.m_Tcp2Receive[12];
                                        if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType[i] == "0")
                                        {
                                            j = BitConverter.ToInt16(data, 0);
                                            GlobalClass1.m_MdlData.WasteLiquidCurrent = j.ToString();
                                        }
                                        else
                                        {
                                            mdlRecvData = "0x" + (data[1].ToString("X2")) + (data[0].ToString("X2"));
                                            GlobalClass1.m_MdlData.WasteLiquidCurrent = mdlRecvData;
                                        }

                                    }
                                    else
                                    {
                                        GlobalClass1.m_MdlData.WasteLiquidCurrent = "0";
                                    }
                                }
                                // Mirrors the text into m_MachineData[17] as a number: "0x0010" is
                                // parsed in base 16 to 16, "12" by double.Parse to 12. This also
                                // runs when no reply arrived, using the previous text.
                                if (GlobalClass1.m_MdlData.WasteLiquidCurrent != "")    // まだ一度も値を受け取っていなければそのまま
                                {
                                    GlobalClass1.m_MachineData[17] = GlobalClass1.m_MdlData.WasteLiquidCurrent.StartsWith("0x") ? Convert.ToInt32(GlobalClass1.m_MdlData.WasteLiquidCurrent, 16) : double.Parse(GlobalClass1.m_MdlData.WasteLiquidCurrent);
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 8;
                                seqEnd = true;
                                break;
                            case 8:     // 廃液カウンタリセットの情報要求送信
                                // Only while m_WasteLiquidClear is set: writes 0 to address 76.
                                // Both type branches produce "0000", so the value bytes are 00 00.
                                if (GlobalClass1.m_WasteLiquidClear == true)
                                {
                                    seqEnd = false;
                                    i = 76;   // 廃液アドレス
                                    mdlSendData = "5B 01 01 4F 31 38 01 01 02 07 00 17 "
                                        + i.ToString("X2") + " 00 01 00";
                                    if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType[i] == "0")
                                    {
                                        j = 0;
                                        mdlRecvData = j.ToString("X8");
                                        mdlRecvData = mdlRecvData.Substring(4, 4);
                                    }
                                    else
                                    {
                                        mdlRecvData = "0000";
                                    }
                                    mdlSendData += " " + mdlRecvData.Substring(2, 2) + " " + mdlRecvData.Substring(0, 2);

                                    SendDataMake(mdlSendData);
                                    // データ送信待ち
                                    onReceived = false;
                                    Send();
                                    returnSeqNo = seqNo;
                                    seqNo = 10000;
                                }
                                else
                                {
                                    seqNo = 9;
                                    seqEnd = true;
                                }
                                break;
                            // On success the local copies are zeroed to match the device;
                            // otherwise m_MachineData[17] is set again from the last read text.
                            // m_WasteLiquidClear is cleared in every case, no reply included.
                            case 1008:  // 廃液カウンタリセットの情報要求受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        GlobalClass1.m_MdlData.WasteLiquidCurrent = "0";
                                        GlobalClass1.m_MachineData[17] = 0;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MachineData[17] = double.Parse(GlobalClass1.m_MdlData.WasteLiquidCurrent);
                                    }
                                }
                                GlobalClass1.m_WasteLiquidClear=false;
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 9;
                                seqEnd = true;
                                break;
                            case 9:     // FWバージョン情報取得要求送信
                                // Asked only until a version has been stored: 1009 sets
                                // m_GetFwVersion on success and this class never clears it, so
                                // later cycles go straight to state 10.
                                if (GlobalClass1.m_GetFwVersion == false)
                                {
                                    seqEnd = false;
                                    mdlSendData = "5B 01 01 49 53 54 01 01 06 02 00 00 00";
                                    SendDataMake(mdlSendData);

                                    // データ送信待ち
                                    onReceived = false;
                                    Send();
                                    returnSeqNo = seqNo;
                                    seqNo = 10000;
                                }
                                else
                                {
                                    seqNo = 10;
                                    seqEnd = true;
                                }
                                break;
                            // Expects three data bytes, one per version part: bytes 01 02 0A give
                            // "1.2.10" and the joined digits 1210. A wrong length stores "-.-.-"
                            // and 0 and leaves m_GetFwVersion false, so the query repeats next
                            // cycle; no reply changes nothing.
                            case 1009:       // FWバージョン情報取得要求受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x03
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        // Each byte is paired with a zero high byte, so ToUInt16
                                        // returns the byte value itself, 0 to 255.
                                        byte[] version = { GlobalClass1.m_Tcp2Receive[11], 0 };
                                        int number = BitConverter.ToUInt16(version, 0);
                                        string txt = number.ToString();
                                        // The same first part starts both the dotted text and the
                                        // digit string; later parts are appended to each, with
                                        // dots only in the text.
                                        string digits = number.ToString();

                                        version[0] = GlobalClass1.m_Tcp2Receive[12];
                                        version[1] = 0;
                                        number = BitConverter.ToUInt16(version, 0);

                                        txt += ".";
                                        txt += number.ToString();
                                        digits += number.ToString();

                                        version[0] = GlobalClass1.m_Tcp2Receive[13];
                                        version[1] = 0;
                                        number = BitConverter.ToUInt16(version, 0);

                                        txt += ".";
                                        txt += number.ToString();
                                        digits += number.ToString();

                                        GlobalClass1.m_FwVersionNo = txt;
                                        GlobalClass1.m_FwVersionNum = int.Parse(digits);
                                        GlobalClass1.m_GetFwVersion = true;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_FwVersionNo = "-.-.-";
                                        GlobalClass1.m_FwVersionNum = 0;
                                    }
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 10;
                                seqEnd = true;
                                break;
                            case 10:     // 塗布済みパージ時間情報取得要求送信
                                // Gated by m_MachineData[20]; reads the value at address 72 (48)
                                // in the second group into m_MachinePurgeTime.
                                if (GlobalClass1.m_MachineData[20] != 0)
                                {
                                    seqEnd = false;
                                    i = 72;   // 塗布済みパージ時間アドレス
                                    mdlSendData = "5B 01 01 49 31 38 01 01 02 06 00 17 "
                                        + i.ToString("X2") + " 00 01 00 00";
                                    SendDataMake(mdlSendData);
                                    // データ送信待ち
                                    onReceived = false;
                                    Send();
                                    returnSeqNo = seqNo;
                                    seqNo = 10000;
                                }
                                else
                                {
                                    seqNo = 11;
                                    seqEnd = true;
                                }
                                break;
                            // A wrong length stores 0; no reply keeps the previous value, which
                            // the comparisons below then use.
                            case 1010:  // 塗布済みパージ時間情報取得要求受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x02
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        byte[] data = new byte[2];
                                        i = 72;   // 塗布済みパージ時間アドレス
                                        data[0] = GlobalClass1.m_Tcp2Receive[11];
                                        data[1] = GlobalClass1.m_Tcp2Receive[12];
                                        if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType[i] == "0")
                                        {
                                            j = BitConverter.ToInt16(data, 0);
                                            GlobalClass1.m_MachinePurgeTime = j;
                                        }
                                        else
                                        {
                                            mdlRecvData = "0x" + (data[1].ToString("X2")) + (data[0].ToString("X2"));
                                            GlobalClass1.m_MachinePurgeTime = Convert.ToInt32(mdlRecvData, 16);
                                        }
                                    }
                                    else
                                    {
                                        GlobalClass1.m_MachinePurgeTime = 0;
                                    }
                                }
                                // Asks for a rewrite when the device value differs from the
                                // setting in m_MachineData[21] while m_MachineData[0] is non-zero
                                // and trace mode is off; device 20 against a setting of 30 sets
                                // the flag.
                                if (GlobalClass1.m_MachinePurgeTime != (int)GlobalClass1.m_MachineData[21]
                                    && GlobalClass1.m_MachineData[0] != 0 && GlobalClass1.m_TraceMode != true)  // 都合の悪い値を書き換えに行かないように
                                {
                                    GlobalClass1.m_PurgeTimeSet = true;
                                }
                                // With m_MachineData[0] at 0 the value wanted on the device is 0,
                                // so any non-zero reading also asks for a rewrite. Both tests only
                                // set the flag; in this class only handler 1011 clears it.
                                if(GlobalClass1.m_MachinePurgeTime!=0
                                    && (int)GlobalClass1.m_MachineData[0]==0)
                                {
                                    GlobalClass1.m_PurgeTimeSet = true;
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 11;
                                seqEnd = true;
                                break;
                            case 11:     // 塗布済みパージ時間に値を書き込む
                                // Writes only when the read step is enabled and a rewrite was
                                // asked for; otherwise the cycle ends here.
                                if (GlobalClass1.m_MachineData[20] != 0
                                    && GlobalClass1.m_PurgeTimeSet == true)
                                {
                                    seqEnd = false;
                                    i = 72;   // 塗布済みパージ時間アドレス
                                    mdlSendData = "5B 01 01 4F 31 38 01 01 02 07 00 17 "
                                        + i.ToString("X2") + " 00 01 00";
                                    if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType[i] == "0")
                                    {
                                        // Decimal type: 0 when m_MachineData[0] is 0 or trace mode
                                        // is on, otherwise the setting truncated to int; 30
                                        // becomes 0000001E, then 001E, sent as 1E 00.
                                        if ((int)GlobalClass1.m_MachineData[0] == 0 || GlobalClass1.m_TraceMode == true)
                                        {
                                            j = 0;
                                        }
                                        else
                                        {
                                            j = (int)GlobalClass1.m_MachineData[21];
                                        }
                                        mdlRecvData = j.ToString("X8");
                                        mdlRecvData = mdlRecvData.Substring(4, 4);
                                    }
                                    else
                                    {
                                        // Hex type: 0000 when m_MachineData[0] is 0, otherwise the
                                        // setting as two hex digits after "00", so 30 gives 001E;
                                        // this branch does not check trace mode.
                                        if((int)GlobalClass1.m_MachineData[0]==0)
                                        {
                                            mdlRecvData = "0000";
                                        }
                                        else
                                        {
                                            mdlRecvData = "00" + ((int)GlobalClass1.m_MachineData[21]).ToString("X2");
                                        }
                                    }
                                    mdlSendData += " " + mdlRecvData.Substring(2, 2) + " " + mdlRecvData.Substring(0, 2);

                                    SendDataMake(mdlSendData);
                                    // データ送信待ち
                                    onReceived = false;
                                    Send();
                                    returnSeqNo = seqNo;
                                    seqNo = 10000;
                                }
                                else
                                {
                                    // With nothing to write the cycle ends through default, which
                                    // returns to state 0.
                                    seqNo = -1;
                                    seqEnd = true;
                                }
                                break;
                            // Success clears the rewrite flag; a rejected write sets it again and
                            // no reply leaves it set, so in those cases state 11 writes again on
                            // the next cycle while m_MachineData[20] is non-zero.
                            case 1011:  // 塗布済みパージ時間書き込み受信
                                if (GlobalClass1.m_Tcp2ReceiveLen > 0)
                                {
                                    if (GlobalClass1.m_Tcp2Receive[9] == 0x00
                                        && GlobalClass1.m_Tcp2Receive[10] == 0x00)
                                    {
                                        GlobalClass1.m_PurgeTimeSet = false;
                                    }
                                    else
                                    {
                                        GlobalClass1.m_PurgeTimeSet = true;
                                    }
                                }
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = -1;
                                seqEnd = true;
                                break;
                            // Same wait logic as in parameter mode. Because the loops exit only
                            // with seqEnd true, a wait never carries over into the other mode.
                            case 10000:     // 受信待ち
                                if (onReceived == true)
                                {
                                    rcvTimeOut = 0;
                                    seqNo = 1000 + returnSeqNo;
                                }
                                else
                                {
                                    rcvTimeOut++;
                                    if (rcvTimeOut > 15)
                                    {
                                        Array.Clear(GlobalClass1.m_Tcp2Receive, 0, GlobalClass1.m_Tcp2Receive.Length);
                                        GlobalClass1.m_Tcp2ReceiveLen = 0;
                                        mdlRecvData = "";
                                        rcvTimeOut = 0;
                                        seqNo = 1000 + returnSeqNo;
                                    }
                                }
                                break;
                            // End of a polling cycle: back to state 0 with seqEnd true, one of the
                            // points where the loop below can hand over to parameter mode.
                            default:   // 不正なシーケンス
                                GlobalClass1.m_Tcp2ReceiveLen = 0;
                                seqNo = 0;
                                returnSeqNo = 0;
                                seqEnd = true; // カウントを抜ける
                                break;
                        }
                        // Sleeps only while a request is outstanding; when every query is skipped,
                        // the states follow one another with no pause.
                        if (0 <= seqNo && seqNo <= 999 && seqEnd == false || seqNo == 10000)
                        {
                            // 情報取得動作だったら
                            Thread.Sleep(200);
                        }
                    } while (GlobalClass1.m_ParamFromOpen != true || seqEnd != true);

                    // Reached when the parameter flag is set between exchanges; state 0 of
                    // parameter mode is its dispatcher.
                    seqNo = 0;
                    returnSeqNo = 0;
                }
            }
        }

        // Modelay送信処理
        public void Send()
        {
            // Replaces m_Tcp2Receive with a new zero-filled array of define.tcpReceiveCharMax
            // bytes before sending, so bytes left from an earlier, longer reply cannot be read as
            // part of the next one. Any exception is swallowed, and MdlMain then simply waits out
            // the timeout.
            try
            {
                GlobalClass1.m_Tcp2Receive = Enumerable.Repeat<byte>(0, define.tcpReceiveCharMax).ToArray();
                mainForm.comTCP2.ByteSend(sendMsg);
            }
            catch
            {
                ;
            }
        }

        // Modelay受信処理
        public void Receive()
        {
            // Runs on rsvThread and never returns; it checks the connection's received flag on
            // every pass without sleeping.
            while (true)
            {
                try
                {
                    // Each exception in a pass is swallowed and the loop continues with the next
                    // pass.
                    if (mainForm.comTCP2.onReceived)    // データを受信終わったかどうかの判断を行う
                    {
                        // The length is published before the bytes are copied; MdlMain acts on it
                        // only after this class's onReceived is set at the end of the block.
                        GlobalClass1.m_Tcp2ReceiveLen = mainForm.comTCP2.rcvMsgLen;  // 受信データの長さを取得
                        rcvMsg = new byte[GlobalClass1.m_Tcp2ReceiveLen];           // 受信バッファサイズを設定(正味の受信サイズを設定)
                        // rcvMsg gets exactly the received bytes, which the hex dump below is
                        // built from.
                        Array.Copy(mainForm.comTCP2.rcvBytes, 0, rcvMsg, 0, GlobalClass1.m_Tcp2ReceiveLen);    // 受信データをコピー
                        // Copies into the array that Send allocated, so the reply length must not
                        // exceed define.tcpReceiveCharMax; a longer one makes Array.Copy throw
                        // before any flag is changed.
                        Array.Copy(mainForm.comTCP2.rcvBytes, 0, GlobalClass1.m_Tcp2Receive, 0, GlobalClass1.m_Tcp2ReceiveLen);    // 受信データをコピー
                        // Clearing the connection's length and flag releases its buffer, so the
                        // next reply is seen as a new one.
                        mainForm.comTCP2.rcvMsgLen = 0;                       // 受信完了したので、受信データの長さにゼロセット
                        mainForm.comTCP2.onReceived = false;                     // 受信バッファを初期化
                        // Spaced hex dump such as "5B 01 ..."; the decoders in MdlMain read
                        // m_Tcp2Receive, not this text.
                        mdlRecvData = (BitConverter.ToString(rcvMsg)).Replace("-", " ");

                        // Set last, so when MdlMain sees it the buffer and length are complete.
                        onReceived = true;
                    }
                }
                catch
                {
                    ;
                }
            }
        }

        // RootModelay送信開始
        public void MdlStartMain()
        {
            // Resets the sequencer to state 0 and the load-cell first-run flag, then starts
            // MdlMain, which starts the receive thread itself. A Thread object can be started
            // once, so calling this again after the thread has started throws inside the try and
            // does nothing.
            try
            {
                seqNo = 0;
                seqLoadCellFirst = true;
                mdlThread.Start();      // Modelayスレッド開始
            }
            catch
            {
                ;
            }
        }

        // RootModelay送信停止
        public void MdlStopMain()
        {
            try
            {
                // Interrupt raises ThreadInterruptedException in MdlMain when it next blocks,
                // which in MdlMain is its Thread.Sleep; the receive thread is then given the same
                // request.
                mdlThread.Interrupt();
                MdlStopReceive();
            }
            catch
            {
                ;
            }
        }

        // Modelay受信開始
        public void MdlStartReceive()
        {
            try
            {
                // Called from MdlMain as its first step; a second Start of the same thread object
                // throws and is ignored here.
                rsvThread.Start();      // Modelay受信スレッド開始
            }
            catch
            {
                ;
            }
        }

        // Modelay受信停止
        public void MdlStopReceive()
        {
            try
            {
                // Interrupt takes effect when the receive thread next blocks in a sleep, wait or
                // join.
                rsvThread.Interrupt();      // Modelay受信スレッド中止
            }
            catch
            {
                ;
            }
        }

        // スレッド終了
        public void MdlEnd()
        {
            try
            {
                // Clears the load-cell first-run flag and aborts both threads; any exception from
                // either call is swallowed, and the second Abort is skipped if the first throws.
                seqLoadCellFirst = false;
                mdlThread.Abort();
                rsvThread.Abort();
            }
            catch
            {
                ;
            }
        }
        /// <summary>
        /// Turns the spaced hex text into sendMsg: the bytes returned by
        /// mainForm.comTCP2.MsgPlusCheckSum, followed by a line delimiter chosen from the CR and LF
        /// settings; with neither set it still appends CR. Empty text returns before sendMsg is
        /// touched, so it keeps the previous frame.
        /// </summary>
        private void SendDataMake(string data)
        {
            byte[] delimiter;
            int sendLength;

            // 送る文字コードを決定
            if (GlobalClass1.m_TcpDataSendCr == true && GlobalClass1.m_TcpDataSendLf == true)
            {    // CR+LF
                // UTF-8 encodes CR and LF as one byte each, so the delimiter is one byte, or two
                // for CR+LF.
                delimiter = System.Text.Encoding.GetEncoding("utf-8").GetBytes("\r\n");
            }
            else if (GlobalClass1.m_TcpDataSendCr == true && GlobalClass1.m_TcpDataSendLf == false)
            {// CR
                delimiter = System.Text.Encoding.GetEncoding("utf-8").GetBytes("\r");
            }
            else if (GlobalClass1.m_TcpDataSendCr == false && GlobalClass1.m_TcpDataSendLf == true)
            {// LF
                delimiter = System.Text.Encoding.GetEncoding("utf-8").GetBytes("\n");
            }
            else
            {
                delimiter = System.Text.Encoding.GetEncoding("utf-8").GetBytes("\r");
            }

            // The delimiter is chosen before this check, so an empty request only costs the
            // encoding call.
            if (data == "")
            {
                return;
            }
            // The text is passed as built, spaces included; whatever MsgPlusCheckSum returns goes
            // at the start of sendMsg unchanged.
            byte[] message = mainForm.comTCP2.MsgPlusCheckSum(data);
            sendLength = message.Length + delimiter.Length;
            sendMsg = new byte[sendLength];
            message.CopyTo(sendMsg, 0);
            // sendMsg is a new zero-filled array, so adding a delimiter byte to a zero slot at the
            // end just stores it: a 20-byte message with CR+LF gives 22 bytes ending 0D 0A.
            if (delimiter.Length == 1)
            {
                sendMsg[sendLength - 1] += delimiter[0];
            }
            else
            {
                sendMsg[sendLength - 2] += delimiter[0];
                sendMsg[sendLength - 1] += delimiter[1];
            }
        }
    }
}
