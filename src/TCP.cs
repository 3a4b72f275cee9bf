/*
 * Two TCP clients that connect with Init, start a background Receive thread with TcpStartReceive,
 * and let the caller poll public fields that the thread fills in. TCP2 reassembles binary frames
 * whose length comes from the header, while TCP collects ASCII text until a read ends in CR or LF.
 * In both classes, a completed message sets onReceived, nowTime and rcvMsgLen. MsgPlusCheckSum
 * builds outgoing bytes with a one-byte additive sum appended.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DorlaLor {
    public class TCP2{
        public bool onReceived = false;
        TcpClient tcpSocket;
        /// <summary>
        /// Shared between the receive thread and the caller. A completed frame stays here until the
        /// next read overwrites it.
        /// </summary>
        public byte[] rcvBytes = new byte[define.tcpReceiveCharMax];
        public bool onTestConnect = false;
        public int rcvMsgLen = 0;
        public DateTime nowTime;
        Thread rcvThread;
        /// <summary>
        /// Init must succeed before TcpStartReceive, because it creates the thread that runs
        /// Receive. It returns false if connecting fails.
        /// </summary>
        public bool Init(int port, string ip){
            try{
                tcpSocket = new TcpClient(ip, port);
                rcvThread = new Thread(new ThreadStart(Receive));
                return true;
            }catch{
                return false;
            }
        }
        public bool Send(string sendMsg){
            try{
                // Clearing the flag before writing lets the caller poll onReceived for the reply
                // to this request.
                onReceived = false;
                byte[] data = Encoding.UTF8.GetBytes(sendMsg);
                tcpSocket.GetStream().Write(data, 0, data.Length);
                return true;
            }catch{
                return false;
            }
        }
        public bool ByteSend(byte[] sendMsg){
            try{
                onReceived = false;
                tcpSocket.GetStream().Write(sendMsg, 0, sendMsg.Length);
                return true;
            }catch{
                return false;
            }
        }
        public void Receive(){
            // While this is non-zero, the next Read appends after the bytes already held instead
            // of overwriting them.
            int frameLen = 0;   // 途中まで届いたフレームの長さ
            while (true){
                try{
                    NetworkStream ns = tcpSocket.GetStream();
                    int readLen = ns.Read(rcvBytes, frameLen, rcvBytes.Length - frameLen);
                    if (readLen == 0) return;   // 相手が接続を閉じた
                    readLen += frameLen;
                    frameLen = 0;
                    // In test-connect mode, any data counts as a reply once the socket has nothing
                    // more pending.
                    if (onTestConnect == true){
                        if(readLen != 0 && ns.DataAvailable == false){
                            nowTime = DateTime.Now;
                            rcvMsgLen = readLen;
                            onReceived = true;
                            onTestConnect = false;
                        }
                    }else{
                        // A frame has an 11-byte header. Byte 9 gives the payload length, and one
                        // more byte follows the payload.
                        if(readLen >= 11){
                            byte[] dataLenBytes = new byte[]{rcvBytes[9], 0, 0, 0};
                            // On a little-endian host this is just the byte value, so dataLen is
                            // 0–255. If byte 9 is 0x05, proLen is 11+5+1 = 17.
                            int dataLen = BitConverter.ToInt32(dataLenBytes, 0);
                            int proLen = 11+dataLen+1;

                            if (ns.DataAvailable == false && readLen >= proLen){
                                nowTime = DateTime.Now;
                                rcvMsgLen = readLen;
                                onReceived = true;
                                onTestConnect = false;
                            }else if (readLen < proLen && proLen <= rcvBytes.Length){
                                frameLen = readLen;     // 残りは次の読み込みで続ける
                            }
                        }else{
                            frameLen = readLen;
                        }
                    }
                }catch{
                    return;     // 接続が閉じられたか、読み込みに失敗した
                }
            }
        }
        public void TcpStartReceive(){
            try{rcvThread.Start();}catch{}
        }
        public void TcpStopReceive(){
            try{rcvThread.Interrupt();}catch{}
        }
        public void TcpEnd(){
            try{
                rcvThread.Abort();
                tcpSocket.Close();
            }catch{}
        }
        /// <summary>
        /// Reads the text as hex pairs, with spaces ignored. An odd number of digits makes the
        /// final Substring run past the end and throw. A non-hex pair also throws.
        /// </summary>
        public byte[] MsgPlusCheckSum(string msg){
            var trimMsg = msg.Replace(" ", string.Empty);
            byte[] byteArray = new byte[trimMsg.Length / 2];
            int n = 0;
            for (int i = 0; i < trimMsg.Length; i+=2){
                byteArray[n] = Convert.ToByte(trimMsg.Substring(i, 2), 16);
                n++;
            }

            int sum = 0;
            int length = byteArray.Length;
            for (int i = 0; i < length; i++){
                sum += byteArray[i];
            }
            // For "01 02 FF" the sum is 0x102, so the appended byte is 0x02 and the result is 01
            // 02 FF 02.
            byte[] sumByte = BitConverter.GetBytes(sum & 0xFF);

            int newLen = length + 1;
            byte[] newByteArray = new byte[newLen];
            byteArray.CopyTo(newByteArray, 0);
            // The new array starts zeroed, so += simply stores the sum byte.
            newByteArray[newLen-1] += sumByte[0];
            return newByteArray;
        }
    }
    public class TCP{
        public bool onReceived = false;
        TcpClient tcpSocket;
        public string rcvMsg = "";
        public int rcvMsgLen = 0;
        public DateTime nowTime;
        Thread rcvThread;
        public bool Init(int port, string ip){
            try{
                tcpSocket = new TcpClient(ip, port);
                rcvThread = new Thread(new ThreadStart(Receive));
                return true;
            }catch{
                return false;
            }
        }
        /// <summary>
        /// Unlike TCP2, sending does not clear onReceived, so the caller must reset it before
        /// waiting for a reply.
        /// </summary>
        public bool Send(string sendMsg){
            try{
                byte[] data = Encoding.UTF8.GetBytes(sendMsg);
                tcpSocket.GetStream().Write(data, 0, data.Length);
                return true;
            }catch{
                return false;
            }
        }
        public bool ByteSend(byte[] sendMsg){
            try{
                tcpSocket.GetStream().Write(sendMsg, 0, sendMsg.Length);
                return true;
            }catch{
                return false;
            }
        }
        public void Receive(){
            string line = "";   // 改行まで届いていない受信データ
            while (true){
                try{
                    NetworkStream ns = tcpSocket.GetStream();
                    byte[] bytes = new byte[define.tcpReceiveCharMax];
                    int readLen = ns.Read(bytes, 0, bytes.Length);
                    if (readLen == 0) return;     // 相手が接続を閉じた
                    // Text piles up across reads until a read ends the line.
                    line += Encoding.ASCII.GetString(bytes, 0, readLen);
                    if(ns.DataAvailable == false){
                        // A message is published only when this read's last byte is LF or CR and
                        // no more data is pending. For example, "OK" followed by "\r\n" yields
                        // rcvMsg "OK\r\n" with rcvMsgLen 4.
                        if (bytes[readLen-1] == 0x0a || bytes[readLen-1] == 0x0d){
                            Interlocked.Exchange(ref rcvMsg, line);
                            nowTime = DateTime.Now;
                            rcvMsgLen = line.Length;
                            onReceived = true;
                            line = "";
                        }
                    }
                }catch{
                    return;     // 接続が閉じられたか、読み込みに失敗した
                }
            }
        }
        public void TcpStartReceive(){
            try{rcvThread.Start();}catch{}
        }
        public void TcpStopReceive(){
            try{rcvThread.Interrupt();}catch{}
        }
        public void TcpEnd(){
            try{
                rcvThread.Abort();
                tcpSocket.Close();
            }catch{}
        }
        /// <summary>
        /// Sums the UTF-8 bytes of the text itself. For "AB", 0x41+0x42 gives 0x83, so the result
        /// is 41 42 83.
        /// </summary>
        public byte[] MsgPlusCheckSum(string msg){
            int sumValue = 0;
            byte[] byteArray = Encoding.UTF8.GetBytes(msg);
            int length = byteArray.Length;

            for (int i = 0; i < length; i++){
                sumValue += byteArray[i];
            }
            byte[] sumByte = BitConverter.GetBytes(sumValue & 0xFF);

            int newLen = length + 1;
            byte[] newByteArray = new byte[newLen];
            byteArray.CopyTo(newByteArray, 0);
            newByteArray[newLen-1] += sumByte[0];
            return newByteArray;
        }
    }
}
