/*
 * Runs a network search dialog that finds devices answering a UDP broadcast and lists this PC's
 * IP-enabled adapters, then lets the user pick one row from each grid and commit both addresses to
 * GlobalClass1. The constructor loads localized text, builds both grids with a fixed number of
 * empty rows, and can redraw an earlier confirmed search from GlobalClass1. A search first clears
 * all shared arrays and grid cells, then refills them from the UDP replies and from WMI. The two
 * grid click handlers record pending rows in static fields, the timer blinks the confirm button
 * while both are set, and the confirm button splits both addresses into octets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Management;

namespace DorlaLor
{
    public partial class IpAddSearcForm : Form
    {
        /// <summary>
        /// Static and refilled by languageSet on every construction; initGrid reads Msg[80] as the
        /// button column name, so languageSet must run before initGrid.
        /// </summary>
        static LanguageFormDefine language;
        string message;
        string caption;
        /// <summary>
        /// Pending, unconfirmed row picks for the two grids; -1 means nothing picked. They are
        /// static, so the constructor resets them to -1 for each new form.
        /// </summary>
        static int pcIpAddRow = -1;
        static int macIpAddRow = -1;
        /// <summary>
        /// Owner form whose comUDP object performs the broadcast, send and receive during a search.
        /// </summary>
        MainForm mainForm  = null;

        /// <summary>
        /// Order matters: controls must exist before their text is set, the button column needs
        /// language.Msg[80], and ethernetNameSet writes into rows that only initGrid creates.
        /// </summary>
        public IpAddSearcForm(MainForm fm)
        {
            mainForm = fm;
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            languageSet();
			initGrid();
            // The earlier results are redrawn only after a completed search whose two selections
            // were both confirmed.
            if (GlobalClass1.searchOk && GlobalClass1.m_macIpAddSelectRow != -1 && GlobalClass1.m_pcIpAddSelectRow != -1)
            {
                ethernetNameSet();
            }
			// Clears any pending picks so the confirm button starts not blinking.
			pcIpAddRow = -1;
			macIpAddRow = -1;
            // Starts the 500 ms tick that blinks the confirm button once both grids have a pick.
            timer1.Enabled = true;
		}

        void ButtonCloseClick(object sender, EventArgs e)
        {
            // Stops the blink timer before the form closes.
            timer1.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// Rebuilds both grids the same way: two read-only text columns, a button column, and
        /// define.ipAddMax empty rows. Every other method in this form indexes cells by row
        /// position, so these rows must exist first.
        /// </summary>
        void initGrid()
        {
            //******************************
            //this PC IP addresses
            //******************************
            dataGridViewMyIpAdd.Columns.Clear();
            dataGridViewMyIpAdd.Rows.Clear();
            //
            //Columns
            //
            dataGridViewMyIpAdd.Columns.Add("Column1", "Adapter");
            dataGridViewMyIpAdd.Columns.Add("Column2", "IP Address");
            DataGridViewButtonColumn c1 = new DataGridViewButtonColumn();
            // The click handlers spot this column by comparing its Name with language.Msg[80], so
            // Name and button text share that entry.
            c1.Name = language.Msg[80];
            // Every row's button shows the column Text rather than a per-cell value.
            c1.UseColumnTextForButtonValue = true;
            c1.Text = language.Msg[80];
            dataGridViewMyIpAdd.Columns.Add(c1);
            //
            //Column1
            //
            dataGridViewMyIpAdd.Columns[0].Width = 400;
            dataGridViewMyIpAdd.Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewMyIpAdd.Columns[0].ReadOnly = true;
            //
            //Column2
            //
            dataGridViewMyIpAdd.Columns[1].Width = 100;
            dataGridViewMyIpAdd.Columns[1].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewMyIpAdd.Columns[1].ReadOnly = true;
            //
            //Column3
            //
            dataGridViewMyIpAdd.Columns[2].Width = 40;
            dataGridViewMyIpAdd.Columns[2].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewMyIpAdd.RowHeadersVisible = false;
            //
            //Rows
            //
            dataGridViewMyIpAdd.Rows.Add(define.ipAddMax);
			//
			//mac IP loop
			//
			dataGridViewMacIpAdd.Columns.Clear();
            dataGridViewMacIpAdd.Rows.Clear();
            //
            //Columns
            //
            dataGridViewMacIpAdd.Columns.Add("Column1", "Type / Serial Number");
            dataGridViewMacIpAdd.Columns.Add("Column2", "IP Address");
            DataGridViewButtonColumn c2 = new DataGridViewButtonColumn();
            c2.Name = language.Msg[80];
            c2.UseColumnTextForButtonValue = true;
            c2.Text = language.Msg[80];
            dataGridViewMacIpAdd.Columns.Add(c2);
            //
            //Column1
            //
            dataGridViewMacIpAdd.Columns[0].Width = 400;
            dataGridViewMacIpAdd.Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewMacIpAdd.Columns[0].ReadOnly = true;
            //
            //Column2
            //
            dataGridViewMacIpAdd.Columns[1].Width = 100;
            dataGridViewMacIpAdd.Columns[1].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewMacIpAdd.Columns[1].ReadOnly = true;
            //
            //Column3
            //
            dataGridViewMacIpAdd.Columns[2].Width = 40;
            dataGridViewMacIpAdd.Columns[2].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewMacIpAdd.RowHeadersVisible = false;
            //
            //Rows
            //
            dataGridViewMacIpAdd.Rows.Add(define.ipAddMax);
        }
        //
        //Search IP Adress button
        //
        void ButtonSearchClick(object sender, EventArgs e)
        {
            // Clears earlier results, broadcasts a query over UDP and parses the replies into the
            // device grid, then reads the PC adapters from WMI into the other grid, and sets
            // GlobalClass1.searchOk at the end.
            int i = 0;
            string machineType, reply;

            // initGrid recreates the rows before ethernetInfoInit indexes them to blank the cells
            // and the shared arrays.
            this.initGrid();
            this.ethernetInfoInit();
            
            Cursor.Current = Cursors.WaitCursor;
            /*
             * UDP alive check
             *
             */
            int port = int.Parse(GlobalClass1.m_PortNo[2]);
            // Opens a broadcast socket; if that fails, the search stops with message 0.
            if (!mainForm.comUDP.Init(port, "255.255.255.255"))
            {
                Cursor.Current = Cursors.Default;
                message = language.Msg[0];
                caption = language.Msg[90];
                MessageBox.Show(message, caption);
                return;
            }
            string command = "";
            string[] recvAll = new string[10];
            // Clears every receive buffer so that replies from an earlier search cannot be parsed
            // again.
            GlobalClass1.m_UdpReceive = "";
            mainForm.comUDP.rcvMsg = "";
            mainForm.comUDP.rcvArrayCnt = 0;
            for (int r = 0; r < 10; r++)
            {
                mainForm.comUDP.rcvArray[r] = "";
                recvAll[r] = "";
            }
            /*
                ipアドレス表示命令                        応答
                netconfig:inf:who?\0                {$netconfig:inf:whoareyou,function=MotorController_v4,device=VTL2,address=192.168.0.35/255.255.255.0\0
             */
            mainForm.comUDP.UdpStartReceive();
            // The query ends with a NUL character, as the protocol example above shows.
            command = "netconfig:inf:who?" + "\0";
            mainForm.comUDP.Send(command);
            // Blocks the UI thread for 3 seconds before reading rcvArray, so only replies held by
            // then are parsed.
            System.Threading.Thread.Sleep(3000);
            // An empty first slot is taken to mean no device answered; the socket is closed and
            // message 1 is shown.
            if (mainForm.comUDP.rcvArray[0] != "")
            {
                for (int r = 0; r < 10; r++)
                {
                    recvAll[r] = mainForm.comUDP.rcvArray[r];
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
                mainForm.comUDP.UdpEnd();
                message = language.Msg[1];
                caption = language.Msg[90];
                MessageBox.Show(message, caption);
                return;
            }
            i = 0;
            int index = 0;
            machineType = "";
            reply = "";
            // Walks only the rcvArrayCnt stored replies; i counts the accepted ones and becomes
            // their row in the device grid.
            for (int r = 0; r < mainForm.comUDP.rcvArrayCnt; r++)
            {
                // The NUL marks the end of the reply. A reply is parsed only if the NUL sits past
                // position 19 and the reply holds at least two slashes.
                index = recvAll[r].IndexOf("\0");
                // 型式/シリアル / IP の形（"/" が2つ）の応答だけを読む
                if (index > 19 && recvAll[r].Split('/').Length > 2)
                {
                    reply = recvAll[r].Substring(0, index + 1);
                    //$netconfig:inf:whoareyou,function=MotorController_v4,device=VTL2,address=10.1.133.94/255.0.0.0\0
                    reply = reply.Substring(19, index - 19);
                    //function=MotorController_v4,device=VTL2,address=10.1.133.94/255.0.0.0\0
                    index = reply.IndexOf("/");
                    // Keeps everything up to and including the first slash ("TYPE/") and drops it
                    // from reply.
                    machineType += reply.Substring(0, index + 1);
                    reply = reply.Remove(0, index + 1);
                    index = reply.IndexOf("/");
                    machineType += reply.Substring(0, index - 1);
                    // Removes the slash and the one character after it, so only the address is
                    // left in reply.
                    reply = reply.Remove(0, index + 2);
                    // Stores the reply at index i in the shared arrays that ethernetNameSet later
                    // redraws, and writes it to the same row of the grid.
                    GlobalClass1.macType[i] = machineType;
                    GlobalClass1.macIpAdd[i] = reply;
                    dataGridViewMacIpAdd[0, i].Value = GlobalClass1.macType[i];
                    dataGridViewMacIpAdd[1, i].Value = GlobalClass1.macIpAdd[i];
                    machineType = "";
                    reply = "";
                    i++;//8 count
                }
            }
            //*******************************************/
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mos.Get();
            i = 0;
            foreach (ManagementObject mo in moc)
            {
                // Adapters without IP enabled are skipped and take no row.
                if ((bool)mo["IPEnabled"])
                {
                    GlobalClass1.pcAdapter[i] = (string)mo["Caption"];
                    string[] addresses = (string[])mo["IPAddress"];
                    // Only the first entry of the adapter's IPAddress array is kept.
                    GlobalClass1.pcIpAdd[i] = addresses[0];
                    i++;
                }
                // Stops after eight adapters have been stored.
                if (i >= 8)
                    break;
            }
            //*******************************************/
            if (i > 0)
            {
                // Fills rows 0 to i-1; rows past the found adapters stay null, so the click
                // handler ignores them.
                for (int r = 0; r <= i - 1; r++)
                {
                    dataGridViewMyIpAdd[0, r].Value = GlobalClass1.pcAdapter[r];
                    dataGridViewMyIpAdd[1, r].Value = GlobalClass1.pcIpAdd[r];
                }
            }
            // Set even when no adapter was found; the constructor checks it before redrawing saved
            // results.
            GlobalClass1.searchOk = true;
            Cursor.Current = Cursors.Default;
            mainForm.comUDP.UdpEnd();
        }
        //
        //IP address selection confirmed button
        //
        void ButtonIpAddSetClick(object sender, EventArgs e)
        {
            // Both a PC row and a device row must be picked before anything is committed.
            if (pcIpAddRow == -1 || macIpAddRow == -1)
            {
                message = language.Msg[2];//"IPアドレスを選択してください."
                caption = language.Msg[90];
                MessageBox.Show(message, caption);
                return;
            }
            // Stores the confirmed rows so that the constructor and ethernetNameSet can redraw the
            // highlights later.
            GlobalClass1.m_pcIpAddSelectRow = pcIpAddRow;
            GlobalClass1.m_macIpAddSelectRow = macIpAddRow;

            int ipIndex;
            string address;
            // Picking an address switches the PC side to manual addressing.
            GlobalClass1.m_MyIpAutoSelect = false;//Automatic acquisition of IP address Not used
            //
            //インターネットプロトコルバージョン4
            //PC network settings
            //
            GlobalClass1.m_MyIpAddress = GlobalClass1.pcIpAdd[pcIpAddRow];
            address = GlobalClass1.pcIpAdd[pcIpAddRow];
            for (int i = 0; i < 4; i++)
            {
                if (i < 3)
                {
                    ipIndex = address.IndexOf(".");
                    GlobalClass1.m_MyIp[i] = address.Substring(0, ipIndex);
                    address = address.Remove(0, ipIndex + 1);
                }
                else
                {
                    GlobalClass1.m_MyIp[i] = address;
                }
            }
            // The device side also switches to manual addressing before its address is split the
            // same way.
            GlobalClass1.m_MacIpAutoSelect = false;

            GlobalClass1.m_MacIpAddress = GlobalClass1.macIpAdd[macIpAddRow];
            address = GlobalClass1.macIpAdd[macIpAddRow];
            for (int i = 0; i < 4; i++)
            {
                if (i < 3)
                {
                    ipIndex = address.IndexOf(".");
                    GlobalClass1.m_MacIp[i] = address.Substring(0, ipIndex);
                    address = address.Remove(0, ipIndex + 1);
                }
                else
                {
                    GlobalClass1.m_MacIp[i] = address;
                }
            }
            
            // Clearing the pending picks stops the timer's blinking; the cell highlights stay as
            // drawn.
            pcIpAddRow = -1;
            macIpAddRow = -1;
            // Leaves the button in its resting color in case the last tick left it Lime.
            buttonIpAddSet.BackColor = Color.Transparent;
        }
        //
        //IP address selection cancel button
        //
        void ButtonIpSetReleaseClick(object sender, EventArgs e)
        {
            
            // Asks only if at least one side is set to manual; if both are already automatic,
            // nothing happens.
            if (GlobalClass1.m_MyIpAutoSelect == false || GlobalClass1.m_MacIpAutoSelect == false)
            {
                
                message = language.Msg[3];
                caption = language.Msg[91];
                DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                // OK sets both sides back to automatic; the stored addresses and confirmed rows
                // are left as they are.
                if (result == DialogResult.OK)
                {
                    GlobalClass1.m_MyIpAutoSelect = true;
                    GlobalClass1.m_MacIpAutoSelect = true;
                }
            }
        }
        //
        //ethernet info info init
        //
        //GlobalClass1.searchOk 
        // m_pcIpAddSelectRow 
        // m_macIpAddSelectRow
        // pcIpAddRow 
        // macIpAddRow
        // pcAdapter
        // pcIpAdd
        // macAdapter
        // macIpAdd
        // dataGridViewMyIpAdd datagridview checkmark
        // dataGridViewMacIpAdd datagridview checkmark
        // buttonIpAddSet.BackColor 
        void ethernetInfoInit()
        {
            // Resets the search flag, both confirmed and pending selections, the four shared
            // arrays and both grids. It indexes define.ipAddMax rows, so the grids must already be
            // built.
            GlobalClass1.searchOk = false;
            // Chained assignment clears the confirmed global row and the pending static row at
            // once.
            GlobalClass1.m_pcIpAddSelectRow = pcIpAddRow = -1;
            GlobalClass1.m_macIpAddSelectRow = macIpAddRow = -1;
            for (int i = 0; i < define.ipAddMax; i++)
            {
                GlobalClass1.pcAdapter[i] = "";
                GlobalClass1.pcIpAdd[i] = "";
                GlobalClass1.macType[i] = "";
                GlobalClass1.macIpAdd[i] = "";
            }

			dataGridViewMyIpAdd.ClearSelection();
			dataGridViewMacIpAdd.ClearSelection();

            for (int i = 0; i < define.ipAddMax; i++)
            {
                // Cells set to null count as empty rows, so the click handlers refuse to pick
                // them.
                dataGridViewMyIpAdd[0, i].Value = null;
                dataGridViewMyIpAdd[1, i].Value = null;
                dataGridViewMacIpAdd[0, i].Value = null;
                dataGridViewMacIpAdd[1, i].Value = null;
            }
            
            for (int i = 0; i < define.ipAddMax; i++)
            {
                // Removes the green and pink selection highlights left from an earlier pick.
                dataGridViewMyIpAdd[0, i].Style.BackColor = Color.White;
                dataGridViewMyIpAdd[1, i].Style.BackColor = Color.White;
            }
            for (int i = 0; i < define.ipAddMax; i++)
            {
                dataGridViewMacIpAdd[0, i].Style.BackColor = Color.White;
                dataGridViewMacIpAdd[1, i].Style.BackColor = Color.White;
            }
        }
        //
        //ethernet name set
        //
        void ethernetNameSet()
        {
            //表示
            for (int i = 0; i < define.ipAddMax; i++)
            {
                // Shows the results stored by the last search in every row, then highlights the
                // confirmed rows.
                dataGridViewMyIpAdd[0, i].Value = GlobalClass1.pcAdapter[i];
                dataGridViewMyIpAdd[1, i].Value = GlobalClass1.pcIpAdd[i];
                dataGridViewMacIpAdd[0, i].Value = GlobalClass1.macType[i];
                dataGridViewMacIpAdd[1, i].Value = GlobalClass1.macIpAdd[i];
            }
            //my ip
            if (GlobalClass1.searchOk && GlobalClass1.m_pcIpAddSelectRow != -1)
            {
                for (int i = 0; i < define.ipAddMax; i++)
            	{
             	   dataGridViewMyIpAdd[0, i].Style.BackColor = Color.White;
             	   dataGridViewMyIpAdd[1, i].Style.BackColor = Color.White;
            	}
                // Only the IP address cell of the confirmed PC row turns light green; the rest are
                // reset to white first.
                dataGridViewMyIpAdd[1, GlobalClass1.m_pcIpAddSelectRow].Style.BackColor = Color.LightGreen;
            }
            //mac ip address
            if (GlobalClass1.searchOk && GlobalClass1.m_macIpAddSelectRow != -1)
            {
                for (int i = 0; i < define.ipAddMax; i++)
                {
                    dataGridViewMacIpAdd[0, i].Style.BackColor = Color.White;
                    dataGridViewMacIpAdd[1, i].Style.BackColor = Color.White;
                }
                // The confirmed device row is marked light pink in the same way.
                dataGridViewMacIpAdd[1, GlobalClass1.m_macIpAddSelectRow].Style.BackColor = Color.LightPink;
            }
        }
        //
        //My IP addresses checkmark
        //
        void DataGridViewMyIpAddCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Only clicks in the button column count, matched by its Name as set in initGrid.
            if (dgv.Columns[e.ColumnIndex].Name == language.Msg[80]) //"✔"
            {
                int idx = int.Parse(e.RowIndex.ToString());
                // A header click reports row -1 and is ignored.
                if (idx < 0)
                {
                    return;
                }
                //Do not checkmark a blank row
                if (dataGridViewMyIpAdd[1, idx].Value == null)
                {
                    return;
                }
                // Clears every row first so that only one PC row is ever highlighted.
                for (int i = 0; i < define.ipAddMax; i++)
                {
                    dataGridViewMyIpAdd[0, i].Style.BackColor = Color.White;
                    dataGridViewMyIpAdd[1, i].Style.BackColor = Color.White;
                }
                dataGridViewMyIpAdd[1, idx].Style.BackColor = Color.LightGreen;
                // A pending pick only; it is committed when the confirm button is pressed.
                pcIpAddRow = idx;
            }
        }
        //
        //mac IP addresses ✔
        //
        void DataGridViewMacIpAddCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Same column test as the PC grid, because both button columns take their Name from
            // language.Msg[80].
            if (dgv.Columns[e.ColumnIndex].Name == language.Msg[80]) //"✔"
            {
                int idx = int.Parse(e.RowIndex.ToString());
                if (idx < 0)
                {
                    return;
                }
                //checkを付けない空欄の行
                if (dataGridViewMacIpAdd[1, idx].Value == null)
				{
					return;
				}
                for (int i = 0; i < define.ipAddMax; i++)
                {
                    dataGridViewMacIpAdd[0, i].Style.BackColor = Color.White;
                    dataGridViewMacIpAdd[1, i].Style.BackColor = Color.White;
                }
                dataGridViewMacIpAdd[1, idx].Style.BackColor = Color.LightPink;
                // Pending device pick, cleared again by the confirm button or by a new search.
                macIpAddRow = idx;
            }
        }
        //
        //Timer 500 msec
        //
        //pcIpAddRow
        //macIpAddRow
        //
        void Timer1Tick(object sender, EventArgs e)
        {
            // Blinks only while both grids have a pending pick.
            if (pcIpAddRow != -1 && macIpAddRow != -1)
            {
                // Each 500 ms tick toggles between Lime and Transparent, so one full blink takes 1
                // second.
                if (buttonIpAddSet.BackColor == Color.Lime)
                    buttonIpAddSet.BackColor = Color.Transparent;
                else
                    buttonIpAddSet.BackColor = Color.Lime;
            }
        }

        void languageSet()
		{
            string buffer = "";
            int crlfindex;
            int i, j;
            // Selects this form's row in the Form table of language data; lang chooses the column.
            int mode = 3;//pc_setting
            int lang = GlobalClass1.m_Language.SelectLanguage;
            // New arrays set to "" so that the += appends below start from empty text.
            language.Button = new string[define.languageElementMax];
            language.Label = new string[define.languageElementMax];
            language.Msg = new string[define.languageElementMax];
            for (i = 0; i < define.languageElementMax; i++)
            {
                language.Button[i] = "";
                language.Label[i] = "";
                language.Msg[i] = "";
            }
			//button
            for (i = 0; i < define.languageElementMax; i++)
            {
                buffer = GlobalClass1.m_Language.Form[mode, lang].Button[i];
                // Turns each "<LF>" marker into CRLF: "Search<LF>IP" becomes "Search\r\nIP". A
                // text that ends with the marker ends with a line break.
                do {
                    crlfindex = buffer.IndexOf("<LF>"); // "<LF>" を探す
                    // "<LF>" があった場合
                    if (crlfindex > -1)
                    {
                        // 最初の "<LF>" までををコントロールのプロパティに設定
                        language.Button[i] += buffer.Substring(0, crlfindex);
                        // The marker is four characters long, so the Remove just after this drops
                        // exactly the marker along with the text before it.
                        language.Button[i] += "\r\n";
                        // 文字列から "<LF>" までを削除
                        buffer = buffer.Remove(0, crlfindex + 4);//endline 改行文字列長さ 4
                    }
                    else
                    {
                        // "<LF>" が含まれていなかったら そのままセット
                        if (buffer.Length > 0)
                        {
                            language.Button[i] += buffer;
                        }
                        // No marker is left, so the remaining text has been appended and the loop
                        // ends.
                        break;
                    }
                }while (buffer.Length > 0);
            }
            // Button entries 0 to 3 map to search, confirm, release and close, in that order.
            buttonSearch.Text = language.Button[0];
            buttonIpAddSet.Text = language.Button[1];
            buttonIpSetRelease.Text = language.Button[2];
            buttonClose.Text = language.Button[3];
			//Label
            for (i = 0; i < define.languageElementMax; i++)
            {
                // Labels are copied as they are, so "<LF>" markers in label text are not
                // converted.
                language.Label[i] = GlobalClass1.m_Language.Form[mode, lang].Label[i];
            }
            this.Text = language.Label[0];
            labelMyIpAdd.Text = language.Label[1];
            labelMacIpAdd.Text = language.Label[2];
            //Message
            for (i = 0; i < define.languageElementMax; i++)
            {
                // Messages get the same "<LF>" conversion as the buttons, so dialog text can span
                // several lines.
                buffer = GlobalClass1.m_Language.Form[mode, lang].Msg[i];
                do {
                    crlfindex = buffer.IndexOf("<LF>"); // "<LF>" を探す
                    // "<LF>" があった場合
                    if (crlfindex > -1)
                    {
                        // 最初の "<LF>" までををコントロールのプロパティに設定
                        language.Msg[i] += buffer.Substring(0, crlfindex);
                        language.Msg[i] += "\r\n";
                        // 文字列から "<LF>" までを削除
                        buffer = buffer.Remove(0, crlfindex + 4);//endline 改行文字列長さ 4
                    }
                    else
                    {
                        // "<LF>" が含まれていなかったら そのままセット
                        if (buffer.Length > 0)
                        {
                            language.Msg[i] += buffer;
                        }
                        break;
                    }
                }while (buffer.Length > 0);
            }
        }
    }
}
