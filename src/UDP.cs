/*
 * Sends ASCII text over UDP to one remote host and port, and collects replies on a background
 * thread. Call Init first, then UdpStartReceive to start the receive loop, and finally UdpEnd.
 * UdpEnd closes the socket, which makes the loop exit through ObjectDisposedException. The receive
 * thread writes rcvMsg, rcvArray and rcvArrayCnt, which other code reads.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DorlaLor
{
    public class UDP
    {
        UdpClient udpSocket;
        string remoteHost = "";
        int remotePort;
        Thread rcvThread;
        public string rcvMsg = "";
        public string[] rcvArray = new string[10];
        public int rcvArrayCnt ;

        public UDP()

        {
        }

        /// <summary>
        /// The same port is both the local bind port and the destination port. Returns false if the
        /// socket cannot be created, and the thread is created here but not started.
        /// </summary>
        public bool Init(int port, string ip)
        {
            try
            {
                remoteHost = ip;
                remotePort = port;
                udpSocket = new UdpClient(port);
                rcvThread = new Thread(new ThreadStart(Receive));
                return (true);
            }
            catch
            {
                return (false);
            }
        }

        /// <summary>
        /// Encoding.ASCII turns non-ASCII characters into '?', and send errors are silently
        /// dropped.
        /// </summary>
        public void Send(string sendMsg)
        {
            try
            {
                byte[] sendByte = Encoding.ASCII.GetBytes(sendMsg);
                udpSocket.Send(sendByte, sendByte.Length, remoteHost, remotePort);

            }
            catch
            {

            }
        }

        /// <summary>
        /// Blocks on each datagram. Only messages ending with a NUL are queued, and at most 10.
        /// Once rcvArrayCnt reaches 10, later messages only replace rcvMsg.
        /// </summary>
        public void Receive()
        {
            int port = int.Parse(GlobalClass1.m_PortNo[2]);
            // Receive overwrites remoteIP with the actual sender's address on each call.
            IPEndPoint remoteIP = new IPEndPoint(IPAddress.Parse(GlobalClass1.m_MacIpAddress), port);

            while (true)
            {
                try
                {
                    byte[] byData = udpSocket.Receive(ref remoteIP);
                    string data = Encoding.ASCII.GetString(byData,0,byData.Length);
                    // Publishes the newest datagram as a whole reference swap, so readers see
                    // either the old or the new string.
                    Interlocked.Exchange(ref rcvMsg,data );

                    
                    if (rcvMsg.EndsWith("\0") && rcvArrayCnt < 10)
                    {
                        rcvArray[rcvArrayCnt] = rcvMsg;
                        rcvArrayCnt++;
                    }
                }
                catch (ObjectDisposedException)
                {
                    return;     // ソケットが閉じられた
                }
                catch
                {
                }
            }
        }

        public void UdpStartReceive()
        {
            try
            {
                rcvThread.Start();
            }
            catch
            {
            }
        }
        public void UdpStopReceive()
        {
            try
            {
                rcvThread.Interrupt();
            }
            catch
            {
            }
        }

        public void UdpEnd()
        {
            try
            {
                rcvThread.Abort();
                udpSocket.Close();
            }
            catch
            {
            }
        }

    }
}
